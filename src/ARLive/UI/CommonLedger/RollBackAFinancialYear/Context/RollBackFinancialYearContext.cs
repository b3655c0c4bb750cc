/*
 * Gives the roll-back-financial-year screen a business container context, and exposes the previous
 * year's information from the container that its service fetches.
 */
using VALNEVIK.Huxley.ApplicationServices.Container;
using VALNEVIK.Huxley.ApplicationServices.Container.API;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Model.Context.API;
using VALNEVIK.Huxley.UI.Model.Context.Base;

namespace VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Context
{
    public class RollBackFinancialYearContext :
        UIContextBusinessContainer<IRollbackFinancialYearContainer, IRollbackFinancialYearContainerService>,
        IRollBackFinancialYearContext
    {
        public RollBackFinancialYearContext(IUICompanyFile companyFile) : base(companyFile)
        {
        }

        public FinancialYearInfo PreviousYearInfo
        {
            get
            {
                // Every read fetches a new container through the service, passing the current
                // cache state, before returning its PreviousYear.
                InvokeContainerGet(() => ContainerService.GetCompositeObjectNewContainer(GetCacheState()), false);
                return GetContainerObject().PreviousYear;
            }
        }

        protected override IRollbackFinancialYearContainer GetEmptyContainer()
        {
            // Supplies a fresh RollbackFinancialYearContainer whenever the base class asks for an
            // empty one.
            return new RollbackFinancialYearContainer();
        }
    }
}
