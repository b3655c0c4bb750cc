/*
 * Drives the close-year wizard. It builds the wizard model once from the company file's accounting
 * properties and hands it to the close-year container before the save. After a successful save it
 * drops the cached accounting properties. The pages all read and edit WizardData, and the
 * container step copies NewStartYear from the UI facade onto the business object.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Context;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Models;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.ApplicationServices.Container.API;
using VALNEVIK.Huxley.UI.Controllers.Base;
using VALNEVIK.Huxley.UI.Controllers.Enums;
using VALNEVIK.Huxley.UI.Model.Facades.Base;

namespace VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Controllers
{
    public class CloseFinancialYearController : BaseControllerBusinessObject<ICloseFinancialYear, UICloseFinancialYear>
    {
        private UICloseFinancialYear _wizardData;

        public new CloseFinancialYearContext Context
        {
            get { return (CloseFinancialYearContext)base.Context; }
        }

        /// <summary>The year to close and the choices for the next one, from the accounting properties.</summary>
        public UICloseFinancialYear WizardData
        {
            get
            {
                // Built on first read only, so every page works on the same object and sees the
                // others' edits.
                if (_wizardData == null)
                {
                    var properties = Context.AccountingProperties;
                    var model = new ICloseFinancialYear
                    {
                        YearToBeClosed = properties.CurrentFiscalYear,
                        CurrentDate = properties.StartOfFinancialYear,
                        StartMonth = properties.LastFiscalMonth
                    };
                    _wizardData = new UICloseFinancialYear(model);
                }
                return _wizardData;
            }
        }

        public List<KeyValuePair<int, string>> GetValidMonthList()
        {
            // Gives twelve pairs, each a month number from 1 to 12 with its name in the current
            // culture; for example, 1 and January under an English culture.
            return Enumerable.Range(1, 12)
                .Select(month => new KeyValuePair<int, string>(month, CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month)))
                .ToList();
        }

        protected override void SetContainerWithObjectsToProcess(IObjectContainer container, List<IUIValidationResult> results)
        {
            base.SetContainerWithObjectsToProcess(container, results);

            var closeContainer = container as ICloseFinancialYearContainer;
            if (closeContainer == null)
            {
                return;
            }
            // NewStartYear is held on the UI facade, so it is copied onto the business object
            // before that object goes into the container; a container of another type is left as
            // the base set it.
            WizardData.BusinessObject.NewStartYear = WizardData.NewStartYear;
            closeContainer.CloseFinancialYear = WizardData.BusinessObject;
        }

        protected override void SaveChangesOnAfterSaveSuccess()
        {
            base.SaveChangesOnAfterSaveSuccess();

            // EasternProperty is the cached accounting-properties set; clearing it after the close
            // makes the next read load the properties again instead of reusing the copy from
            // before the close.
            Context.ClearCache(CacheableSetType.EasternProperty);
        }
    }
}
