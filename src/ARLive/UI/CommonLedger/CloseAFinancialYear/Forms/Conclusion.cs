namespace VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Forms
{
    using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Controllers;
    using VALNEVIK.Huxley.UI.API.Base;
    using VALNEVIK.Huxley.UI.Forms.BaseForms;

    /// <summary>
    /// The conclusion page of the close financial year wizard for AR Live Database.
    /// </summary>
    public partial class Conclusion : BaseViewWizardPage
    {
        /// <summary>
        /// Empty until SetupContainer runs, so a refresh before that formats to an empty label.
        /// </summary>
        private string currentFinYearInfoFormat = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="Conclusion"/> class. 
        /// </summary>
        public Conclusion()
        {
            this.InitializeComponent(); 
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
        /// Sets up the container.
        /// </summary>
        protected override void SetupContainer()
        {
            // Keeps the designer text with its {0}, {1:d} and {2:d} placeholders before
            // RefreshContainer overwrites the label.
            this.currentFinYearInfoFormat = this.lblCurrentFinYearInfo.Text;
            base.SetupContainer();
        }

        /// <summary>
        /// Refreshes the container.
        /// </summary>
        public override void RefreshContainer()
        {
            base.RefreshContainer();
            // Formats from the saved copy rather than the label, so repeated refreshes still find
            // the placeholders. The two dates render as short dates in the current culture.
            this.lblCurrentFinYearInfo.Text =
                string.Format(
                    this.currentFinYearInfoFormat,
                    this.Controller.WizardData.YearToBeClosed,
                    this.Controller.WizardData.NewFinancialYearStart,
                    this.Controller.WizardData.NewFinancialYearEnd);
        }
    }
}
