/*
 * Hosts a view in its own window with a bar of buttons along the bottom. Each button builds a
 * ButtonClickedArgs, hands it to the view's handler and closes the window if the handler sets
 * CloseForm. Which buttons show follows the view's FormProperties and is recomputed whenever it
 * raises Changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Forms.BaseForms;

namespace VALNEVIK.Huxley.UI.Framework
{
    /// <summary>The window of a view: its caption, and the buttons that its FormProperties ask for.</summary>
    public class ViewHostForm : Form
    {
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(6) };
        private readonly Button _cancel;
        private readonly Button _finish;
        private readonly Button _next;
        private readonly Button _ok;
        private readonly Button _back;

        public ViewHostForm(BaseViewContainer view)
        {
            View = view;
            Text = view.FormProperties.FormCaption;
            // The client area is at least 640 by 360, plus the 40-pixel bar, so a 500 by 400 view
            // gives 640 by 440.
            ClientSize = new Size(Math.Max(view.Width, 640), Math.Max(view.Height, 360) + _buttons.Height);
            StartPosition = FormStartPosition.CenterScreen;
            // The bar flows right to left, so Cancel, added first, sits rightmost and Back
            // leftmost.
            _cancel = AddButton("Cancel", args => args.CloseForm = true);
            _finish = AddButton("Finish", view.OnFinishClicked);
            _next = AddButton("Next >", view.OnCustomRight1Clicked);
            _ok = AddButton("OK", view.OnOkClicked);
            _back = AddButton("< Back", view.OnCustomLeft1Clicked);
            view.Dock = DockStyle.Fill;
            // The view is added before the bar, so the bar docks to the bottom first and the view
            // fills what is left.
            Controls.Add(view);
            Controls.Add(_buttons);
            view.FormProperties.Changed += (s, e) => ShowButtons();
            ShowButtons();
        }

        public BaseViewContainer View { get; }

        private Button AddButton(string text, Action<ButtonClickedArgs> clicked)
        {
            var button = new Button { Text = text, AutoSize = true, Name = text };
            button.Click += (s, e) =>
            {
                var args = new ButtonClickedArgs();
                clicked(args);
                if (args.CloseForm)
                    Close();
            };
            _buttons.Controls.Add(button);
            return button;
        }

        private void ShowButtons()
        {
            var properties = View.FormProperties;
            var state = properties.FormButtonsState;
            // Cancel_OK shows OK and Cancel; Back_Next_Cancel shows Next, Cancel and Back when
            // FormButtonsShowLeftCustom allows it; Finish shows Finish alone; any other state
            // shows only Cancel.
            _ok.Visible = state == FormButtonsStates.Cancel_OK;
            _ok.Enabled = !View.ForceDisabled;
            _next.Visible = state == FormButtonsStates.Back_Next_Cancel;
            _next.Text = properties.CustomRight1Text;
            _back.Visible = state == FormButtonsStates.Back_Next_Cancel && properties.FormButtonsShowLeftCustom;
            _cancel.Visible = state != FormButtonsStates.Finish;
            _finish.Visible = state == FormButtonsStates.Finish;
        }
    }
}
