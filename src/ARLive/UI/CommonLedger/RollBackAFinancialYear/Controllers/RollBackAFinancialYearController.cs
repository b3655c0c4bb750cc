/*
 * Builds the view model for the roll-back-a-financial-year screens and caches it on the
 * controller. It reads the current year from the context's accounting properties and the previous
 * year from the context's previous-year info. After a successful save it clears one cached set so
 * later reads reload it.
 */
using VALNEVIK.ARLive.Dynamic;
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Context;
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Models;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.UI.Controllers.Base;
using VALNEVIK.Huxley.UI.Controllers.Enums;
using VALNEVIK.Huxley.UI.Model.Facades.Common;
using VALNEVIK.Huxley.UI.Utilities;

namespace VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Controllers
{
    public class RollBackAFinancialYearController : BaseControllerBusinessObject<IRollBackAFinancialYear, UIRollBackAFinancialYear>
    {
        #region members
        /// <summary>
        /// Stays null until FinancialYearData is first read, then holds the same instance for the
        /// life of the controller.
        /// </summary>
        private UIRollBackAFinancialYear _financialYearData;
        #endregion

        #region properties
        public new RollBackFinancialYearContext Context
        {
            get { return (RollBackFinancialYearContext)base.Context; }
        }

        protected override void SaveChangesOnAfterSaveSuccess()
        {
            // The base save handling runs first; the cache is cleared only after it returns.
            base.SaveChangesOnAfterSaveSuccess();

            // Drops the cached EasternProperty set so the next read reloads it after the roll-back
            // has been saved.
            Context.ClearCache(CacheableSetType.EasternProperty);
        }
        #endregion

        public UIRollBackAFinancialYear FinancialYearData
        {
            get
            {
                // construct viewmodel class
                if ( _financialYearData == null)
                {
                    IRollBackAFinancialYear model = ARLiveDynamicType<IRollBackAFinancialYear>.NewInstance();
                    var properties = Context.AccountingProperties;
                    var yearInfo = Context.PreviousYearInfo;
                    model.CurrentFiscalYear = properties.CurrentFiscalYear;
                    model.CurrentFinancialYearStartDate = properties.StartOfFinancialYear;
                    
                    // The previous fiscal year is the calendar year of that year's end date. For
                    // example, a year from 1 Jul 2022 to 30 Jun 2023 gives 2023.
                    model.PreviousFiscalYear = yearInfo.End.Year;
                    model.PreviousFinancialYearStartDate = yearInfo.Start;
                    model.PreviousFinancialYearEndDate = yearInfo.End;

                    _financialYearData = new UIRollBackAFinancialYear(model);
                }
                return _financialYearData;
            }
        }
    }

   

}
