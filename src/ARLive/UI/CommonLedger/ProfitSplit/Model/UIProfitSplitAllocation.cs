/*
 * Wraps one allocation row of a profit split. The line number, allocation type and value pass
 * straight through to the business object. The retained and current earnings accounts are lookups
 * built lazily from their record ids and cached, and setting either one writes its id back, using
 * 0 for null. The person header is the parent account of the retained earnings account, or of the
 * current earnings account if the first is missing. Replacing an existing person header clears
 * both earnings accounts.
 */
using VALNEVIK.ARLive.Dynamic;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Entities.ProfitSplit;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.UI.Model.Facades.Accounts;
using VALNEVIK.Huxley.UI.Model.Facades.Base;

namespace VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Model
{
    public class UIProfitSplitAllocation : UIObject<IProfitSplitAllocation>
    {
        /// <summary>
        /// Each cache stays null until its getter builds the lookup or its setter assigns one.
        /// </summary>
        private UIAccountLookup _personHeaderAccount;
        private UIAccountLookup _retainedEarningsAccount;
        private UIAccountLookup _currentEarningsAccount;

        public UIProfitSplitAllocation()
        {
        }

        public UIProfitSplitAllocation(IProfitSplitAllocation allocation)
            : base(allocation)
        {
        }

        public int LineNumber
        {
            get { return BusinessObject.LineNumber; }

            set { BusinessObject.LineNumber = value; }
        }

        public int? PersonHeaderId
        {
            get
            {
                // The `as` cast gives null when the lookup is missing or does not resolve to a
                // UIAccount, which sends control to the current earnings fallback.
                var personHeaderAccount = RetainedEarningsAccount?.GetUIEntityFromLookup() as UIAccount;
                if (personHeaderAccount == null)
                    personHeaderAccount = CurrentEarningsAccount?.GetUIEntityFromLookup() as UIAccount;
                if (personHeaderAccount != null)
                    return personHeaderAccount.BusinessObject.ParentAccountId;
                return null;
            }
        }

        public UIAccountLookup PersonHeaderAccount
        {
            get
            {
                // A null PersonHeaderId also passes this check, because null compares unequal to
                // 0. Once built, the lookup is cached and is not rebuilt if the earnings accounts
                // change later.
                if (_personHeaderAccount == null && PersonHeaderId != 0)
                    _personHeaderAccount = BuildLookup<UIAccountLookup, IAccountLookup>(PersonHeaderId);
                return _personHeaderAccount;
            }
            set
            {
                // Both earnings accounts are cleared only when an existing header is replaced by a
                // different one. Their setters store 0 ids. Setting the first header leaves them
                // untouched.
                if (_personHeaderAccount != null && _personHeaderAccount != value)
                {
                    RetainedEarningsAccount = null;
                    CurrentEarningsAccount = null;
                }

                _personHeaderAccount = value;
            }
        }

        public string PersonHeaderAccountName
        {
            // Reads the field rather than the property, so it stays empty until
            // PersonHeaderAccount has been read or set. The other two name properties work the
            // same way.
            get { return _personHeaderAccount != null ? _personHeaderAccount.AccountName : string.Empty; }
        }

        [BusinessEntityPropertyMapping("RetainedEarningsAccountRecordId")]
        public UIAccountLookup RetainedEarningsAccount
        {
            get
            {
                // A record id of 0 means no account, and the lookup is then left null.
                if (_retainedEarningsAccount == null && BusinessObject.RetainedEarningsAccountRecordId != 0)
                    _retainedEarningsAccount =
                        BuildLookup<UIAccountLookup, IAccountLookup>(BusinessObject.RetainedEarningsAccountRecordId);
                return _retainedEarningsAccount;
            }
            set
            {
                _retainedEarningsAccount = value;
                // Keeps the cached lookup and the stored record id in step. Clearing the account
                // stores 0.
                BusinessObject.RetainedEarningsAccountRecordId = value != null ? value.Id : 0;
            }
        }

        public string RetainedEarningsAccountName
        {
            get { return _retainedEarningsAccount != null ? _retainedEarningsAccount.AccountName : string.Empty; }
        }

        [BusinessEntityPropertyMapping("CurrentEarningsAccountRecordId")]
        public UIAccountLookup CurrentEarningsAccount
        {
            get
            {
                // Mirrors RetainedEarningsAccount: it builds from a non-zero record id and caches
                // the result.
                if (_currentEarningsAccount == null && BusinessObject.CurrentEarningsAccountRecordId != 0)
                    _currentEarningsAccount =
                        BuildLookup<UIAccountLookup, IAccountLookup>(BusinessObject.CurrentEarningsAccountRecordId);
                return _currentEarningsAccount;
            }
            set
            {
                _currentEarningsAccount = value;
                BusinessObject.CurrentEarningsAccountRecordId = value != null ? value.Id : 0;
            }
        }

        public string CurrentEarningsAccountName
        {
            get { return _currentEarningsAccount != null ? _currentEarningsAccount.AccountName : string.Empty; }
        }


        public ProfitSplitAllocationType AllocationType
        {
            get { return BusinessObject.AllocationType; }
            set { BusinessObject.AllocationType = value; }
        }

        public decimal AllocationValue
        {
            get { return BusinessObject.AllocationValue; }
            set { BusinessObject.AllocationValue = value; }
        }
    }
}
