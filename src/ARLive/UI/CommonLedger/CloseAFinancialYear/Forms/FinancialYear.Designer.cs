using VALNEVIK.Huxley.UI.Controls.External;
using VALNEVIK.Huxley.UI.Controls.Standard;

namespace VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Forms
{
    partial class FinancialYear
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new StaLabel();
            this.cboFinYearEnd = new ExtComboBox();
            this.lblFinYearEnd = new StaLabel();
            this.lblFinYearEndInfo = new StaLabel();
            this.lblCurrentFinYearInfo = new StaLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboFinYearEnd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // inplaceEditorRepository
            // 
            this.inplaceEditorRepository.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
            this.lblHeading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeading.AutoSize = false;
            this.lblHeading.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHeading.Location = new System.Drawing.Point(20, 40);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(471, 21);
            this.lblHeading.TabIndex = 2;
            this.lblHeading.Text = "Set the last month of the financial year";
            this.lblHeading.UseCompatibleTextRendering = true;
            // 
            // cboFinYearEnd
            // 
            this.cboFinYearEnd.BindingControlSource = "StartMonth";
            this.cboFinYearEnd.DataSource = null;
            this.cboFinYearEnd.DisplayMember = "Value";
            this.cboFinYearEnd.DropDownWidth = 0;
            this.cboFinYearEnd.FormattingEnabled = true;
            this.cboFinYearEnd.Location = new System.Drawing.Point(257, 92);
            this.cboFinYearEnd.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.cboFinYearEnd.Name = "cboFinYearEnd";
            this.cboFinYearEnd.Properties.AutoComplete = false;
            this.cboFinYearEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFinYearEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFinYearEnd.SelectedIndexSafe = -1;
            this.cboFinYearEnd.SelectedValue = null;
            this.cboFinYearEnd.Size = new System.Drawing.Size(100, 20);
            this.cboFinYearEnd.TabIndex = 8;
            this.cboFinYearEnd.ValueMember = "Key";
            this.cboFinYearEnd.SelectedIndexChanged += new System.EventHandler(this.cboFinYearEnd_SelectedIndexChanged);
            // 
            // lblFinYearEnd
            // 
            this.lblFinYearEnd.AutoSize = true;
            this.lblFinYearEnd.Location = new System.Drawing.Point(20, 95);
            this.lblFinYearEnd.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lblFinYearEnd.Name = "lblFinYearEnd";
            this.lblFinYearEnd.Size = new System.Drawing.Size(234, 13);
            this.lblFinYearEnd.TabIndex = 10;
            this.lblFinYearEnd.Text = "The last month of the next financial year will be";
            // 
            // lblFinYearEndInfo
            // 
            this.lblFinYearEndInfo.AutoSize = true;
            this.lblFinYearEndInfo.Location = new System.Drawing.Point(20, 124);
            this.lblFinYearEndInfo.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lblFinYearEndInfo.Name = "lblFinYearEndInfo";
            this.lblFinYearEndInfo.Size = new System.Drawing.Size(295, 13);
            this.lblFinYearEndInfo.TabIndex = 11;
            this.lblFinYearEndInfo.Text = "Your next financial year will be {0}, running from {1} to {2}.";
            // 
            // lblCurrentFinYearInfo
            // 
            this.lblCurrentFinYearInfo.AutoSize = true;
            this.lblCurrentFinYearInfo.Location = new System.Drawing.Point(20, 69);
            this.lblCurrentFinYearInfo.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lblCurrentFinYearInfo.Name = "lblCurrentFinYearInfo";
            this.lblCurrentFinYearInfo.Size = new System.Drawing.Size(319, 13);
            this.lblCurrentFinYearInfo.TabIndex = 14;
            this.lblCurrentFinYearInfo.Text = "The financial year you are closing is {0}, running from {1} to {2}.";
            // 
            // Appearance
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            // 
            // FinancialYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCurrentFinYearInfo);
            this.Controls.Add(this.cboFinYearEnd);
            this.Controls.Add(this.lblFinYearEnd);
            this.Controls.Add(this.lblFinYearEndInfo);
            this.Controls.Add(this.lblHeading);
            this.FormProperties.ShowToolStrip = true;
            this.Name = "FinancialYear";
            this.PageText = "Financial Year";
            this.WindowHelpID = VALNEVIK.Huxley.UI.API.Base.WindowID.ARSetup_CloseFinancialYearWizard;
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
            ((System.ComponentModel.ISupportInitialize)(this.cboFinYearEnd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private StaLabel lblHeading;
        private ExtComboBox cboFinYearEnd;
        private StaLabel lblFinYearEnd;
        private StaLabel lblFinYearEndInfo;
        private string currentFinYearInfoFormat;
        private string finYearEndInfoFormat;
        private StaLabel lblCurrentFinYearInfo;

    }
}
