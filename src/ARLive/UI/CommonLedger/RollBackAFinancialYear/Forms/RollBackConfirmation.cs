/*
 * Confirmation page of the roll-back wizard: once its container is set up it fills the current-
 * and previous-year labels from the controller's financial year data, and its button opens a
 * backup dialog.
 */
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Controllers;
using VALNEVIK.Huxley.UI.API.Base;
using System;
using VALNEVIK.Huxley.UI.Forms.BaseForms;

namespace VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Forms
{
    public partial class RollBackConfirmation : BaseViewWizardPage
    {
        public RollBackConfirmation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the roll back controller
        /// </summary>
        public RollBackAFinancialYearController Controller
        {
            // Casts the base controller, so attaching any other controller type throws
            // InvalidCastException here.
            get { return (RollBackAFinancialYearController)base.Controller; }
        }

        #region Event Handlers

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Passes no entity and the default edit mode, plus extra arguments of false and the
            // quick backup view type.
            var entityInfo = new EntityInfo(null, null, default(EditMode), new object[] { false, UIViewType.US_BackUpQuickDialog });
            UIViewPresenter.ShowUIViewDialog(UIViewType.BackUpLite, entityInfo);
        }
        
        #endregion Event Handlers
                
        #region Protected Methods

        protected override void SetupContainer()
        {
            base.SetupContainer();
            SetLabels();
        }

        #endregion Protected Methods

        #region Private Methods

        private void SetLabels()
        {
            var data = Controller.FinancialYearData;

            // The designer text is the format template, so {0} to {2} are replaced only once; a
            // second call finds no placeholders. "d" gives the current culture's short date.
            lblCurrentYearDetails.Text = string.Format(lblCurrentYearDetails.Text, data.CurrentFiscalYear,
                data.CurrentFinancialYearStartDate.ToString("d"), data.CurrentFinancialYearEndDate.ToString("d"));

            lblPreviousYearDetails.Text = string.Format(lblPreviousYearDetails.Text, data.PreviousFiscalYear,
                data.PreviousFinancialYearStartDate.ToString("d"), data.PreviousFinancialYearEndDate.ToString("d"));
        }

        #endregion Private Methods
    }
}
