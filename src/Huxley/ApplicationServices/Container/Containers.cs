/*
 * Container classes that each carry one settable object as an IObjectContainer: a profit split,
 * the previous year's FinancialYearInfo, or the close-financial-year model. They hold no logic of
 * their own, only the object a container service or context works on.
 */
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Models;
using VALNEVIK.Huxley.API.Entities.ProfitSplit;
using VALNEVIK.Huxley.ApplicationServices.Container.API;

namespace VALNEVIK.Huxley.ApplicationServices.Container
{
    public class ProfitSplitContainer : IProfitSplitContainer
    {
        public IProfitSplit ProfitSplit { get; set; }
    }

    public class RollbackFinancialYearContainer : IRollbackFinancialYearContainer
    {
        public FinancialYearInfo PreviousYear { get; set; }
    }

    public class CloseFinancialYearContainer : ICloseFinancialYearContainer
    {
        public ICloseFinancialYear CloseFinancialYear { get; set; }
    }
}
