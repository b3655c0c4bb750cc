namespace VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Forms
{
    partial class RollBackIntroduction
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
            lblUseText = new Huxley.UI.Controls.Standard.StaLabel();
            lblAdviceText = new Huxley.UI.Controls.Standard.StaLabel();
            lblRollBackIntentionText = new Huxley.UI.Controls.Standard.StaLabel();
            lblTransactions = new Huxley.UI.Controls.Standard.StaLabel();
            staHelpLinkLabel = new Huxley.UI.Controls.Standard.StaLinkLabel();
            ((System.ComponentModel.ISupportInitialize)AccountGridLookupEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TaxGridLookupEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CardGridLookupEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)JobGridLookupEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemGridLookupEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StdMoneyCalcEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PosOnlyMoneyCalcEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repDateEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repDateEdit.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LocationGridLookupEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ActivityGridLookupEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemActivityGridLookupEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PayrollCategoryGridLookupEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryMemoEdit).BeginInit();
            SuspendLayout();
            // 
            // inplaceEditorRepository
            // 
            inplaceEditorRepository.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { AccountGridLookupEditor, TaxGridLookupEditor, CardGridLookupEditor, JobGridLookupEditor, ItemGridLookupEditor, PayrollCategoryGridLookupEditor, StdMoneyCalcEdit, PosOnlyMoneyCalcEdit, repDateEdit, LocationGridLookupEditor, ItemActivityGridLookupEditor, ActivityGridLookupEditor, RepositoryMemoEdit });
            // 
            // lblUseText
            // 
            lblUseText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblUseText.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lblUseText.ForeColor = System.Drawing.Color.FromArgb(37, 37, 37);
            lblUseText.Location = new System.Drawing.Point(20, 39);
            lblUseText.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            lblUseText.Name = "lblUseText";
            lblUseText.Size = new System.Drawing.Size(471, 34);
            lblUseText.TabIndex = 0;
            lblUseText.Text = "Use this assistant if you need to roll back the financial year.";
            // 
            // lblAdviceText
            // 
            lblAdviceText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblAdviceText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lblAdviceText.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            lblAdviceText.Location = new System.Drawing.Point(20, 76);
            lblAdviceText.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            lblAdviceText.Name = "lblAdviceText";
            lblAdviceText.Size = new System.Drawing.Size(458, 38);
            lblAdviceText.TabIndex = 1;
            lblAdviceText.Text = "Rolling back a financial year may have compliance implications, so speak to your accountant or bookkeeper before doing this.";
            // 
            // lblRollBackIntentionText
            // 
            lblRollBackIntentionText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblRollBackIntentionText.AutoSize = true;
            lblRollBackIntentionText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lblRollBackIntentionText.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            lblRollBackIntentionText.Location = new System.Drawing.Point(20, 115);
            lblRollBackIntentionText.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            lblRollBackIntentionText.Name = "lblRollBackIntentionText";
            lblRollBackIntentionText.Size = new System.Drawing.Size(374, 48);
            lblRollBackIntentionText.TabIndex = 2;
            lblRollBackIntentionText.Text = "Rolling back will reopen your previous financial year so you can:\r\n    • create transactions\r\n    • reverse (but not edit or delete) existing transactions.";
            // 
            // lblTransactions
            // 
            lblTransactions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblTransactions.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lblTransactions.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            lblTransactions.Location = new System.Drawing.Point(20, 290);
            lblTransactions.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            lblTransactions.Name = "lblTransactions";
            lblTransactions.Size = new System.Drawing.Size(471, 36);
            lblTransactions.TabIndex = 3;
            lblTransactions.Text = "Note: Transactions dated in the current financial year won’t be affected.";
            // 
            // staHelpLinkLabel
            // 
            staHelpLinkLabel.AutoSize = true;
            staHelpLinkLabel.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            staHelpLinkLabel.Location = new System.Drawing.Point(24, 181);
            staHelpLinkLabel.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            staHelpLinkLabel.Name = "staHelpLinkLabel";
            staHelpLinkLabel.Size = new System.Drawing.Size(179, 16);
            staHelpLinkLabel.TabIndex = 4;
            staHelpLinkLabel.TabStop = true;
            staHelpLinkLabel.Text = "Learn more about rolling back";
            staHelpLinkLabel.LinkClicked += staHelpLinkLabel_LinkClicked;
            // 
            // RollBackIntroduction
            // 
            Appearance.BackColor = System.Drawing.Color.Transparent;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(staHelpLinkLabel);
            Controls.Add(lblTransactions);
            Controls.Add(lblRollBackIntentionText);
            Controls.Add(lblAdviceText);
            Controls.Add(lblUseText);
            FormProperties.FormCaption = "Introduction";
            FormProperties.ShowToolStrip = true;
            Name = "RollBackIntroduction";
            PageText = "Introduction";
            WindowHelpID = Huxley.UI.API.Base.WindowID.RollBackYear;
            ((System.ComponentModel.ISupportInitialize)AccountGridLookupEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)TaxGridLookupEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)CardGridLookupEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)JobGridLookupEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemGridLookupEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)StdMoneyCalcEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)PosOnlyMoneyCalcEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)repDateEdit.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repDateEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)LocationGridLookupEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ActivityGridLookupEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemActivityGridLookupEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)PayrollCategoryGridLookupEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryMemoEdit).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private Huxley.UI.Controls.Standard.StaLabel lblUseText;
        private Huxley.UI.Controls.Standard.StaLabel lblAdviceText;
        private Huxley.UI.Controls.Standard.StaLabel lblRollBackIntentionText;
        private Huxley.UI.Controls.Standard.StaLabel lblTransactions;
        private Huxley.UI.Controls.Standard.StaLinkLabel staHelpLinkLabel;
    }
}
