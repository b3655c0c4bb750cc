/*
 * Controller for the profit split record of the current fiscal year. GetDataObject pulls the
 * container from the context and fills in defaults, so the UI always gets a profit split with at
 * least one allocation line. Before a save, SetContainerWithObjectsToProcess puts a trimmed,
 * renumbered clone of the record into the container and adds the record's local validation
 * results. Deleting goes through a profit split service that the context creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Context;
using VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Model;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities.ProfitSplit;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.API.Services.Entities;
using VALNEVIK.Huxley.ApplicationServices.Container.API;
using VALNEVIK.Huxley.UI.Controllers.Base;
using VALNEVIK.Huxley.UI.Model.Facades.Base;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Framework;
using VALNEVIK.Huxley.UI.Framework.Exception;
using VALNEVIK.Huxley.UI.Utilities;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.UI.Model.Context.Base;
using VALNEVIK.ARLive.Dynamic;

namespace VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Controllers
{
    public class ProfitSplitController : BaseControllerBusinessObject<IProfitSplitService, IProfitSplit, UIProfitSplit>
    {
        public IProfitSplitContext Context
        {
            get { return (IProfitSplitContext)base.Context; }
        }
        /// <summary>
        /// Returns false while no record is loaded.
        /// </summary>
        public bool IsCompanyEntity
        {
            get
            {
                if (DataRecord != null)
                {
                    return DataRecord.CompanyType == ProfitSplitCompanyType.Company;
                }
                return false;
            }
        }
        public IEnumerable<KeyValuePair<Enum, string>> GetEntityTypes()
        {
            // Produces one pair per ProfitSplitCompanyType value, each with the text localised for
            // the current product profile. ToList evaluates the pairs immediately.
            return Enum.GetValues(typeof(ProfitSplitCompanyType))
                .Cast<ProfitSplitCompanyType>()
                .Select(companyType => new KeyValuePair<Enum, string>(companyType, companyType.GetLocalisedText(this.ProductProfile))).ToList();
        }

        public override IProfitSplit GetDataObject()
        {
            IProfitSplitContainer profitSplitCompositeObject = this.Context.GetContainerObjectForCurrentFiscalYear();
            if (profitSplitCompositeObject == null)
            {
                throw new HuxleyUIException(UIExceptionCode.LostConnection);
            }
            // A fiscal year with no saved split gets a new default one, so callers never see a
            // null ProfitSplit.
            if (profitSplitCompositeObject.ProfitSplit == null)
            {
                profitSplitCompositeObject.ProfitSplit = NewDynamicIProfitSplit();
            }
            // An empty allocation list gets a single 100% line, which leaves the grid with one row
            // to edit.
            if (!profitSplitCompositeObject.ProfitSplit.ProfitSplitAllocations.Any())
            {
                IProfitSplitAllocation profitSplitAllocation = NewDynamicIProfitSplitAllocation();
                profitSplitCompositeObject.ProfitSplit.ProfitSplitAllocations.Add(profitSplitAllocation);
            }
            return profitSplitCompositeObject.ProfitSplit;
        }

        public IProfitSplit NewDynamicIProfitSplit()
        {
            IProfitSplit profitSplit = ARLiveDynamicType<IProfitSplit>.NewInstance();
            ((dynamic)profitSplit).IsNew = true;
            profitSplit.CompanyType = ProfitSplitCompanyType.Company;
            profitSplit.FiscalYear = this.Context.AccountingProperties.CurrentFiscalYear;
            profitSplit.LastFiscalMonth = this.Context.AccountingProperties.LastFiscalMonth;
            return profitSplit;
        }

        public IProfitSplitAllocation NewDynamicIProfitSplitAllocation()
        {
            IProfitSplitAllocation profitSplitAllocation = ARLiveDynamicType<IProfitSplitAllocation>.NewInstance();
            profitSplitAllocation.AllocationType = ProfitSplitAllocationType.Percentage;
            // With AllocationType Percentage, 100m means the whole amount goes to this single
            // line.
            profitSplitAllocation.AllocationValue = 100m;
            ((dynamic)profitSplitAllocation).IsNew = true;
            profitSplitAllocation.LineNumber = 1;
            return profitSplitAllocation;
        }

        protected override void SetContainerWithObjectsToProcess(IObjectContainer container, List<IUIValidationResult> results)
        {
            base.SetContainerWithObjectsToProcess(container, results);

            IProfitSplitContainer profitSplitContainer = container as IProfitSplitContainer;
            if (profitSplitContainer == null)
            {
                return;
            }
            // When the record cannot be saved, the method returns before adding anything, and that
            // includes the local validation results.
            if (!this.DataRecord.CanPerformSave)
            {
                return;
            }
            if (DataRecord.BusinessObject != null)
            {
                // The clone is what gets trimmed, so removing lines does not change the record
                // bound to the UI.
                IProfitSplit profitSplit = ProjectionCloneUtility.Clone(DataRecord.BusinessObject);

                profitSplitContainer.ProfitSplit = PrepareDataToSave(profitSplit);
            }

            IUIValidatableLocal validatableLocal = this.DataRecord;
            if (validatableLocal != null)
            {
                results.AddRange(validatableLocal.ValidationResultsLocal());
            }
        }

        public IProfitSplit PrepareDataToSave(IProfitSplit profitSplit)
        {
            // Walking backwards means that RemoveAt does not shift the indexes still to be
            // visited. A line is dropped only when both account ids are null or 0.
            for (int i = profitSplit.ProfitSplitAllocations.Count - 1; i > -1; i--)
            {
                IProfitSplitAllocation allocationItem = profitSplit.ProfitSplitAllocations[i];
                if (profitSplit.ProfitSplitAllocations.Count > 0)
                {
                    if (allocationItem.CurrentEarningsAccountRecordId.GetValueOrDefault() == 0)
                    {
                        if (allocationItem.RetainedEarningsAccountRecordId.GetValueOrDefault() == 0)
                        {
                            profitSplit.ProfitSplitAllocations.RemoveAt(i);
                        }
                    }
                }
            }
            int lineSequence = 1;
            foreach (IProfitSplitAllocation allocationItem in profitSplit.ProfitSplitAllocations)
            {
                allocationItem.LineNumber = lineSequence;
                lineSequence++;
            }
            return profitSplit;
        }

        protected override IDeletingService GetDeletingService()
        {
            return this.Context.CreateService<IProfitSplitService>(false);
        }
    }
}
