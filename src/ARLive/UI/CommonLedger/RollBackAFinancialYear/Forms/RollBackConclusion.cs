/*
 * Final page of the roll back wizard: each refresh fills the detail line with the current fiscal
 * year and that year's first and last day, taken from the accounting properties of the
 * controller's context.
 */
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Controllers;
using VALNEVIK.Huxley.UI.Controls.Standard;
using VALNEVIK.Huxley.UI.Forms.BaseForms;

namespace VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Forms
{
    /// <summary>The last page of the roll back: says that the year was rolled back and which year is now current.</summary>
    public class RollBackConclusion : BaseViewWizardPage
    {
        private StaLabel lblHeading;
        private StaLabel lblCurrentYearDetails;
        private string currentYearDetails;

        public RollBackConclusion()
        {
            InitializeComponent();
            // Keeps the designer text with its three placeholders, because the label's own text
            // loses them after the first format.
            currentYearDetails = lblCurrentYearDetails.Text;
        }

        public new RollBackAFinancialYearController Controller
        {
            get { return (RollBackAFinancialYearController)base.Controller; }
        }

        public override void RefreshContainer()
        {
            var properties = Controller.Context.AccountingProperties;
            // Dates use the culture's short pattern; the end is the day before the start's
            // anniversary, so a start of 1 July gives an end of 30 June in the next year.
            lblCurrentYearDetails.Text = string.Format(currentYearDetails, properties.CurrentFiscalYear,
                properties.StartOfFinancialYear.ToString("d"), properties.StartOfFinancialYear.AddYears(1).AddDays(-1).ToString("d"));
        }

        private void InitializeComponent()
        {
            this.lblHeading = new StaLabel();
            this.lblCurrentYearDetails = new StaLabel();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblHeading.ForeColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.lblHeading.Location = new System.Drawing.Point(17, 33);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(471, 31);
            this.lblHeading.Text = "The financial year has been rolled back";
            // 
            // lblCurrentYearDetails
            // 
            this.lblCurrentYearDetails.AutoSize = true;
            this.lblCurrentYearDetails.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCurrentYearDetails.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.lblCurrentYearDetails.Location = new System.Drawing.Point(17, 74);
            this.lblCurrentYearDetails.Name = "lblCurrentYearDetails";
            this.lblCurrentYearDetails.Text = "Your current financial year is now {0}, running from {1} to {2}.";
            // 
            // RollBackConclusion
            // 
            this.Controls.Add(this.lblCurrentYearDetails);
            this.Controls.Add(this.lblHeading);
            this.Name = "RollBackConclusion";
            this.PageEnabled = false;
            this.PageText = "Conclusion";
            this.Size = new System.Drawing.Size(537, 350);
            this.WindowHelpID = VALNEVIK.Huxley.UI.API.Base.WindowID.US_RollingBackAFinancialYear;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
