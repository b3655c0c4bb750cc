/*
 * Context of the profit split view; it gives the profit split container for the company file's
 * current fiscal year.
 */
using VALNEVIK.Huxley.ApplicationServices.Container.API;
using VALNEVIK.Huxley.UI.Model.Context.API;

namespace VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Context
{
    public interface IProfitSplitContext : IUIContext
    {
        IProfitSplitContainer GetContainerObjectForCurrentFiscalYear();
    }
}
