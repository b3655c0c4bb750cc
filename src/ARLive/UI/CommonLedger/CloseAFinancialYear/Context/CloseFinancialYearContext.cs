/*
 * Client context of the close-year wizard: it ties the company file to the close-year container
 * and its service, and supplies a new CloseFinancialYearContainer wherever the base asks for an
 * empty one.
 */
using VALNEVIK.Huxley.ApplicationServices.Container;
using VALNEVIK.Huxley.ApplicationServices.Container.API;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Model.Context.Base;

namespace VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Context
{
    public class CloseFinancialYearContext : UIContextBusinessContainer<ICloseFinancialYearContainer, ICloseFinancialYearContainerService>
    {
        public CloseFinancialYearContext(IUICompanyFile companyFile) : base(companyFile)
        {
        }

        protected override ICloseFinancialYearContainer GetEmptyContainer()
        {
            return new CloseFinancialYearContainer();
        }
    }
}
