/*
 * Container holding one profit split, and its service, which can also fetch the current fiscal
 * year's container when given a cache state object.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities.ProfitSplit;

namespace VALNEVIK.Huxley.ApplicationServices.Container.API
{
    public interface IProfitSplitContainer : IObjectContainer
    {
        IProfitSplit ProfitSplit { get; set; }
    }

    public interface IProfitSplitContainerService : IContainerService<IProfitSplitContainer>
    {
        IProfitSplitContainer GetCompositeObjectForCurrentFiscalYear(object cacheState);
    }
}
