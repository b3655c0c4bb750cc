/*
 * Wraps a profit split business object for the UI. Company type, fiscal year and last fiscal month
 * pass straight through to the business object. The allocation rows are wrapped once in a
 * UIProfitSplitAllocationList, and the percentage totals are worked out from that list. Validation
 * adds a warning against AdvancedPercentageTotalBlinky whenever those totals do not come to
 * exactly 100.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.ARLive.Dynamic;
using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.API.Entities.ProfitSplit;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.UI.Framework.BusinessRules;
using VALNEVIK.Huxley.UI.Model.Facades.Base;
using VALNEVIK.Huxley.UI.Resources;

namespace VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Model
{
    public class UIProfitSplit : UIEntity<IProfitSplit>
    {
        /// <summary>
        /// Built on the first read of ProfitSplitAllocationList and reused after that, so a later
        /// replacement of the business object's allocation list is not picked up.
        /// </summary>
        private UIProfitSplitAllocationList _profitSplitAllocationList;

        public UIProfitSplit(IProfitSplit profit)
            : base(profit)
        {
        }

        public ProfitSplitCompanyType CompanyType
        {
            get { return BusinessObject.CompanyType; }

            set { BusinessObject.CompanyType = value; }
        }

        /// <summary>
        /// The mapping ties this caption to CompanyType, so it follows changes to that property.
        /// </summary>
        [BusinessEntityPropertyMapping("CompanyType")]
        public string PersonHeaderCaption
        {
            get
            {
                // Partnership is the fallback for any CompanyType value outside the three cases
                // below.
                var caption = Languages.ProfitSplitCompanyType_AccountHeader_Partnership;

                switch (CompanyType)
                {
                    case ProfitSplitCompanyType.Company:
                        caption = Languages.ProfitSplitCompanyType_AccountHeader_Company;
                        break;

                    case ProfitSplitCompanyType.Partnership:
                        caption = Languages.ProfitSplitCompanyType_AccountHeader_Partnership;
                        break;

                    case ProfitSplitCompanyType.UnitTrust:
                        caption = Languages.ProfitSplitCompanyType_AccountHeader_UnitTrust;
                        break;
                }

                return caption;
            }
        }

        public int FiscalYear
        {
            get { return BusinessObject.FiscalYear; }

            set { BusinessObject.FiscalYear = value; }
        }

        public int LastFiscalMonth
        {
            get { return BusinessObject.LastFiscalMonth; }

            set { BusinessObject.LastFiscalMonth = value; }
        }

        [BusinessEntityPropertyMapping("ProfitSplitAllocations")]
        public UIProfitSplitAllocationList ProfitSplitAllocationList
        {
            get
            {
                return _profitSplitAllocationList ??
                       (_profitSplitAllocationList =
                           BuildUIObject<IProfitSplitAllocation, UIProfitSplitAllocationList>(
                               BusinessObject.ProfitSplitAllocations));
            }
        }

        public decimal AllocationRemainder
        {
            // For example, percentage rows of 60 and 25 give 85 allocated and a remainder of 15.
            // Over-allocation gives a negative remainder.
            get { return 100.0M - PercentageAllocated; }
        }

        public decimal PercentageAllocated
        {
            get
            {
                // If any row is not a Percentage row, the list counts as fully allocated (100). An
                // empty list passes All, and its Sum is 0, so it reports 0 allocated and raises
                // the validation warning.
                return !ProfitSplitAllocationList.All(a => a.AllocationType == ProfitSplitAllocationType.Percentage) ?
                        100.0M : ProfitSplitAllocationList.Sum(a => a.AllocationValue);
            }
        }

        protected override IEnumerable<IUIValidationResult> ExtendUIValidationResults(List<IUIValidationResult> results, string wrappedPropertyName)
        {
            // Copies the base results into a new list so the warning can be appended without
            // changing the base sequence.
            var baseResults = new List<IUIValidationResult>(base.ExtendUIValidationResults(results, wrappedPropertyName));

            // Only a Warning severity is used, so an unbalanced total is flagged rather than
            // treated as an error.
            if (!IsTotalPercentage100)
            {
                baseResults.Add(new UIValidationResult(
                    this,
                    "AdvancedPercentageTotalBlinky",
                    Severity.Warning,
                    UIValidationCode.InvalidApportionmentPercentage));
            }

            return baseResults;
        }

        public bool IsTotalPercentage100
        {
            // This is an exact decimal comparison, so three rows of 33.33 (total 99.99) fail it.
            get { return PercentageAllocated == 100.0M; }
        }

        /// <summary>
        /// Always empty. It only gives the total warning a property to attach to, and the mapping
        /// links it to each allocation's AllocationValue.
        /// </summary>
        [BusinessEntityPropertyMapping(typeof(UIProfitSplitAllocation), "AllocationValue")]
        public string AdvancedPercentageTotalBlinky
        {
            get { return string.Empty; }
        }
    }
}
