/*
 * Wraps an account business object as a UI entity that validates itself and reports whether it can
 * be saved.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.UI.Model.Facades.Base;

namespace VALNEVIK.Huxley.UI.Model.Facades.Accounts
{
    public class UIAccount : UIEntity<IAccount>
    {
        public UIAccount(IAccount account)
            : base(account)
        {
        }
    }
}
