/*
 * A container carrying one close-financial-year model as an IObjectContainer, and a container
 * service interface typed to that container.
 */
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Models;
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.ApplicationServices.Container.API
{
    public interface ICloseFinancialYearContainer : IObjectContainer
    {
        ICloseFinancialYear CloseFinancialYear { get; set; }
    }

    public interface ICloseFinancialYearContainerService : IContainerService<ICloseFinancialYearContainer>
    {
    }
}
