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
        private StaLabel staLabel2;
        private StaLabel lblCurrentFinYearInfo;
        private ExtCheckEdit extCheckEdit1;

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
            this.staLabel2 = new StaLabel();
            this.lblCurrentFinYearInfo = new StaLabel();
            this.extCheckEdit1 = new ExtCheckEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.extCheckEdit1.Properties)).BeginInit();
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
            // staLabel2
            // 
            this.staLabel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.staLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.staLabel2.Location = new System.Drawing.Point(20, 40);
            this.staLabel2.Margin = new Padding(3, 8, 0, 0);
            this.staLabel2.Name = "staLabel2";
            this.staLabel2.Size = new System.Drawing.Size(471, 21);
            this.staLabel2.TabIndex = 3;
            this.staLabel2.Text = "Remove audit trail entries";
            // 
            // lblCurrentFinYearInfo
            // 
            this.lblCurrentFinYearInfo.Location = new System.Drawing.Point(20, 70);
            this.lblCurrentFinYearInfo.Margin = new Padding(3, 8, 0, 0);
            this.lblCurrentFinYearInfo.Name = "lblCurrentFinYearInfo";
            this.lblCurrentFinYearInfo.Size = new System.Drawing.Size(469, 31);
            this.lblCurrentFinYearInfo.TabIndex = 4;
            this.lblCurrentFinYearInfo.Text = "If you use the Audit Trail feature, you can remove the audit trail entries.";
            // 
            // extCheckEdit1
            // 
            this.extCheckEdit1.BindingControlSource = "RemoveAuditTrail";
            this.extCheckEdit1.Location = new System.Drawing.Point(21, 95);
            this.extCheckEdit1.Margin = new Padding(3, 8, 0, 0);
            this.extCheckEdit1.Name = "extCheckEdit1";
            this.extCheckEdit1.NotChecked = true;
            this.extCheckEdit1.Properties.AutoWidth = true;
            this.extCheckEdit1.Properties.Caption = "Remove audit &trail entries.";
            this.extCheckEdit1.Size = new System.Drawing.Size(150, 19);
            this.extCheckEdit1.TabIndex = 5;
            // 
            // AuditTrail
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.extCheckEdit1);
            this.Controls.Add(this.lblCurrentFinYearInfo);
            this.Controls.Add(this.staLabel2);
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
            ((System.ComponentModel.ISupportInitialize)(this.extCheckEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
