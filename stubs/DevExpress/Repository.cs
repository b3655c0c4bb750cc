// Stand-in for the DevExpress repository items that AR Live uses (replacement of an outside library, written from its
// callers). An item shows a value as text and makes the in-place editor that the grid puts over a cell.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public string NullText { get; set; } = string.Empty;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public virtual string GetDisplayText(object value)
        {
            return value == null ? NullText : DisplayFormat.Format(value);
        }

        /// <summary>Makes the editor for a value; commit is called with the new value when the user has chosen it.</summary>
        public virtual Control CreateEditor(object value, Action<object> commit)
        {
            var textBox = new TextBox { Text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture) };
            textBox.PreviewKeyDown += (s, e) => e.IsInputKey |= e.KeyCode == Keys.Enter;
            textBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) commit(ParseEditValue(textBox.Text)); };
            textBox.Leave += (s, e) => commit(ParseEditValue(textBox.Text));
            return textBox;
        }

        protected virtual object ParseEditValue(string text)
        {
            return text;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    /// <summary>
    /// Edited in the base text box, with no spin buttons, unlike the DevExpress SpinEdit.
    /// </summary>
    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public decimal MaxValue { get; set; }

        protected override object ParseEditValue(string text)
        {
            decimal value;
            if (!decimal.TryParse(text.Replace("%", string.Empty).Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                return null;
            return MaxValue != 0 && value > MaxValue ? MaxValue : value;
        }
    }

    /// <summary>
    /// Has no Items list and edits in the base text box, so no drop-down opens, unlike the
    /// DevExpress combo box item.
    /// </summary>
    public class RepositoryItemComboBox : RepositoryItem
    {
        public bool AutoComplete { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox _owner;

        public RepositoryItemCheckEdit(CheckBox owner)
        {
            _owner = owner;
        }

        public bool AutoWidth
        {
            get { return _owner.AutoSize; }
            set { _owner.AutoSize = value; }
        }

        public string Caption
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    /// <summary>A drop-down of the rows of its data source; the chosen row is the value.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public HighlightStyle HighlightedItemStyle { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = string.Empty;

        public override string GetDisplayText(object value)
        {
            if (value == null)
                return NullText;
            var display = DisplayMember.Length > 0 ? TypeDescriptor.GetProperties(value)[DisplayMember] : null;
            return display != null ? Convert.ToString(display.GetValue(value)) : base.GetDisplayText(value);
        }

        public override Control CreateEditor(object value, Action<object> commit)
        {
            var rows = new List<object>();
            foreach (var row in (DataSource as IEnumerable) ?? new object[0])
                rows.Add(row);
            var comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = DisplayMember };
            comboBox.Items.AddRange(rows.ToArray());
            comboBox.SelectedItem = rows.Find(row => Equals(row, value) || (value != null && GetDisplayText(row) == GetDisplayText(value)));
            comboBox.SelectionChangeCommitted += (s, e) => commit(comboBox.SelectedItem);
            comboBox.HandleCreated += (s, e) => comboBox.BeginInvoke(new Action(() => comboBox.DroppedDown = true));
            return comboBox;
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemTextEdit
    {
    }

    /// <summary>
    /// Edited in the base text box with no calendar, and the typed text itself is committed as the
    /// value, unlike the DevExpress DateEdit, which gives a DateTime.
    /// </summary>
    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }

    public class EditorsRepositoryBase : Component
    {
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}
