/*
 * Implements a controller context for one container type, whose server service gets and processes
 * it. A subclass fetches the container through InvokeContainerGet, which keeps it in a field that
 * GetContainerObject returns. The subclass supplies an empty container through GetEmptyContainer
 * and may override the processing steps. Services, the cache and the accounting properties all go
 * through the company file.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.ApplicationServices.Container.API;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Controllers.Enums;
using VALNEVIK.Huxley.UI.Model.Context.API;
using VALNEVIK.Huxley.UI.Model.Facades.Common;

namespace VALNEVIK.Huxley.UI.Model.Context.Base
{
    /// <summary>A context that gets and processes one kind of container through its service on the server.</summary>
    public abstract class UIContextBusinessContainer<TContainer, TService> : IUIContext
        where TContainer : class, IObjectContainer
        where TService : class, IContainerService<TContainer>
    {
        private TContainer _container;

        protected UIContextBusinessContainer(IUICompanyFile companyFile)
        {
            CompanyFile = companyFile;
        }

        public IUICompanyFile CompanyFile { get; }

        protected TService ContainerService
        {
            get { return CompanyFile.CreateService<TService>(); }
        }

        public UIAccountingProperties AccountingProperties
        {
            get
            {
                // The properties are built once and kept in the company file cache until
                // ClearCache is called for this set type.
                return (UIAccountingProperties)CompanyFile.GetCachedSet(CacheableSetType.EasternProperty,
                    () => new UIAccountingProperties(CompanyFile.CreateService<ICompanyFileService>().GetAccountingProperties()));
            }
        }

        /// <summary>A service of the server; the stand-in server has one connection, so shared or not gives the same.</summary>
        public T CreateService<T>(bool shared) where T : class
        {
            return CompanyFile.CreateService<T>();
        }

        public void ClearCache(CacheableSetType setType)
        {
            CompanyFile.ClearCache(setType);
        }

        /// <summary>Gets the container from the server; a failure leaves no container unless rethrow is set.</summary>
        protected void InvokeContainerGet(Func<TContainer> get, bool rethrow)
        {
            // With rethrow false any failure leaves the field null. With rethrow true the
            // exception propagates and the field keeps what it held before, since the assignment
            // never ran.
            try
            {
                _container = get();
            }
            catch (Exception) when (!rethrow)
            {
                _container = null;
            }
        }

        protected TContainer GetContainerObject()
        {
            return _container;
        }

        protected object GetCacheState()
        {
            // A boxed counter from the company file; two reads that differ show that a cache clear
            // happened between them.
            return CompanyFile.CacheState;
        }

        protected abstract TContainer GetEmptyContainer();

        public IObjectContainer NewContainer()
        {
            return GetEmptyContainer();
        }

        public bool ProcessContainer(IObjectContainer container, List<IValidationResult> validationResults)
        {
            // A container of another type makes this cast throw InvalidCastException.
            return ExecuteProcessContainerWithValidation((TContainer)container, validationResults);
        }

        protected virtual bool ExecuteProcessContainerWithValidation(TContainer container, List<IValidationResult> validationResults)
        {
            // The base version hands the container to the service and reports success without
            // adding to validationResults.
            ExecuteProcessContainer(container);
            return true;
        }

        protected virtual void ExecuteProcessContainer(TContainer container)
        {
            ContainerService.ProcessContainer(container);
        }
    }
}
