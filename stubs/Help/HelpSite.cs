// Stand-in for the product's help site: F1 in a view opens a plain window that names the help topic of the view.
using System.Drawing;
using System.Windows.Forms;

namespace Help
{
    public static class HelpSite
    {
        public static void ShowTopic(string topic)
        {
            var window = new Form { Text = "Help - " + topic, ClientSize = new Size(360, 120), StartPosition = FormStartPosition.CenterScreen };
            window.Controls.Add(new Label { Text = "Help topic: " + topic, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            window.Show();
        }
    }
}
