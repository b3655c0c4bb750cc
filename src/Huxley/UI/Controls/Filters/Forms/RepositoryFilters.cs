using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.Controls.Filters.Forms
{
    /// <summary>Which accounts a view's account lookup offers.</summary>
    public class RepositoryFilters
    {
        public AccountType DefaultSelectFirstAccountType { get; set; }
        public AccountListType ShowAccountList { get; set; }

        /// <summary>When set, only the children of these accounts.</summary>
        public int[] ShowAccountsByParentIds { get; set; }
    }
}
