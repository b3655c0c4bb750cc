namespace VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Controllers;
    using VALNEVIK.Huxley.UI.API.Base;
    using VALNEVIK.Huxley.UI.Forms.BaseForms;

    public partial class FinancialYear : BaseViewWizardPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialYear"/> class. 
        /// </summary>
        public FinancialYear()
        {
            this.InitializeComponent();
            // The designer text of each label is kept as a composite format string ({0} year, {1}
            // start, {2} end), because RefreshContainer overwrites Text and the placeholders would
            // otherwise be lost after the first refresh.
            this.currentFinYearInfoFormat = lblCurrentFinYearInfo.Text;
            this.finYearEndInfoFormat = lblFinYearEndInfo.Text;
        }
 
        /// <summary>
        /// Gets the controller.
        /// </summary>
        /// <value>The controller.</value>
        public CloseFinancialYearController Controller
        {
            get
            {
                return (CloseFinancialYearController)base.Controller;
            }
        }

        /// <summary>
        /// Sets up the container data sources.
        /// This code executes when the view is first created.
        /// </summary>
        protected override void SetupContainer()
        {
            base.SetupContainer();

            List<KeyValuePair<int, string>> financialYearMonths = this.Controller.GetValidMonthList();

            // DisplayMember and ValueMember are set before DataSource so the combo binds to the
            // pair's Key and Value from the first item, not to the pair's ToString.
            cboFinYearEnd.DisplayMember = "Value";
            cboFinYearEnd.ValueMember = "Key";
            cboFinYearEnd.DataSource = financialYearMonths;
        }

        /// <summary>
        /// Binds the controls.
        /// This is the chance to bind each of your controls.
        /// </summary>
        protected override void BindContainer()
        {           
            this.BindControls(this.Controller.WizardData);
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cboFinYearEnd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cboFinYearEnd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both info labels show values derived from the wizard data, so they are rebuilt after
            // every input change.
            this.RefreshContainer();
        }

        /// <summary>
        /// Handles the EditValueChanged event of the staDateTimeCurrentYear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void staDateTimeCurrentYear_EditValueChanged(object sender, EventArgs e)
        {
            this.RefreshContainer();
        }

        /// <summary>
        /// Refreshes the container.
        /// </summary>
        public override void RefreshContainer()
        {
            // The "d" format uses the current culture's short date pattern.
            this.lblCurrentFinYearInfo.Text = string.Format(
                this.currentFinYearInfoFormat,
                this.Controller.WizardData.YearToBeClosed,
                this.Controller.WizardData.CurrentFinancialYearStart.ToString("d"),
                this.Controller.WizardData.CurrentFinancialYearEnd.ToString("d"));

            this.lblFinYearEndInfo.Text = string.Format(
                this.finYearEndInfoFormat,
                this.Controller.WizardData.NewStartYear,
                this.Controller.WizardData.NewFinancialYearStart.ToString("d"),
                this.Controller.WizardData.NewFinancialYearEnd.ToString("d"));
        }
    }
}
