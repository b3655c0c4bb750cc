/*
 * Wizard page in the close-financial-year flow that offers a single check box for removing audit
 * trail entries. InitializeComponent builds a heading, an info label and the check box, and
 * registers the base class's in-place repository editors. It wraps that setup in BeginInit/EndInit
 * and SuspendLayout/ResumeLayout calls. When BindContainer runs, the check box is bound through
 * its BindingControlSource name to the controller's wizard data.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.UI.Controls.Filters.Forms;
using VALNEVIK.Huxley.UI.Controls.Standard;
using VALNEVIK.Huxley.UI.Model.Facades.Base;
using VALNEVIK.Huxley.UI.Controls.External;
using System.Windows.Forms;
using VALNEVIK.Huxley.UI.Forms.BaseForms;
using VALNEVIK.Huxley.UI.Controls;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Controllers;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Models;
using VALNEVIK.Huxley.UI.Framework;
using DevExpress.Utils;
using VALNEVIK.Huxley.UI.Utilities;

namespace VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Forms
{
    public class AuditTrail : BaseViewWizardPage
    {
        private System.ComponentModel.IContainer components;
        private StaLabel lblHeading;
        private StaLabel lblAuditTrailInfo;
        private ExtCheckEdit chkRemoveAuditTrail;

        /// <summary>
        /// Casts the base controller, so hosting this page under any other controller type throws
        /// InvalidCastException.
        /// </summary>
        public new CloseFinancialYearController Controller
        {
            get { return (CloseFinancialYearController)base.Controller; }
        }

        public AuditTrail()
        {
            InitializeComponent();
        }

        protected override void BindContainer()
        {
            // Binding against WizardData lets chkRemoveAuditTrail read and write the
            // RemoveAuditTrail value by name.
            base.BindControls(Controller.WizardData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblHeading = new StaLabel();
            this.lblAuditTrailInfo = new StaLabel();
            this.chkRemoveAuditTrail = new ExtCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StdMoneyCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosOnlyMoneyCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivityGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemActivityGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayrollCategoryGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveAuditTrail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // inplaceEditorRepository
            // 
            this.inplaceEditorRepository.Items.AddRange(new RepositoryItem[] {
            this.AccountGridLookupEditor,
            this.TaxGridLookupEditor,
            this.CardGridLookupEditor,
            this.JobGridLookupEditor,
            this.ItemGridLookupEditor,
            this.PayrollCategoryGridLookupEditor,
            this.StdMoneyCalcEdit,
            this.PosOnlyMoneyCalcEdit,
            this.repDateEdit,
            this.LocationGridLookupEditor,
            this.ItemActivityGridLookupEditor,
            this.ActivityGridLookupEditor,
            this.RepositoryMemoEdit});
            // 
            // lblHeading
            // 
            this.lblHeading.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblHeading.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHeading.Location = new System.Drawing.Point(20, 40);
            this.lblHeading.Margin = new Padding(3, 8, 0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(471, 21);
            this.lblHeading.TabIndex = 3;
            this.lblHeading.Text = "Remove audit trail entries";
            // 
            // lblAuditTrailInfo
            // 
            this.lblAuditTrailInfo.Location = new System.Drawing.Point(20, 70);
            this.lblAuditTrailInfo.Margin = new Padding(3, 8, 0, 0);
            this.lblAuditTrailInfo.Name = "lblAuditTrailInfo";
            this.lblAuditTrailInfo.Size = new System.Drawing.Size(469, 31);
            this.lblAuditTrailInfo.TabIndex = 4;
            this.lblAuditTrailInfo.Text = "If you use the Audit Trail feature, you can remove the audit trail entries.";
            // 
            // chkRemoveAuditTrail
            // 
            this.chkRemoveAuditTrail.BindingControlSource = "RemoveAuditTrail";
            this.chkRemoveAuditTrail.Location = new System.Drawing.Point(21, 95);
            this.chkRemoveAuditTrail.Margin = new Padding(3, 8, 0, 0);
            this.chkRemoveAuditTrail.Name = "chkRemoveAuditTrail";
            this.chkRemoveAuditTrail.NotChecked = true;
            this.chkRemoveAuditTrail.Properties.AutoWidth = true;
            this.chkRemoveAuditTrail.Properties.Caption = "Remove audit &trail entries.";
            this.chkRemoveAuditTrail.Size = new System.Drawing.Size(150, 19);
            this.chkRemoveAuditTrail.TabIndex = 5;
            // 
            // AuditTrail
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.chkRemoveAuditTrail);
            this.Controls.Add(this.lblAuditTrailInfo);
            this.Controls.Add(this.lblHeading);
            this.FormProperties.ShowToolStrip = true;
            this.Name = "AuditTrail";
            this.PageText = "Audit Trail";
            this.WindowHelpID = WindowID.CloseFinancialYear;
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StdMoneyCalcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosOnlyMoneyCalcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivityGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemActivityGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayrollCategoryGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveAuditTrail.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
