/*
 * Grid parts built on DevExpress: ExtGridControl shows a bound list and returns the focused row,
 * ExtGridView can add a delete-button column whose clicks focus the row and raise DeleteClicked,
 * and it tells an edited row which field changed. ExtGridColumn lets a bound property such as
 * Caption follow its source's change notices.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using VALNEVIK.Huxley.UI.Model.Facades.Base;

namespace VALNEVIK.Huxley.UI.Controls.External
{
    public class ExtGridControl : GridControl, IBindingControl
    {
        public string BindingControlSource { get; set; }

        /// <summary>The grid shows the bound list.</summary>
        public void Bind(ControlBinding binding)
        {
            // The bound value becomes the data source as is; a new list assigned to the property
            // replaces it on the next Changed notice.
            DataSource = binding.Value;
            binding.Changed += (s, e) => DataSource = binding.Value;
        }

        /// <summary>The row of the focused row, or null.</summary>
        public T GetSelectedItem<T>() where T : class
        {
            var view = MainView as GridView;
            // Null when the main view is not a GridView or the focused row is not a T.
            return view == null ? null : view.GetRow(view.FocusedRowHandle) as T;
        }
    }

    public class DeleteClickedArgs : EventArgs
    {
    }

    public delegate void DeleteColumnClickedEventHandler(object sender, DeleteClickedArgs e);

    /// <summary>The product's grid view: a delete button column at DeleteColumnIndex, and row edits that raise the row's notices.</summary>
    public class ExtGridView : GridView
    {
        private const string DeleteColumnName = "DeleteColumn";

        public ExtGridView()
        {
            // Header clicks (row index below 0), other columns and rows without a valid handle are
            // ignored; on a hit the row is focused first, so a DeleteClicked handler can read it
            // as the focused row.
            Grid.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0 || Grid.Columns[e.ColumnIndex].Name != DeleteColumnName || RowHandleAt(e.RowIndex) < 0)
                    return;
                FocusedRowHandle = RowHandleAt(e.RowIndex);
                DeleteClicked?.Invoke(this, new DeleteClickedArgs());
            };
        }

        public event DeleteColumnClickedEventHandler DeleteClicked;

        public bool HasDeleteColumn { get; set; }
        public int DeleteColumnIndex { get; set; }
        public bool HasRefreshableGrid { get; set; }
        public bool AutoResizeBasedOnRows { get; set; }
        public string AllowStoreIsolateGridLayoutName { get; set; }

        protected internal override void BuildColumns()
        {
            base.BuildColumns();
            // The base builds the columns first; the delete column is added on each BuildColumns
            // only when HasDeleteColumn is set.
            if (!HasDeleteColumn)
                return;
            var deleteColumn = new DataGridViewButtonColumn { Name = DeleteColumnName, HeaderText = string.Empty, Text = "X", UseColumnTextForButtonValue = true, Width = 28 };
            // The index is capped at the column count, so DeleteColumnIndex 10 with 4 columns
            // appends it as the fifth.
            Grid.Columns.Insert(Math.Min(DeleteColumnIndex, Grid.Columns.Count), deleteColumn);
        }

        /// <summary>
        /// After a cell edit, a row that is an IUIObject raises the change notice of the column's
        /// field before the base handlers run, so listeners on the row learn of the edit.
        /// </summary>
        protected override void OnCellValueChanged(CellValueChangedEventArgs e)
        {
            (GetRow(e.RowHandle) as IUIObject)?.NotifyPropertyChanged(e.Column.FieldName);
            base.OnCellValueChanged(e);
        }
    }

    /// <summary>A grid column whose properties (Caption) can be bound; a binding follows its source's change notices.</summary>
    public class ExtGridColumn : GridColumn, IBindableComponent
    {
        private ControlBindingsCollection _dataBindings;

        public BindingContext BindingContext { get; set; } = new BindingContext();

        public ControlBindingsCollection DataBindings
        {
            get
            {
                // Created on first access, so the CollectionChanged handler is attached once.
                if (_dataBindings == null)
                {
                    _dataBindings = new ControlBindingsCollection(this);
                    _dataBindings.CollectionChanged += (s, e) =>
                    {
                        var binding = e.Element as Binding;
                        var source = binding?.DataSource as INotifyPropertyChanged;
                        // Only added bindings whose data source raises PropertyChanged are
                        // followed; the binding re-reads its value when the bound field's name
                        // comes through.
                        if (e.Action == CollectionChangeAction.Add && source != null)
                            source.PropertyChanged += (sender, args) => { if (args.PropertyName == binding.BindingMemberInfo.BindingField) binding.ReadValue(); };
                    };
                }
                return _dataBindings;
            }
        }
    }
}
