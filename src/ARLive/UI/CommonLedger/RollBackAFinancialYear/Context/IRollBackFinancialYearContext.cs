/*
 * Context of the roll back wizard; it gives the start and end dates of the year before the current
 * one.
 */
using VALNEVIK.Huxley.ApplicationServices.Container.API;
using VALNEVIK.Huxley.UI.Model.Context.API;

namespace VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Context
{
    public interface IRollBackFinancialYearContext : IUIContext
    {
        FinancialYearInfo PreviousYearInfo { get; }
    }
}
