/*
 * Wraps the server connection for the open company file: each service request returns that one
 * server object cast to the asked type. Name, entitlements and account lookups are read through
 * its company file service. It keeps one cached set per set type, and CacheState counts clears so
 * that readers can tell when cached data may have changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Controllers.Enums;

namespace VALNEVIK.Huxley.UI.Framework
{
    /// <summary>The company file open in this client, over its server connection.</summary>
    public class UICompanyFile : IUICompanyFile
    {
        private readonly object _server;
        private readonly Dictionary<CacheableSetType, object> _cache = new Dictionary<CacheableSetType, object>();

        public UICompanyFile(object server)
        {
            _server = server;
            Current = this;
        }

        /// <summary>The company file last opened in this client.</summary>
        public static IUICompanyFile Current { get; private set; }

        public string Name
        {
            get { return CreateService<ICompanyFileService>().Name; }
        }

        public int CacheState { get; private set; }

        public T CreateService<T>() where T : class
        {
            // A server object that does not implement T makes this cast throw
            // InvalidCastException.
            return (T)_server;
        }

        public object GetCachedSet(CacheableSetType setType, Func<object> load)
        {
            object set;
            // load runs only on a miss; a null it returns is stored and reused, and if it throws
            // nothing is stored.
            if (!_cache.TryGetValue(setType, out set))
                _cache[setType] = set = load();
            return set;
        }

        public void ClearCache(CacheableSetType setType)
        {
            _cache.Remove(setType);
            // Counts up even when no set of that type was cached.
            CacheState++;
        }

        public bool HasEntitlement(SystemEntitlementId entitlement)
        {
            return CreateService<ICompanyFileService>().GetEntitlements().Contains(entitlement);
        }

        public IEnumerable<T> GetLookups<T>()
        {
            return CreateService<ICompanyFileService>().GetAccounts().OfType<T>();
        }
    }
}
