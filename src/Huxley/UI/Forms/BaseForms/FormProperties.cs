using System;
using System.Windows.Forms;
using VALNEVIK.Huxley.UI.API.Base;

namespace VALNEVIK.Huxley.UI.Forms.BaseForms
{
    /// <summary>How the window of a view looks: its caption and buttons. Changed is raised when the buttons change.</summary>
    public class FormProperties
    {
        private FormButtonsStates _formButtonsState;
        private bool _formButtonsShowLeftCustom = true;
        private string _customRight1Text = "Next >";

        public event EventHandler Changed;

        public string FormCaption { get; set; }
        public bool ShowToolStrip { get; set; }
        public ContextMenuStrip MergeContextMenu { get; set; }
        public MenuStrip MergeMainMenu { get; set; }

        public FormButtonsStates FormButtonsState
        {
            get { return _formButtonsState; }
            set { _formButtonsState = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>Whether the left custom button (a wizard's Back) shows.</summary>
        public bool FormButtonsShowLeftCustom
        {
            get { return _formButtonsShowLeftCustom; }
            set { _formButtonsShowLeftCustom = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>The text of the right custom button (a wizard's Next).</summary>
        public string CustomRight1Text
        {
            get { return _customRight1Text; }
            set { _customRight1Text = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}
