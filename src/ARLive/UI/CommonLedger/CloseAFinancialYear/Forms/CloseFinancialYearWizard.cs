/*
 * Hosts the close-year wizard's three pages in order: the year, the audit trail and the
 * conclusion. The Next button saves the close as the user leaves the audit trail page, and on the
 * conclusion page it becomes Finish with Back hidden.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Controllers;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Forms.BaseForms;

namespace VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Forms
{
    public class CloseFinancialYearWizard : BaseViewWizard
    {
        public CloseFinancialYearWizard()
        {
            InitializeComponent();
        }

        public new CloseFinancialYearController Controller
        {
            get { return (CloseFinancialYearController)base.Controller; }
        }

        protected override void GetWizardPages(List<Type> pages)
        {
            pages.Add(typeof(FinancialYear));
            pages.Add(typeof(AuditTrail));
            pages.Add(typeof(Conclusion));
        }

        /// <summary>
        /// The first check runs before the base moves on, so it sees the page being left; the
        /// second check sees the page the base moved to.
        /// </summary>
        public override void OnCustomRight1Clicked(ButtonClickedArgs args)
        {
            if (tabWizard.SelectedTabPage.Controls[0] is AuditTrail)
            {
                base.SaveChanges();
            }

            base.OnCustomRight1Clicked(args);

            if (tabWizard.SelectedTabPage.Controls[0] is Conclusion)
            {
                FormProperties.FormButtonsState = FormButtonsStates.Finish;
                FormProperties.FormButtonsShowLeftCustom = false;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.FormProperties.ShowToolStrip = true;
            this.FormProperties.FormCaption = "Close a Financial Year assistant";
            this.Name = "CloseFinancialYearWizard";
            this.Size = new System.Drawing.Size(537, 350);
            this.WindowHelpID = WindowID.CloseFinancialYear;
            this.ResumeLayout(false);
        }
    }
}
