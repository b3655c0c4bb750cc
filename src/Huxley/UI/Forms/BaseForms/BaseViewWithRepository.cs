/*
 * A set of DevExpress repository items shared by the in-place grid editors of a view: lookups for
 * accounts, tax, cards, jobs, items and others, spin editors shown as currency, a date editor and
 * a text editor. Only the account lookup is filled here: RefreshInplaceEditorAccountDataSource
 * reads the company file's account lookups through the controller's context, narrows them by
 * RepositoryFilters and wraps each in a UIAccountLookup.
 */
using System.Linq;
using DevExpress.XtraEditors.Repository;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.UI.Controls.Filters.Forms;
using VALNEVIK.Huxley.UI.Model.Facades.Accounts;

namespace VALNEVIK.Huxley.UI.Forms.BaseForms
{
    /// <summary>A view with the repository of in-place editors that its grids use, the account lookup among them.</summary>
    public class BaseViewWithRepository : BaseViewContainer
    {
        protected EditorsRepositoryBase inplaceEditorRepository = new EditorsRepositoryBase();
        protected RepositoryItemLookUpEdit AccountGridLookupEditor = new RepositoryItemLookUpEdit { Name = "AccountGridLookupEditor" };
        protected RepositoryItemLookUpEdit TaxGridLookupEditor = new RepositoryItemLookUpEdit { Name = "TaxGridLookupEditor" };
        protected RepositoryItemLookUpEdit CardGridLookupEditor = new RepositoryItemLookUpEdit { Name = "CardGridLookupEditor" };
        protected RepositoryItemLookUpEdit JobGridLookupEditor = new RepositoryItemLookUpEdit { Name = "JobGridLookupEditor" };
        protected RepositoryItemLookUpEdit ItemGridLookupEditor = new RepositoryItemLookUpEdit { Name = "ItemGridLookupEditor" };
        protected RepositoryItemLookUpEdit PayrollCategoryGridLookupEditor = new RepositoryItemLookUpEdit { Name = "PayrollCategoryGridLookupEditor" };
        protected RepositoryItemLookUpEdit LocationGridLookupEditor = new RepositoryItemLookUpEdit { Name = "LocationGridLookupEditor" };
        protected RepositoryItemLookUpEdit ItemActivityGridLookupEditor = new RepositoryItemLookUpEdit { Name = "ItemActivityGridLookupEditor" };
        protected RepositoryItemLookUpEdit ActivityGridLookupEditor = new RepositoryItemLookUpEdit { Name = "ActivityGridLookupEditor" };
        protected RepositoryItemSpinEdit StdMoneyCalcEdit = new RepositoryItemSpinEdit { Name = "StdMoneyCalcEdit" };
        protected RepositoryItemSpinEdit PosOnlyMoneyCalcEdit = new RepositoryItemSpinEdit { Name = "PosOnlyMoneyCalcEdit" };
        protected RepositoryItemDateEdit repDateEdit = new RepositoryItemDateEdit { Name = "repDateEdit" };
        protected RepositoryItemTextEdit RepositoryMemoEdit = new RepositoryItemTextEdit { Name = "RepositoryMemoEdit" };

        public BaseViewWithRepository()
        {
            // C2 shows currency with two decimals in the current culture, for example 1234.5 as
            // $1,234.50 under en-US.
            StdMoneyCalcEdit.DisplayFormat.FormatString = "C2";
            PosOnlyMoneyCalcEdit.DisplayFormat.FormatString = "C2";
            // The lookup shows each account's AccountName.
            AccountGridLookupEditor.DisplayMember = "AccountName";
        }

        public RepositoryFilters RepositoryFilters { get; } = new RepositoryFilters();

        /// <summary>
        /// Both add buttons default to visible; subclasses may override.
        /// </summary>
        protected virtual bool IsAccountEasyAddButtonVisible
        {
            get { return true; }
        }

        protected virtual bool IsAccountAddButtonVisible
        {
            get { return true; }
        }

        /// <summary>Fills the account lookup with the company file's accounts that RepositoryFilters allow.</summary>
        protected void RefreshInplaceEditorAccountDataSource(bool forceRefresh)
        {
            var filters = RepositoryFilters;
            // Each Where lets everything through unless its filter is set: Forced_ProfitAndLoss
            // keeps only Profit accounts, Forced_Balance only Balance ones, and a parent id list
            // keeps only accounts whose parent is in it, so accounts with no parent drop out. With
            // ids {5}, an account under parent 5 stays, while one under parent 7 or with no parent
            // goes. Controller and its Context must be set.
            var accounts = Controller.Context.CompanyFile.GetLookups<IAccount>()
                .Where(a => filters.ShowAccountList != AccountListType.Forced_ProfitAndLoss || a.Classification == AccountType.Profit)
                .Where(a => filters.ShowAccountList != AccountListType.Forced_Balance || a.Classification == AccountType.Balance)
                .Where(a => filters.ShowAccountsByParentIds == null || (a.ParentAccountId.HasValue && filters.ShowAccountsByParentIds.Contains(a.ParentAccountId.Value)));
            // Only accounts that are also IAccountLookup reach the editor; ToList runs the query
            // now, so later changes to the company file need another call.
            AccountGridLookupEditor.DataSource = accounts.OfType<IAccountLookup>().Select(a => new UIAccountLookup(a)).ToList();
        }
    }
}
