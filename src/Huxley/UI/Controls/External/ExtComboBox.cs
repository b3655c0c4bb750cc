using System;
using DevExpress.XtraEditors;

namespace VALNEVIK.Huxley.UI.Controls.External
{
    public class ExtComboBox : ComboBoxEdit, IBindingControl
    {
        private ControlBinding _binding;

        public string BindingControlSource { get; set; }

        /// <summary>The selected index; one past the items is ignored.</summary>
        public int SelectedIndexSafe
        {
            get { return SelectedIndex; }
            set
            {
                if (value < Items.Count)
                    SelectedIndex = value;
            }
        }

        /// <summary>The drop-down's width; 0 keeps the control's own width.</summary>
        public new int DropDownWidth
        {
            get { return base.DropDownWidth; }
            set
            {
                if (value > 0)
                    base.DropDownWidth = value;
            }
        }

        public void Bind(ControlBinding binding)
        {
            _binding = binding;
            SelectedValue = binding.Value;
            binding.Changed += (s, e) => { if (!Equals(SelectedValue, binding.Value)) SelectedValue = binding.Value; };
        }

        /// <summary>The choice reaches the bound property before the SelectedIndexChanged handlers run.</summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (_binding != null && SelectedIndex >= 0)
                _binding.Push(SelectedValue);
            base.OnSelectedIndexChanged(e);
        }
    }
}
