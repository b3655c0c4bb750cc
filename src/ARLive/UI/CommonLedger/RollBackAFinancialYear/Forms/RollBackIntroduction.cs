/*
 * Shows the first wizard page, which explains the roll-back. Its help link sends an F1 keystroke,
 * so it opens whatever F1 help the focused window provides.
 */
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Controllers;
using System.Windows.Forms;


namespace VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Forms
{
    public partial class RollBackIntroduction : VALNEVIK.Huxley.UI.Forms.BaseForms.BaseViewWizardPage
    {
        #region Constructors

        public RollBackIntroduction()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Properties

        public new RollBackAFinancialYearController Controller
        {
            get
            {
                return (RollBackAFinancialYearController)base.Controller;
            }
        }

        #endregion

        #region event handlers

        private void staHelpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The F1 keystroke goes to the active window instead of opening a help topic directly.
            SendKeys.Send("{F1}");
        }
        #endregion
    }
}
