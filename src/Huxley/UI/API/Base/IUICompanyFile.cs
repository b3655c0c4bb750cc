using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.UI.Controllers.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>The company file open in the client: its services on the server and the client's cache of its sets.</summary>
    public interface IUICompanyFile
    {
        string Name { get; }

        /// <summary>Changes each time a cached set is cleared.</summary>
        int CacheState { get; }
        T CreateService<T>() where T : class;
        object GetCachedSet(CacheableSetType setType, Func<object> load);
        void ClearCache(CacheableSetType setType);
        bool HasEntitlement(SystemEntitlementId entitlement);
        IEnumerable<T> GetLookups<T>();
    }
}
