/*
 * Shows a small fixed dialog that asks where to back up the open company file. On OK it asks the
 * company file service to write the backup to the typed path, and the window then closes with the
 * button's DialogResult once the click handler has run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.UI.API.Base;

namespace VALNEVIK.Huxley.UI.Framework
{
    /// <summary>The quick back up: a path to back up to; OK has the server copy the company file there.</summary>
    public class BackUpLiteDialog : Form
    {
        public BackUpLiteDialog(IUICompanyFile companyFile)
        {
            Text = "Back up";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(460, 110);
            // The default path is the user's Personal folder plus the company file name and "
            // backup.xml", so a file named Shop gives "Shop backup.xml" in that folder.
            var path = new TextBox { Name = "txtPath", Location = new Point(12, 34), Width = 436,
                Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), companyFile.Name + " backup.xml") };
            var ok = new Button { Text = "OK", Location = new Point(292, 72), DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", Location = new Point(373, 72), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => companyFile.CreateService<ICompanyFileService>().BackUp(path.Text);
            Controls.Add(new Label { Text = "Back up the company file to:", Location = new Point(12, 12), AutoSize = true });
            Controls.Add(path);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
