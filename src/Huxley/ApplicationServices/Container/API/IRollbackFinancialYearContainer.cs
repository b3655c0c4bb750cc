/*
 * Container holding the previous year's dates, and its service, which can also build a new
 * container when given a cache state object.
 */
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.ApplicationServices.Container.API
{
    public interface IRollbackFinancialYearContainer : IObjectContainer
    {
        FinancialYearInfo PreviousYear { get; set; }
    }

    public interface IRollbackFinancialYearContainerService : IContainerService<IRollbackFinancialYearContainer>
    {
        IRollbackFinancialYearContainer GetCompositeObjectNewContainer(object cacheState);
    }
}
