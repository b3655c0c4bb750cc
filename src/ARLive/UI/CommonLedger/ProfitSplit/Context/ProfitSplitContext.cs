/*
 * UI context for the profit split. It supplies an empty ProfitSplitContainer, sends containers to
 * the container service for processing, with or without collecting validation results, and loads
 * the container for the current fiscal year.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.ApplicationServices.Container.API;
using VALNEVIK.Huxley.ApplicationServices.Container;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Framework.Exception;
using VALNEVIK.Huxley.UI.Model.Context.Base;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Context
{
    public class ProfitSplitContext : UIContextBusinessContainer<IProfitSplitContainer, IProfitSplitContainerService>, IProfitSplitContext
    {
        public ProfitSplitContext(IUICompanyFile companyFile) : base(companyFile)
        {
        }

        protected override IProfitSplitContainer GetEmptyContainer()
        {
            return new ProfitSplitContainer();
        }

        protected override bool ExecuteProcessContainerWithValidation(IProfitSplitContainer container, List<IValidationResult> validationResults)
        {
            IEnumerable<IValidationResult> results;
            bool containerProcessed = ContainerService.ProcessContainer(container, out results);

            // If the service returns a null results sequence, AddRange throws
            // ArgumentNullException.
            validationResults.AddRange(results);

            return containerProcessed;
        }

        protected override void ExecuteProcessContainer(IProfitSplitContainer container)
        {
            ContainerService.ProcessContainer(container);
        }

        public IProfitSplitContainer GetContainerObjectForCurrentFiscalYear()
        {
            // Loads through the container service, passing the current cache state, and then reads
            // the stored object back with GetContainerObject.
            InvokeContainerGet(() => ContainerService.GetCompositeObjectForCurrentFiscalYear(GetCacheState()), false);
            IProfitSplitContainer containerObject = GetContainerObject();

            if (containerObject != null)
            {
                return containerObject;
            }

            // A missing container is reported as a lost connection rather than being returned as
            // null.
            throw new HuxleyUIException(UIExceptionCode.LostConnection);
        }
    }
}
