/*
 * DevExpress editors that take part in two-way binding: Bind copies the bound value in and follows
 * the binding's Changed notices, and each change in the editor is pushed to the source before the
 * base change handlers run. The picture edit and simple button add nothing.
 */
using System;
using DevExpress.XtraEditors;

namespace VALNEVIK.Huxley.UI.Controls.External
{
    public class ExtCheckEdit : CheckEdit, IBindingControl
    {
        private ControlBinding _binding;

        public string BindingControlSource { get; set; }

        /// <summary>True: the box is unticked.</summary>
        public bool NotChecked
        {
            get { return !Checked; }
            set { Checked = !value; }
        }

        public void Bind(ControlBinding binding)
        {
            _binding = binding;
            // The unboxing throws if the bound property is not bool or its value is null.
            Checked = (bool)binding.Value;
            binding.Changed += (s, e) => Checked = (bool)binding.Value;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // A change that came from the binding also lands here; Push then skips the write
            // because the value already equals the source's.
            _binding?.Push(Checked);
            base.OnCheckedChanged(e);
        }
    }

    public class ExtTextEdit : TextEdit, IBindingControl
    {
        private ControlBinding _binding;

        public string BindingControlSource { get; set; }

        public void Bind(ControlBinding binding)
        {
            _binding = binding;
            Text = Convert.ToString(binding.Value);
            binding.Changed += (s, e) => Text = Convert.ToString(binding.Value);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Only string properties are written back; other types bound to a text edit are shown
            // through Convert.ToString but never written.
            if (_binding != null && _binding.Property.PropertyType == typeof(string))
                _binding.Push(Text);
            base.OnTextChanged(e);
        }
    }

    public class ExtPictureEdit : PictureEdit
    {
    }

    public class ExtSimpleButton : SimpleButton
    {
    }
}
