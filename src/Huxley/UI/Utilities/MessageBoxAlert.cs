/*
 * Builds and shows a modal message box with a caption taken from the alert type, an optional bold
 * header, the message and two buttons chosen by MessageBoxAlertButtons. The short Show overload
 * passes empty strings, so every button keeps its default text.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VALNEVIK.Huxley.UI.Utilities
{
    public enum MessageBoxAlertType
    {
        Information,
        Warning,
        Error
    }

    public enum MessageBoxAlertButtons
    {
        OKCancel,
        YesNo
    }

    /// <summary>The product's message box: an optional header, the message, and buttons whose texts may be the caller's own.</summary>
    public static class MessageBoxAlert
    {
        public static DialogResult Show(MessageBoxAlertType type, string message, MessageBoxAlertButtons buttons)
        {
            return Show(type, message, string.Empty, buttons, string.Empty, string.Empty, string.Empty);
        }

        /// <summary>button1Text, button2Text and button3Text replace the texts of the first, middle and last buttons.</summary>
        public static DialogResult Show(MessageBoxAlertType type, string message, string header, MessageBoxAlertButtons buttons,
            string button1Text, string button2Text, string button3Text)
        {
            // Each array has three slots matching the three text arguments; the middle slot has no
            // result, so no button is made for it.
            var results = buttons == MessageBoxAlertButtons.YesNo
                ? new[] { DialogResult.Yes, DialogResult.None, DialogResult.No }
                : new[] { DialogResult.OK, DialogResult.None, DialogResult.Cancel };
            var texts = new[] { button1Text, button2Text, button3Text };

            using (var form = new Form { Text = type.ToString(), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(440, 170) })
            {
                var buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(6) };
                // Walking backwards into a right-to-left panel puts the last slot rightmost, so
                // the buttons read Yes No or OK Cancel from left to right.
                for (var i = results.Length - 1; i >= 0; i--)
                {
                    if (results[i] == DialogResult.None)
                        continue;
                    // An empty text falls back to the result's name, for example "Cancel".
                    var text = string.IsNullOrEmpty(texts[i]) ? results[i].ToString() : texts[i];
                    buttonPanel.Controls.Add(new Button { Text = text, DialogResult = results[i], AutoSize = true });
                }
                form.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, Padding = new Padding(12) });
                if (!string.IsNullOrEmpty(header))
                    form.Controls.Add(new Label { Text = header, Dock = DockStyle.Top, Height = 32, Padding = new Padding(12, 10, 12, 0), Font = new Font(Control.DefaultFont, FontStyle.Bold) });
                // The panel is added last, so it and the header dock before the message fills the
                // rest.
                form.Controls.Add(buttonPanel);
                // The last button in the panel belongs to the first slot, so Enter gives Yes or
                // OK; closing from the title bar gives Cancel.
                form.AcceptButton = buttonPanel.Controls.OfType<Button>().Last();
                return form.ShowDialog();
            }
        }
    }
}
