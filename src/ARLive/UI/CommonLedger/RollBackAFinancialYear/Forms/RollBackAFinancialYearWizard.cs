/*
 * Runs a three-page wizard: introduction, confirmation and conclusion. Before it loads, the user
 * must agree to close every open UI form and RF window, then confirm that other users have signed
 * out. Refusing either prompt stops the wizard from loading. Pressing the right custom button on
 * the confirmation page saves changes before the base handling runs. On the conclusion page the
 * buttons switch to a Finish state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Controllers;
using VALNEVIK.Huxley.RF.Framework;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Forms.BaseForms;
using VALNEVIK.Huxley.UI.Utilities;
using Languages = VALNEVIK.Huxley.UI.Resources.Languages;


namespace VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Forms
{
    public partial class RollBackAFinancialYearWizard : BaseViewWizard
    {
        #region constructors

        public RollBackAFinancialYearWizard()
        {
            InitializeComponent();
        }

        #endregion

        #region properties

        public new RollBackAFinancialYearController Controller
        {
            get { return (RollBackAFinancialYearController)base.Controller; }
        }

        #endregion

        #region override methods

        /// <summary>
        /// given that roll back brings changes into this companyfile, we need to make sure all open windows are closed
        /// before the assistant is loaded, and that other users have signed out.
        /// </summary>
        protected override bool AllowedToLoadContainer()
        {
            // Either kind of open window triggers the prompt: presenter-managed forms or RF
            // windows.
            if (this.UIViewPresenter.HasFormsOpen() || RFFactory.CurrentlyOpenedWindowsCount > 0)
            {
                var openWindowsMessage = string.Format(Languages.RollBackAFinancialYear_WindowClose_Warning_Message, Environment.NewLine);
                var windowCloseDlgResult = MessageBoxAlert.Show(MessageBoxAlertType.Warning, openWindowsMessage, MessageBoxAlertButtons.OKCancel);
                if (windowCloseDlgResult == DialogResult.OK)
                {
                    // UI forms other than the RF type are closed here, and the RF windows are
                    // closed separately on the next line.
                    this.UIViewPresenter.CloseAllFormsExceptType(UIViewType.RFForm);
                    RFFactory.CloseAllRFWindows(true);
                }
                else
                {
                    return false;
                }
            }

            // RF and UI windows have all been closed (or none were open) - proceed with special single user entry.
            var loggedInUserDlgResult = MessageBoxAlert.Show(MessageBoxAlertType.Warning, Languages.SingleUserOpertation_TellUsersToSignOut_Message,
                Languages.SingleUserOpertation_TellUsersToSignOut_Header, MessageBoxAlertButtons.YesNo,Languages.SingleUserOpertation_TellUsersToSignOut_YesButton, "",
                Languages.SingleUserOpertation_TellUsersToSignOut_NoButton);
            // Only Yes lets the wizard load. No or any other result returns false.
            if (loggedInUserDlgResult == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        protected override void GetWizardPages(List<Type> pages)
        {
            // The order added here is the page order. OnCustomRight1Clicked identifies the
            // confirmation and conclusion pages by these types.
            pages.Add(typeof(RollBackIntroduction));
            pages.Add(typeof(RollBackConfirmation));
            pages.Add(typeof(RollBackConclusion));
        }

        public override void OnCustomRight1Clicked(ButtonClickedArgs args)
        {
            // Only the first control on the selected tab is checked. The save runs before the base
            // call, while the confirmation page is still selected.
            if (tabWizard.SelectedTabPage.Controls[0] is RollBackConfirmation)
            {
                base.SaveChanges();
            }

            base.OnCustomRight1Clicked(args);

            // This is checked after the base handling, so it sees whichever page is selected once
            // that call returns.
            if (tabWizard.SelectedTabPage.Controls[0] is RollBackConclusion)
            {
                FormProperties.FormButtonsState = FormButtonsStates.Finish;
                // Hides the left custom button so the user cannot step back from the conclusion
                // page.
                FormProperties.FormButtonsShowLeftCustom = false;
            }
        }

        #endregion



    }
}
