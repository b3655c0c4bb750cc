using System.Collections.Generic;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;

namespace VALNEVIK.Huxley.API.Services.Core
{
    /// <summary>What the server tells of the open company file.</summary>
    public interface ICompanyFileService
    {
        string Name { get; }
        IAccountingProperties GetAccountingProperties();
        IList<IAccount> GetAccounts();
        IList<SystemEntitlementId> GetEntitlements();
        void BackUp(string path);
    }
}
