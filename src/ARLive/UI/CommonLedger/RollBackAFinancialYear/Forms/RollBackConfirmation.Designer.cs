namespace VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Forms
{
    partial class RollBackConfirmation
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RollBackConfirmation));
            this.picBackupWarning = new VALNEVIK.Huxley.UI.Controls.External.ExtPictureEdit();
            this.lblHeading = new VALNEVIK.Huxley.UI.Controls.Standard.StaLabel();
            this.lblCurrentYearDetails = new VALNEVIK.Huxley.UI.Controls.Standard.StaLabel();
            this.lblBackupWarning = new VALNEVIK.Huxley.UI.Controls.Standard.StaLabel();
            this.btnBackup = new VALNEVIK.Huxley.UI.Controls.External.ExtSimpleButton();
            this.lblPreviousYearDetails = new VALNEVIK.Huxley.UI.Controls.Standard.StaLabel();
            this.grpBackup = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StdMoneyCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosOnlyMoneyCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivityGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemActivityGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayrollCategoryGridLookupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackupWarning.Properties)).BeginInit();
            this.grpBackup.SuspendLayout();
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
            // picBackupWarning
            // 
            this.picBackupWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBackupWarning.EditValue = global::VALNEVIK.Huxley.UI.Forms.Properties.Resources.warning_icon;
            this.picBackupWarning.Location = new System.Drawing.Point(11, 30);
            this.picBackupWarning.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.picBackupWarning.Name = "picBackupWarning";
            this.picBackupWarning.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picBackupWarning.Properties.Appearance.Options.UseBackColor = true;
            this.picBackupWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBackupWarning.Size = new System.Drawing.Size(64, 51);
            this.picBackupWarning.TabIndex = 2;
            // 
            // lblHeading
            // 
            this.lblHeading.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblHeading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.lblHeading.Location = new System.Drawing.Point(17, 33);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(349, 31);
            this.lblHeading.TabIndex = 5;
            this.lblHeading.Text = "Roll back the financial year";
            // 
            // lblCurrentYearDetails
            // 
            this.lblCurrentYearDetails.AutoSize = true;
            this.lblCurrentYearDetails.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCurrentYearDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.lblCurrentYearDetails.Location = new System.Drawing.Point(17, 74);
            this.lblCurrentYearDetails.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lblCurrentYearDetails.Name = "lblCurrentYearDetails";
            this.lblCurrentYearDetails.Size = new System.Drawing.Size(338, 16);
            this.lblCurrentYearDetails.TabIndex = 6;
            this.lblCurrentYearDetails.Text = "Your current financial year is {0}, running from {1} to {2}";
            // 
            // lblBackupWarning
            // 
            this.lblBackupWarning.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblBackupWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.lblBackupWarning.Location = new System.Drawing.Point(84, 34);
            this.lblBackupWarning.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lblBackupWarning.Name = "lblBackupWarning";
            this.lblBackupWarning.Size = new System.Drawing.Size(392, 23);
            this.lblBackupWarning.TabIndex = 7;
            this.lblBackupWarning.Text = "You should back up your company file before continuing.";
            // 
            // btnBackup
            // 
            this.btnBackup.Appearance.Options.UseTextOptions = true;
            this.btnBackup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnBackup.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackup.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBackup.Location = new System.Drawing.Point(87, 58);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 23);
            this.btnBackup.TabIndex = 8;
            this.btnBackup.Text = "&Back up";
            this.btnBackup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // lblPreviousYearDetails
            // 
            this.lblPreviousYearDetails.AutoSize = true;
            this.lblPreviousYearDetails.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPreviousYearDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.lblPreviousYearDetails.Location = new System.Drawing.Point(17, 104);
            this.lblPreviousYearDetails.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lblPreviousYearDetails.Name = "lblPreviousYearDetails";
            this.lblPreviousYearDetails.Size = new System.Drawing.Size(463, 16);
            this.lblPreviousYearDetails.TabIndex = 9;
            this.lblPreviousYearDetails.Text = "After rolling back, the current financial year will be {0}, running from {1} to {" +
    "2}";
            // 
            // grpBackup
            // 
            this.grpBackup.Controls.Add(this.picBackupWarning);
            this.grpBackup.Controls.Add(this.btnBackup);
            this.grpBackup.Controls.Add(this.lblBackupWarning);
            this.grpBackup.Location = new System.Drawing.Point(21, 166);
            this.grpBackup.Name = "grpBackup";
            this.grpBackup.Size = new System.Drawing.Size(493, 115);
            this.grpBackup.TabIndex = 10;
            this.grpBackup.TabStop = false;
            // 
            // RollBackConfirmation
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblPreviousYearDetails);
            this.Controls.Add(this.lblCurrentYearDetails);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.grpBackup);
            this.FormProperties.ShowToolStrip = true;
            this.Name = "RollBackConfirmation";
            this.PageEnabled = false;
            this.PageNextButtonText = "Roll back the financial year >";
            this.PageText = "Roll back a Financial Year";
            this.Size = new System.Drawing.Size(537, 350);
            this.WindowHelpID = VALNEVIK.Huxley.UI.API.Base.WindowID.US_RollingBackAFinancialYear;
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StdMoneyCalcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosOnlyMoneyCalcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivityGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemActivityGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayrollCategoryGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackupWarning.Properties)).EndInit();
            this.grpBackup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VALNEVIK.Huxley.UI.Controls.External.ExtPictureEdit picBackupWarning;
        private VALNEVIK.Huxley.UI.Controls.Standard.StaLabel lblHeading;
        private VALNEVIK.Huxley.UI.Controls.Standard.StaLabel lblCurrentYearDetails;
        private VALNEVIK.Huxley.UI.Controls.Standard.StaLabel lblBackupWarning;
        private VALNEVIK.Huxley.UI.Controls.External.ExtSimpleButton btnBackup;
        private VALNEVIK.Huxley.UI.Controls.Standard.StaLabel lblPreviousYearDetails;
        private System.Windows.Forms.GroupBox grpBackup;
    }
}
