/*
 * Presents the id and name of an account lookup row and finds the full account it points to.
 */
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.UI.Framework;
using VALNEVIK.Huxley.UI.Model.Facades.Base;

namespace VALNEVIK.Huxley.UI.Model.Facades.Accounts
{
    public class UIAccountLookup : UIObject<IAccountLookup>
    {
        public UIAccountLookup(IAccountLookup lookup)
            : base(lookup)
        {
        }

        public int Id
        {
            get { return BusinessObject.Id; }
        }

        public string AccountName
        {
            get { return BusinessObject.AccountName; }
        }

        /// <summary>The account of the company file behind this lookup, as a UIAccount.</summary>
        public object GetUIEntityFromLookup()
        {
            // Searches the accounts of the current company file for the lookup's Id; with no
            // current file or no match the result is null.
            var account = UICompanyFile.Current?.GetLookups<IAccount>().FirstOrDefault(a => a.Id == Id);
            return account == null ? null : new UIAccount(account);
        }
    }
}
