// Stand-in for the DevExpress grid that AR Live uses (replacement of an outside library, written from its callers).
// A DataGridView in virtual mode shows the bound list; cells are edited with the repository item of their column, or
// the one that CustomRowCellEdit picks; the new-item row at the bottom adds a row through the bound list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int NewItemRowHandle = -2147483647;
        public const int InvalidRowHandle = -2147483648;

        private BaseView _mainView;
        private object _dataSource;

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null)
                    value.GridControl = this;
            }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                MainView?.RefreshData();
            }
        }

        public EditorsRepositoryBase ExternalRepository { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        /// <summary>
        /// AllowFocus is never read in this stub, so the column's cells still take focus. In
        /// DevExpress, false keeps focus off the column.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumn : Component
    {
        private string _caption = string.Empty;
        private bool _visible;
        private int _visibleIndex = -1;

        public GridView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        /// <summary>
        /// Width is read only when BuildColumns lays out the columns. Setting it later changes
        /// nothing on screen until a rebuild, and widths the user drags are not written back,
        /// unlike DevExpress, where Width follows the column.
        /// </summary>
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                View?.BuildColumns();
            }
        }

        /// <summary>
        /// Visible and VisibleIndex are independent here, and a column shows only with Visible true
        /// and VisibleIndex 0 or more. In DevExpress, setting either one updates the other.
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                View?.BuildColumns();
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                _visibleIndex = value;
                View?.BuildColumns();
            }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView _view;

        public GridColumnCollection(GridView view)
        {
            _view = view;
        }

        /// <summary>
        /// Only AddRange ties columns to the view and lays them out. The Add and Remove inherited
        /// from List do neither, unlike DevExpress, whose collection attaches or detaches the
        /// column either way.
        /// </summary>
        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (var column in columns)
                column.View = _view;
            base.AddRange(columns);
            _view.BuildColumns();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public enum ScrollVisibility { Never, Always, Auto }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public abstract void RefreshData();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    /// <summary>The designer's view options; those that the grid acts on are AllowAddRows and NewItemRowPosition.</summary>
    public class GridViewOptions
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool AllowColumnMoving { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowSort { get; set; }
        public bool EnableMasterViewMode { get; set; }
        public bool ShowColumnHeaderHints { get; set; }
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }

    public class GridView : BaseView
    {
        private readonly GridViewOptions _options = new GridViewOptions();
        private IList _rows = new object[0];
        private object _newRowObject;
        private int _focusedRowHandle = GridControl.InvalidRowHandle;
        private Control _editor;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window
            };
            Grid.CellValueNeeded += (s, e) => e.Value = CellText(e.RowIndex, Grid.Columns[e.ColumnIndex].Tag as GridColumn);
            Grid.CurrentCellChanged += (s, e) => OnCurrentCellChanged();
            Grid.CellClick += (s, e) => { if (e.RowIndex >= 0) ShowEditor(); };
            Grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter) { ShowEditor(); e.Handled = true; } };
            Grid.Scroll += (s, e) => CloseEditor();
        }

        protected internal DataGridView Grid { get; }
        public GridColumnCollection Columns { get; }
        /// <summary>
        /// The EvenRow appearance is stored but never applied to the rows in this stub.
        /// </summary>
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// Every Options property returns this one shared object, unlike DevExpress, where each is
        /// its own class. Settings such as AllowSort, ShowIndicator or EnableAppearanceEvenRow are
        /// stored but change nothing, and header clicks never sort.
        /// </summary>
        public GridViewOptions OptionsBehavior => _options;
        public GridViewOptions OptionsCustomization => _options;
        public GridViewOptions OptionsDetail => _options;
        public GridViewOptions OptionsHint => _options;
        public GridViewOptions OptionsMenu => _options;
        public GridViewOptions OptionsSelection => _options;
        public GridViewOptions OptionsView => _options;
        /// <summary>
        /// Stored only; the DataGridView's scroll bars do not follow it.
        /// </summary>
        public ScrollVisibility VertScrollVisibility { get; set; }

        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CancelEventHandler ShowingEditor;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;

        public override GridControl GridControl
        {
            get { return base.GridControl; }
            set
            {
                base.GridControl = value;
                if (value != null && !value.Controls.Contains(Grid))
                    value.Controls.Add(Grid);
            }
        }

        private bool HasNewItemRow
        {
            get { return _options.AllowAddRows == DefaultBoolean.True && _options.NewItemRowPosition == NewItemRowPosition.Bottom; }
        }

        public int DataRowCount
        {
            get { return _rows.Count; }
        }

        public GridColumn FocusedColumn { get; set; }

        public int FocusedRowHandle
        {
            get { return _focusedRowHandle; }
            set
            {
                var index = value == GridControl.NewItemRowHandle ? _rows.Count : value;
                if (index >= 0 && index < Grid.RowCount && Grid.ColumnCount > 0)
                    Grid.CurrentCell = Grid.Rows[index].Cells[Grid.CurrentCell != null ? Grid.CurrentCell.ColumnIndex : 0];
                SetFocusedRow(value);
            }
        }

        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle)
                return _newRowObject;
            return rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;
        }

        private object GetRowCellValue(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            var property = row == null ? null : TypeDescriptor.GetProperties(row)[column.FieldName];
            return property?.GetValue(row);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (rowHandle == GridControl.NewItemRowHandle && _newRowObject == null)
                _newRowObject = ((IBindingList)_rows).AddNew();
            var row = GetRow(rowHandle);
            var property = row == null ? null : TypeDescriptor.GetProperties(row)[column.FieldName];
            if (property == null || (value == null && Nullable.GetUnderlyingType(property.PropertyType) == null && property.PropertyType.IsValueType))
                return;
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value != null && !type.IsInstanceOfType(value))
                value = type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type);
            property.SetValue(row, value);
            OnCellValueChanged(new CellValueChangedEventArgs(rowHandle, column));
            // From here on, the object added through AddNew is an ordinary data row and the
            // new-item row is blank again, so the next new row starts with a fresh AddNew. In
            // DevExpress, the row keeps its new-item handle until the user leaves it.
            _newRowObject = null;
            RefreshData();
        }

        protected virtual void OnCellValueChanged(CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(this, e);
        }

        public void RefreshRowCell(int rowHandle, GridColumn column)
        {
            Grid.Invalidate();
        }

        /// <summary>
        /// Removes only the focused data row, straight from the bound list, and removes nothing
        /// when the new-item row or no row is focused. DevExpress removes every selected row.
        /// </summary>
        public void DeleteSelectedRows()
        {
            if (_focusedRowHandle >= 0 && _focusedRowHandle < _rows.Count)
                _rows.RemoveAt(_focusedRowHandle);
            RefreshData();
        }

        /// <summary>The item that edits a cell: the column's, unless CustomRowCellEdit picks another.</summary>
        private RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            var args = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, args);
            return args.RepositoryItem;
        }

        public override void RefreshData()
        {
            var bindingList = _rows as IBindingList;
            if (bindingList != null)
                bindingList.ListChanged -= OnListChanged;
            _rows = (GridControl?.DataSource as IList) ?? new object[0];
            bindingList = _rows as IBindingList;
            if (bindingList != null)
                bindingList.ListChanged += OnListChanged;
            CloseEditor();
            ResetRowCount();
            Grid.Invalidate();
            OnCurrentCellChanged();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged)
                ResetRowCount();
            Grid.Invalidate();
        }

        /// <summary>Lays out the visible columns by VisibleIndex, with their captions and widths.</summary>
        protected internal virtual void BuildColumns()
        {
            CloseEditor();
            Grid.Columns.Clear();
            foreach (var column in Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex))
            {
                Grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = column.Name,
                    HeaderText = column.Caption,
                    Width = column.Width,
                    MinimumWidth = Math.Max(column.MinWidth, 5),
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Tag = column
                });
            }
            ResetRowCount();
        }

        /// <summary>The bound rows, and the new-item row below them.</summary>
        private void ResetRowCount()
        {
            var rowCount = _rows.Count + (HasNewItemRow ? 1 : 0);
            if (Grid.ColumnCount > 0 && Grid.RowCount != rowCount)
                Grid.RowCount = rowCount;
        }

        protected int RowHandleAt(int rowIndex)
        {
            return rowIndex == _rows.Count && HasNewItemRow ? GridControl.NewItemRowHandle : rowIndex;
        }

        private string CellText(int rowIndex, GridColumn column)
        {
            if (column == null)
                return null;
            var rowHandle = RowHandleAt(rowIndex);
            var value = GetRowCellValue(rowHandle, column);
            if (rowHandle == GridControl.NewItemRowHandle && _newRowObject == null)
                return string.Empty;
            var item = GetRowCellRepositoryItem(rowHandle, column);
            return item != null ? item.GetDisplayText(value) : column.DisplayFormat.Format(value);
        }

        private void OnCurrentCellChanged()
        {
            var cell = Grid.CurrentCell;
            FocusedColumn = cell == null ? null : Grid.Columns[cell.ColumnIndex].Tag as GridColumn;
            SetFocusedRow(cell == null ? GridControl.InvalidRowHandle : RowHandleAt(cell.RowIndex));
        }

        private void SetFocusedRow(int rowHandle)
        {
            if (rowHandle == _focusedRowHandle)
                return;
            _focusedRowHandle = rowHandle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(rowHandle));
        }

        /// <summary>Opens the editor of the focused cell, unless ShowingEditor cancels it.</summary>
        public void ShowEditor()
        {
            var column = FocusedColumn;
            if (column == null || !column.OptionsColumn.AllowEdit || GridControl == null || !GridControl.Enabled)
                return;
            var showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel)
                return;
            var rowHandle = _focusedRowHandle;
            var item = GetRowCellRepositoryItem(rowHandle, column);
            if (item == null || item.ReadOnly)
                return;
            CloseEditor();
            var committed = false;
            var editor = item.CreateEditor(GetRowCellValue(rowHandle, column), value =>
            {
                if (committed)
                    return;
                committed = true;
                Grid.BeginInvoke(new Action(() =>
                {
                    CloseEditor();
                    SetRowCellValue(rowHandle, column, value);
                }));
            });
            editor.Bounds = Grid.GetCellDisplayRectangle(Grid.CurrentCell.ColumnIndex, Grid.CurrentCell.RowIndex, false);
            _editor = editor;
            Grid.Controls.Add(editor);
            editor.Focus();
        }

        private void CloseEditor()
        {
            var editor = _editor;
            _editor = null;
            if (editor != null)
            {
                Grid.Controls.Remove(editor);
                editor.Dispose();
            }
        }
    }
}
