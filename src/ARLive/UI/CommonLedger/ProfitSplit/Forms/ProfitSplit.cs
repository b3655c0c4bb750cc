using System;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Controllers;
using VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Model;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Entities.ProfitSplit;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Controls.External;
using VALNEVIK.Huxley.UI.Controllers.Base;
using VALNEVIK.Huxley.UI.Forms.BaseForms;
using VALNEVIK.Huxley.UI.Framework.Utilities;
using VALNEVIK.Huxley.Utilities.Reflection;
using DevExpress.XtraEditors.Repository;

namespace VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Forms
{
    [System.CodeDom.Compiler.GeneratedCode("CodeSmith", "5.3.4")]
    public class ProfitSplit : BaseViewWithRepository
    {
        private System.ComponentModel.IContainer components;
        private VALNEVIK.Huxley.UI.Controls.Standard.StaLabel lblEntityType;
        private VALNEVIK.Huxley.UI.Controls.External.ExtComboBox cmbEntityType;
        private VALNEVIK.Huxley.UI.Controls.External.ExtGridControl grdAllocations;
        private VALNEVIK.Huxley.UI.Controls.External.ExtGridView grdvAllocations;
        private VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn grdcPersonHeaderAccount;
        private VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn grdcPersonHeaderAccountName;
        private VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn grdcAllocate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemAllocationTypeLookUpEdit;
        private VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn grdcAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemPercentage;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemBlank;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemRemainderTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemPercentageRemainder;
        private VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn grdcRetainedEarningsAccount;
        private VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn grdcRetainedEarningsAccountName;
        private VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn grdcCurrentEarningsAccount;
        private VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn grdcCurrentEarningsAccountName;
        private VALNEVIK.Huxley.UI.Controls.External.ExtTextEdit txtPercentageTotalErrorBlinky;
        private VALNEVIK.Huxley.UI.Controls.Standard.StaMenuStrip ProfitSplitMenu;
        private VALNEVIK.Huxley.UI.Controls.Standard.StaToolStripItem editToolStripMenuItem;
        private VALNEVIK.Huxley.UI.Controls.Standard.StaToolStripItem mnuDeleteProfitSplit;
        private VALNEVIK.Huxley.UI.Controls.Standard.StaContextMenuStrip ProfitSplitContextMenu;
        private VALNEVIK.Huxley.UI.Controls.Standard.StaToolStripItem mnuDeleteProfitSplt;

        public ProfitSplit()
        {
            InitializeComponent();

            RepositoryFilters.DefaultSelectFirstAccountType = AccountType.Profit;
        }

        public ProfitSplitController Controller
        {
            get { return (ProfitSplitController)base.Controller; }
        }

        protected override void BindContainer()
        {
            base.BindControls(Controller.DataRecord);
        }

        protected override void SetupContainer()
        {
            grdvAllocations.HasRefreshableGrid = false;
            RepositoryFilters.ShowAccountList = VALNEVIK.Huxley.UI.API.Enums.AccountListType.Forced_ProfitAndLoss;
            RefreshInplaceEditorAccountDataSource(true);
            SetupEntityTypeList();
            SetupAllocationTotalBlinky();
            grdcPersonHeaderAccount.DataBindings.Clear();
            grdcPersonHeaderAccount.DataBindings.Add("Caption", Controller.DataRecord, ObjectDescriber.GetName(() => Controller.DataRecord.PersonHeaderCaption));
        }

        private void SetupEntityTypeList()
        {
            cmbEntityType.ValueMember = "Key";
            cmbEntityType.DisplayMember = "Value";
            var entityTypes = Controller.GetEntityTypes();
            cmbEntityType.DataSource = entityTypes;
            cmbEntityType.Enabled = entityTypes.Count() > 1;
        }

        private void SetupAllocationTotalBlinky()
        {
            txtPercentageTotalErrorBlinky.Location = new System.Drawing.Point(grdAllocations.Location.X + grdAllocations.Size.Width - 78,
                                                  txtPercentageTotalErrorBlinky.Location.Y);
            txtPercentageTotalErrorBlinky.Size = new System.Drawing.Size(1, 1);
        }

        public override void RefreshContainer()
        {
            grdAllocations.Enabled = !Controller.IsCompanyEntity;
        }

        public override void OnOkClicked(ButtonClickedArgs args)
        {
            var result = SaveChanges(Controller.DataRecord);
            args.FireNotification = result.HasBeenEdited;
            args.CloseForm = result.SaveSuccess;
        }

        protected override void ApplyCustomState()
        {
            base.ApplyCustomState();
            grdcPersonHeaderAccountName.Visible = false;
            grdcRetainedEarningsAccountName.Visible = false;
            grdcCurrentEarningsAccountName.Visible = false;
        }

        private void grdvAllocations_DeleteClicked(object sender, DeleteClickedArgs e)
        {
            DeleteCurrentAllocation();
        }

        private void DeleteCurrentAllocation()
        {
            if (Controller.DataRecord.ProfitSplitAllocationList.Count == 1)
            {
                var firstAllocation = Controller.DataRecord.ProfitSplitAllocationList.First();
                firstAllocation.PersonHeaderAccount = null;
                firstAllocation.RetainedEarningsAccount = null;
                firstAllocation.CurrentEarningsAccount = null;
                firstAllocation.AllocationValue = 100;
            }
            else if (Controller.DataRecord.ProfitSplitAllocationList.Count > 1)
            {
                grdvAllocations.DeleteSelectedRows();
            }
            System.Windows.Forms.SendKeys.Send("+{TAB}");
        }

        private UIProfitSplitAllocation CurrentlySelectedRuleAllocation
        {
            get { return grdAllocations.GetSelectedItem<UIProfitSplitAllocation>(); }
        }

        private void grdvAllocations_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var prev = CurrentlySelectedRuleAllocation;
            if (prev != null && prev.AllocationValue == decimal.Zero)
            {
                prev.AllocationValue = Controller.DataRecord.AllocationRemainder;
                grdvAllocations.RefreshRowCell(e.FocusedRowHandle, grdcAmount);
            }
        }

        private void grdvAllocations_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            UIProfitSplitAllocation row = grdvAllocations.GetRow(e.RowHandle) as UIProfitSplitAllocation;
            if (e.Column == grdcAllocate)
            {
                SetRepositoryItemForAllocationType(e, row);
            }
            else if (e.Column == grdcAmount)
            {
                SetRepositoryItemForAmount(e, row);
            }
        }

        private void SetRepositoryItemForAllocationType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, UIProfitSplitAllocation row)
        {
            if (row == null || row.CurrentEarningsAccount == null)
            {
                e.RepositoryItem = repositoryItemBlank;
            }
            else
            {
                e.RepositoryItem = repositoryItemAllocationTypeLookUpEdit;
            }
        }

        private void SetRepositoryItemForAmount(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, UIProfitSplitAllocation row)
        {
            if (row == null || (e.RowHandle < 0 && row.CurrentEarningsAccount == null))
            {
                e.RepositoryItem = repositoryItemPercentage;
            }
            else
            {
                if (row.AllocationType == ProfitSplitAllocationType.Percentage)
                {
                    e.RepositoryItem = repositoryItemPercentage;
                }
                else
                {
                    e.RepositoryItem = StdMoneyCalcEdit;
                }

                int maxLineNumber = Controller.DataRecord.ProfitSplitAllocationList.Max(a => a.LineNumber);

                if (row.LineNumber == maxLineNumber)
                {
                    if (row.AllocationType == ProfitSplitAllocationType.Percentage && row.AllocationValue == 100)
                    {
                        e.RepositoryItem = repositoryItemPercentageRemainder;
                    }
                    else if (row.AllocationType == ProfitSplitAllocationType.FundsTransfer && row.AllocationValue == 0)
                    {
                        e.RepositoryItem = repositoryItemRemainderTextEdit;
                    }
                }
            }
        }

        private void grdvAllocations_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var focusedColumn = grdvAllocations.FocusedColumn;
            if (focusedColumn == grdcPersonHeaderAccount)
            {
                RepositoryFilters.ShowAccountsByParentIds = null;
                RepositoryFilters.ShowAccountList = VALNEVIK.Huxley.UI.API.Enums.AccountListType.Forced_ProfitAndLoss;
                RefreshInplaceEditorAccountDataSource(true);
            }

            var allocation = grdvAllocations.GetRow(grdvAllocations.FocusedRowHandle) as UIProfitSplitAllocation;
            if (allocation == null && focusedColumn != grdcPersonHeaderAccount)
            {
                e.Cancel = true;
            }

            if (allocation != null)
            {
                if (focusedColumn != grdcPersonHeaderAccount && allocation.PersonHeaderAccount == null)
                {
                    e.Cancel = true;
                    return;
                }

                if (focusedColumn == grdcRetainedEarningsAccount || focusedColumn == grdcCurrentEarningsAccount)
                {
                    if (allocation.PersonHeaderAccount != null)
                    {
                        RepositoryFilters.ShowAccountsByParentIds = new int[] { allocation.PersonHeaderAccount.Id };
                    }
                    RepositoryFilters.ShowAccountList = VALNEVIK.Huxley.UI.API.Enums.AccountListType.Forced_Balance;
                    RefreshInplaceEditorAccountDataSource(true);
                }
            }
        }

        private void grdvAllocations_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == grdcCurrentEarningsAccount && e.RowHandle < 0)
            {
                grdvAllocations.RefreshRowCell(grdvAllocations.DataRowCount - 1, grdcAmount);
            }
        }

        private void mnuDeleteProfitSplit_Click(object sender, EventArgs e)
        {
            DeleteItem(Controller.DataRecord);
            CloseForm();
        }

        private void cmbEntityType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            RefreshContainer();
        }

        #region Add Account Options
        protected override bool IsAccountEasyAddButtonVisible
        {
            get { return false; }
        }

        protected override bool IsAccountAddButtonVisible
        {
            get { return false; }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblEntityType = new VALNEVIK.Huxley.UI.Controls.Standard.StaLabel();
            this.cmbEntityType = new VALNEVIK.Huxley.UI.Controls.External.ExtComboBox();
            this.grdAllocations = new VALNEVIK.Huxley.UI.Controls.External.ExtGridControl();
            this.grdvAllocations = new VALNEVIK.Huxley.UI.Controls.External.ExtGridView();
            this.grdcPersonHeaderAccount = new VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn();
            this.grdcPersonHeaderAccountName = new VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn();
            this.grdcRetainedEarningsAccount = new VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn();
            this.grdcRetainedEarningsAccountName = new VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn();
            this.grdcCurrentEarningsAccount = new VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn();
            this.grdcCurrentEarningsAccountName = new VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn();
            this.grdcAllocate = new VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn();
            this.repositoryItemAllocationTypeLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.grdcAmount = new VALNEVIK.Huxley.UI.Controls.External.ExtGridColumn();
            this.repositoryItemPercentage = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemBlank = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemRemainderTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPercentageRemainder = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.txtPercentageTotalErrorBlinky = new VALNEVIK.Huxley.UI.Controls.External.ExtTextEdit();
            this.ProfitSplitMenu = new VALNEVIK.Huxley.UI.Controls.Standard.StaMenuStrip();
            this.editToolStripMenuItem = new VALNEVIK.Huxley.UI.Controls.Standard.StaToolStripItem();
            this.mnuDeleteProfitSplit = new VALNEVIK.Huxley.UI.Controls.Standard.StaToolStripItem();
            this.ProfitSplitContextMenu = new VALNEVIK.Huxley.UI.Controls.Standard.StaContextMenuStrip(this.components);
            this.mnuDeleteProfitSplt = new VALNEVIK.Huxley.UI.Controls.Standard.StaToolStripItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbEntityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAllocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvAllocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAllocationTypeLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBlank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRemainderTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPercentageRemainder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentageTotalErrorBlinky.Properties)).BeginInit();
            this.ProfitSplitMenu.SuspendLayout();
            this.ProfitSplitContextMenu.SuspendLayout();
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
            // lblEntityType
            // 
            this.lblEntityType.AutoSize = true;
            this.lblEntityType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEntityType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEntityType.Location = new System.Drawing.Point(20, 23);
            this.lblEntityType.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.lblEntityType.Name = "lblEntityType";
            this.lblEntityType.Size = new System.Drawing.Size(66, 13);
            this.lblEntityType.TabIndex = 0;
            this.lblEntityType.Text = "Entity Type:";
            // 
            // cmbEntityType
            // 
            this.cmbEntityType.BindingControlSource = "CompanyType";
            this.cmbEntityType.DataSource = null;
            this.cmbEntityType.DisplayMember = "Value";
            this.cmbEntityType.DropDownWidth = 0;
            this.cmbEntityType.FormattingEnabled = true;
            this.cmbEntityType.Location = new System.Drawing.Point(90, 20);
            this.cmbEntityType.Margin = new System.Windows.Forms.Padding(3, 8, 0, 0);
            this.cmbEntityType.Name = "cmbEntityType";
            this.cmbEntityType.Properties.AutoComplete = false;
            this.cmbEntityType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEntityType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbEntityType.SelectedIndexSafe = -1;
            this.cmbEntityType.SelectedValue = null;
            this.cmbEntityType.Size = new System.Drawing.Size(137, 20);
            this.cmbEntityType.TabIndex = 1;
            this.cmbEntityType.ValueMember = "Key";
            this.cmbEntityType.SelectedIndexChanged += new System.EventHandler(this.cmbEntityType_SelectedIndexChanged);
            // 
            // grdAllocations
            // 
            this.grdAllocations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAllocations.BindingControlSource = "ProfitSplitAllocationList";
            this.grdAllocations.ExternalRepository = this.inplaceEditorRepository;
            this.grdAllocations.Location = new System.Drawing.Point(20, 60);
            this.grdAllocations.MainView = this.grdvAllocations;
            this.grdAllocations.Margin = new System.Windows.Forms.Padding(0);
            this.grdAllocations.Name = "grdAllocations";
            this.grdAllocations.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPercentage,
            this.repositoryItemBlank,
            this.repositoryItemAllocationTypeLookUpEdit,
            this.repositoryItemRemainderTextEdit,
            this.repositoryItemPercentageRemainder});
            this.grdAllocations.Size = new System.Drawing.Size(760, 270);
            this.grdAllocations.TabIndex = 2;
            this.grdAllocations.ViewCollection.AddRange(new BaseView[] {
            this.grdvAllocations});
            // 
            // grdvAllocations
            // 
            this.grdvAllocations.AllowStoreIsolateGridLayoutName = null;
            this.grdvAllocations.Appearance.EvenRow.BackColor = System.Drawing.Color.LightGray;
            this.grdvAllocations.AutoResizeBasedOnRows = false;
            this.grdvAllocations.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcPersonHeaderAccount,
            this.grdcPersonHeaderAccountName,
            this.grdcRetainedEarningsAccount,
            this.grdcRetainedEarningsAccountName,
            this.grdcCurrentEarningsAccount,
            this.grdcCurrentEarningsAccountName,
            this.grdcAllocate,
            this.grdcAmount});
            this.grdvAllocations.DeleteColumnIndex = 4;
            this.grdvAllocations.GridControl = this.grdAllocations;
            this.grdvAllocations.HasDeleteColumn = true;
            this.grdvAllocations.Name = "grdvAllocations";
            this.grdvAllocations.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.grdvAllocations.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvAllocations.OptionsCustomization.AllowColumnMoving = false;
            this.grdvAllocations.OptionsCustomization.AllowFilter = false;
            this.grdvAllocations.OptionsCustomization.AllowGroup = false;
            this.grdvAllocations.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdvAllocations.OptionsCustomization.AllowSort = false;
            this.grdvAllocations.OptionsDetail.EnableMasterViewMode = false;
            this.grdvAllocations.OptionsHint.ShowColumnHeaderHints = false;
            this.grdvAllocations.OptionsMenu.EnableColumnMenu = false;
            this.grdvAllocations.OptionsMenu.EnableFooterMenu = false;
            this.grdvAllocations.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdvAllocations.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdvAllocations.OptionsView.EnableAppearanceEvenRow = true;
            this.grdvAllocations.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.grdvAllocations.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvAllocations.OptionsView.ShowGroupPanel = false;
            this.grdvAllocations.OptionsView.ShowIndicator = false;
            this.grdvAllocations.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdvAllocations.DeleteClicked += new VALNEVIK.Huxley.UI.Controls.External.DeleteColumnClickedEventHandler(this.grdvAllocations_DeleteClicked);
            this.grdvAllocations.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvAllocations_CustomRowCellEdit);
            this.grdvAllocations.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvAllocations_ShowingEditor);
            this.grdvAllocations.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvAllocations_FocusedRowChanged);
            this.grdvAllocations.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvAllocations_CellValueChanged);
            // 
            // grdcPersonHeaderAccount
            // 
            this.grdcPersonHeaderAccount.AppearanceCell.Options.UseTextOptions = true;
            this.grdcPersonHeaderAccount.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grdcPersonHeaderAccount.Caption = "Header Account";
            this.grdcPersonHeaderAccount.ColumnEdit = this.AccountGridLookupEditor;
            this.grdcPersonHeaderAccount.FieldName = "PersonHeaderAccount";
            this.grdcPersonHeaderAccount.MinWidth = 150;
            this.grdcPersonHeaderAccount.Name = "grdcPersonHeaderAccount";
            this.grdcPersonHeaderAccount.Visible = true;
            this.grdcPersonHeaderAccount.VisibleIndex = 0;
            this.grdcPersonHeaderAccount.Width = 200;
            // 
            // grdcPersonHeaderAccountName
            // 
            this.grdcPersonHeaderAccountName.AppearanceCell.Options.UseTextOptions = true;
            this.grdcPersonHeaderAccountName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grdcPersonHeaderAccountName.Caption = "Name";
            this.grdcPersonHeaderAccountName.FieldName = "PersonHeaderAccountName";
            this.grdcPersonHeaderAccountName.Name = "grdcPersonHeaderAccountName";
            this.grdcPersonHeaderAccountName.OptionsColumn.AllowEdit = false;
            this.grdcPersonHeaderAccountName.OptionsColumn.AllowFocus = false;
            this.grdcPersonHeaderAccountName.Width = 100;
            // 
            // grdcRetainedEarningsAccount
            // 
            this.grdcRetainedEarningsAccount.AppearanceCell.Options.UseTextOptions = true;
            this.grdcRetainedEarningsAccount.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grdcRetainedEarningsAccount.Caption = "Retained Earnings Account";
            this.grdcRetainedEarningsAccount.ColumnEdit = this.AccountGridLookupEditor;
            this.grdcRetainedEarningsAccount.FieldName = "RetainedEarningsAccount";
            this.grdcRetainedEarningsAccount.MinWidth = 150;
            this.grdcRetainedEarningsAccount.Name = "grdcRetainedEarningsAccount";
            this.grdcRetainedEarningsAccount.Visible = true;
            this.grdcRetainedEarningsAccount.VisibleIndex = 1;
            this.grdcRetainedEarningsAccount.Width = 150;
            // 
            // grdcRetainedEarningsAccountName
            // 
            this.grdcRetainedEarningsAccountName.AppearanceCell.Options.UseTextOptions = true;
            this.grdcRetainedEarningsAccountName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grdcRetainedEarningsAccountName.Caption = "Name";
            this.grdcRetainedEarningsAccountName.FieldName = "RetainedEarningsAccountName";
            this.grdcRetainedEarningsAccountName.Name = "grdcRetainedEarningsAccountName";
            this.grdcRetainedEarningsAccountName.Width = 100;
            // 
            // grdcCurrentEarningsAccount
            // 
            this.grdcCurrentEarningsAccount.AppearanceCell.Options.UseTextOptions = true;
            this.grdcCurrentEarningsAccount.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grdcCurrentEarningsAccount.Caption = "Current Earnings Account";
            this.grdcCurrentEarningsAccount.ColumnEdit = this.AccountGridLookupEditor;
            this.grdcCurrentEarningsAccount.FieldName = "CurrentEarningsAccount";
            this.grdcCurrentEarningsAccount.MinWidth = 150;
            this.grdcCurrentEarningsAccount.Name = "grdcCurrentEarningsAccount";
            this.grdcCurrentEarningsAccount.Visible = true;
            this.grdcCurrentEarningsAccount.VisibleIndex = 2;
            this.grdcCurrentEarningsAccount.Width = 150;
            // 
            // grdcCurrentEarningsAccountName
            // 
            this.grdcCurrentEarningsAccountName.AppearanceCell.Options.UseTextOptions = true;
            this.grdcCurrentEarningsAccountName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grdcCurrentEarningsAccountName.Caption = "Name";
            this.grdcCurrentEarningsAccountName.FieldName = "CurrentEarningsAccountName";
            this.grdcCurrentEarningsAccountName.Name = "grdcCurrentEarningsAccountName";
            this.grdcCurrentEarningsAccountName.Width = 100;
            // 
            // grdcAllocate
            // 
            this.grdcAllocate.AppearanceCell.Options.UseTextOptions = true;
            this.grdcAllocate.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grdcAllocate.Caption = "Allocate";
            this.grdcAllocate.ColumnEdit = this.repositoryItemAllocationTypeLookUpEdit;
            this.grdcAllocate.FieldName = "AllocationType";
            this.grdcAllocate.Name = "grdcAllocate";
            this.grdcAllocate.Width = 135;
            // 
            // repositoryItemAllocationTypeLookUpEdit
            // 
            this.repositoryItemAllocationTypeLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemAllocationTypeLookUpEdit.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.repositoryItemAllocationTypeLookUpEdit.Name = "repositoryItemAllocationTypeLookUpEdit";
            // 
            // grdcAmount
            // 
            this.grdcAmount.AppearanceCell.Options.UseTextOptions = true;
            this.grdcAmount.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grdcAmount.Caption = "Amount";
            this.grdcAmount.ColumnEdit = this.repositoryItemPercentage;
            this.grdcAmount.DisplayFormat.FormatString = "P2";
            this.grdcAmount.FieldName = "AllocationValue";
            this.grdcAmount.Name = "grdcAmount";
            this.grdcAmount.Visible = true;
            this.grdcAmount.VisibleIndex = 3;
            this.grdcAmount.Width = 100;
            // 
            // repositoryItemPercentage
            // 
            this.repositoryItemPercentage.AutoHeight = false;
            this.repositoryItemPercentage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemPercentage.DisplayFormat.FormatString = "P2";
            this.repositoryItemPercentage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemPercentage.EditFormat.FormatString = "P2";
            this.repositoryItemPercentage.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemPercentage.Mask.EditMask = "P2";
            this.repositoryItemPercentage.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemPercentage.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemPercentage.Name = "repositoryItemPercentage";
            // 
            // repositoryItemBlank
            // 
            this.repositoryItemBlank.AutoHeight = false;
            this.repositoryItemBlank.Name = "repositoryItemBlank";
            this.repositoryItemBlank.ReadOnly = true;
            // 
            // repositoryItemRemainderTextEdit
            // 
            this.repositoryItemRemainderTextEdit.AutoHeight = false;
            this.repositoryItemRemainderTextEdit.DisplayFormat.FormatString = "Remainder;Remainder;Remainder";
            this.repositoryItemRemainderTextEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemRemainderTextEdit.EditFormat.FormatString = "C2";
            this.repositoryItemRemainderTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemRemainderTextEdit.Name = "repositoryItemRemainderTextEdit";
            this.repositoryItemRemainderTextEdit.NullText = "Remainder";
            // 
            // repositoryItemPercentageRemainder
            // 
            this.repositoryItemPercentageRemainder.AutoHeight = false;
            this.repositoryItemPercentageRemainder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemPercentageRemainder.DisplayFormat.FormatString = "Remainder;Remainder;Remainder";
            this.repositoryItemPercentageRemainder.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemPercentageRemainder.EditFormat.FormatString = "P2";
            this.repositoryItemPercentageRemainder.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemPercentageRemainder.Mask.EditMask = "P2";
            this.repositoryItemPercentageRemainder.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemPercentageRemainder.Name = "repositoryItemPercentageRemainder";
            // 
            // txtPercentageTotalErrorBlinky
            // 
            this.txtPercentageTotalErrorBlinky.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPercentageTotalErrorBlinky.BindingControlSource = "AdvancedPercentageTotalBlinky";
            this.txtPercentageTotalErrorBlinky.Location = new System.Drawing.Point(693, 68);
            this.txtPercentageTotalErrorBlinky.Margin = new System.Windows.Forms.Padding(0);
            this.txtPercentageTotalErrorBlinky.Name = "txtPercentageTotalErrorBlinky";
            this.txtPercentageTotalErrorBlinky.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPercentageTotalErrorBlinky.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.txtPercentageTotalErrorBlinky.Properties.AutoHeight = false;
            this.txtPercentageTotalErrorBlinky.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPercentageTotalErrorBlinky.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPercentageTotalErrorBlinky.Size = new System.Drawing.Size(10, 10);
            this.txtPercentageTotalErrorBlinky.TabIndex = 3;
            this.txtPercentageTotalErrorBlinky.TabStop = false;
            // 
            // ProfitSplitMenu
            // 
            this.ProfitSplitMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem});
            this.ProfitSplitMenu.Location = new System.Drawing.Point(0, 0);
            this.ProfitSplitMenu.Name = "ProfitSplitMenu";
            this.ProfitSplitMenu.Size = new System.Drawing.Size(800, 24);
            this.ProfitSplitMenu.TabIndex = 82;
            this.ProfitSplitMenu.Text = "staMenuStrip1";
            this.ProfitSplitMenu.Visible = false;
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDeleteProfitSplit});
            this.editToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.editToolStripMenuItem.MergeIndex = 1;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // mnuDeleteProfitSplit
            // 
            this.mnuDeleteProfitSplit.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.mnuDeleteProfitSplit.MergeIndex = 6;
            this.mnuDeleteProfitSplit.Name = "mnuDeleteProfitSplit";
            this.mnuDeleteProfitSplit.Size = new System.Drawing.Size(165, 22);
            this.mnuDeleteProfitSplit.Text = "D&elete Profit Split";
            this.mnuDeleteProfitSplit.Visible = false;
            this.mnuDeleteProfitSplit.Click += new System.EventHandler(this.mnuDeleteProfitSplit_Click);
            // 
            // ProfitSplitContextMenu
            // 
            this.ProfitSplitContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDeleteProfitSplt});
            this.ProfitSplitContextMenu.Name = "RuleDetailContextMenu";
            this.ProfitSplitContextMenu.Size = new System.Drawing.Size(166, 26);
            // 
            // mnuDeleteProfitSplt
            // 
            this.mnuDeleteProfitSplt.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuDeleteProfitSplt.MergeIndex = 0;
            this.mnuDeleteProfitSplt.Name = "mnuDeleteProfitSplt";
            this.mnuDeleteProfitSplt.Size = new System.Drawing.Size(165, 22);
            this.mnuDeleteProfitSplt.Text = "Delete Profit Split";
            this.mnuDeleteProfitSplt.Visible = false;
            this.mnuDeleteProfitSplt.Click += new System.EventHandler(this.mnuDeleteProfitSplit_Click);
            // 
            // ProfitSplit
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProfitSplitMenu);
            this.Controls.Add(this.txtPercentageTotalErrorBlinky);
            this.Controls.Add(this.grdAllocations);
            this.Controls.Add(this.cmbEntityType);
            this.Controls.Add(this.lblEntityType);
            this.FormProperties.FormButtonsState = VALNEVIK.Huxley.UI.API.Base.FormButtonsStates.Cancel_OK;
            this.FormProperties.FormCaption = "Profit/Loss Distribution";
            this.FormProperties.MergeContextMenu = this.ProfitSplitContextMenu;
            this.FormProperties.MergeMainMenu = this.ProfitSplitMenu;
            this.FormProperties.ShowToolStrip = true;
            this.Name = "ProfitSplit";
            this.Size = new System.Drawing.Size(800, 350);
            this.WindowHelpContextID = 5;
            this.WindowHelpID = VALNEVIK.Huxley.UI.API.Base.WindowID.ProfitSplit;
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbEntityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAllocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvAllocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAllocationTypeLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBlank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRemainderTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPercentageRemainder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentageTotalErrorBlinky.Properties)).EndInit();
            this.ProfitSplitMenu.ResumeLayout(false);
            this.ProfitSplitMenu.PerformLayout();
            this.ProfitSplitContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code

        protected override void ApplyUACPolicy()
        {
            base.ApplyUACPolicy();

            Dictionary<SystemEntitlementId, ICanForceDisabled[]> UACControls = new Dictionary<SystemEntitlementId, ICanForceDisabled[]>
                    {
                        {SystemEntitlementId.UnpostedTransactionOptions, new ICanForceDisabled[] {this}}
                    };
            UACImplementation.ApplyDisable(new ICanForceDisabled[] { this }, UACControls, HasUACEntitlement);
        }

        protected override SystemEntitlementId FormEntitlement
        {
            get { return SystemEntitlementId.UnpostedTransactionOptions; }
        }


        protected override void ApplyLFSPolicy()
        {
            base.ApplyLFSPolicy();
        }

        protected override bool AllowedToAccessLFS()
        {
            if (!base.AllowedToAccessLFS())
                return false;

            return true;
        }

    }
}
