/*
 * Builds a fixture for UI tests. The constructor copies the sample company file to a unique temp
 * path, lets the caller edit the XML first, and then joins the company file, the presenter and the
 * main window. Open, Click and AnswerDialogs drive the UI by performing clicks and then pumping
 * messages with Application.DoEvents. AnswerDialogs must be called before the action that shows
 * the dialogs, because it answers them from a timer. Dispose closes the view windows and the main
 * window and deletes the temp file. Tests run one at a time, and these helpers all read the
 * process-wide Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using CompanyFile;
using VALNEVIK.ARLive;
using VALNEVIK.Huxley.UI.Framework;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ARLive.Tests
{
    /// <summary>The program as Program.Main joins it, on a copy of the sample company file that the test may change.</summary>
    public sealed class TestCompanyFile : IDisposable
    {
        public TestCompanyFile(Action<XDocument> change = null)
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            var document = XDocument.Load("sample-company.xml");
            // The change runs before saving, so the company file server reads the edited XML.
            change?.Invoke(document);
            document.Save(Path);
            CompanyFile = new UICompanyFile(new CompanyFileServer(Path));
            Presenter = new UIViewPresenter(CompanyFile);
            MainWindow = Program.CreateMainWindow(CompanyFile, Presenter);
        }

        public string Path { get; }
        public UICompanyFile CompanyFile { get; }
        public UIViewPresenter Presenter { get; }
        public Form MainWindow { get; }

        /// <summary>The company file as it is now on disk.</summary>
        public XElement Saved
        {
            get { return XDocument.Load(Path).Root; }
        }

        /// <summary>Clicks a command of the main window and gives the window it opened.</summary>
        public ViewHostForm Open(string command)
        {
            // Windows that are already open are noted, so only a newly opened one is returned.
            // SingleOrDefault gives null if none opened and throws if several did.
            var before = Application.OpenForms.OfType<ViewHostForm>().ToList();
            // Only the first top-level menu is searched. Mnemonic ampersands are removed, so
            // "&Customers" matches "Customers".
            var item = ((ToolStripMenuItem)MainWindow.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>()
                .First(i => i.Text.Replace("&", string.Empty) == command);
            item.PerformClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<ViewHostForm>().Except(before).SingleOrDefault();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        public static void Click(Form window, string button)
        {
            Find<Button>(window, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Answers the modal dialogs to come, one answer each, in turn.</summary>
        public static void AnswerDialogs(params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            Form answered = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The dialog just answered is skipped, so one that is still closing is not
                // answered twice.
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != answered);
                if (dialog == null)
                    return;
                answered = dialog;
                // The timer stops when the last answer is taken, so later ticks never dequeue from
                // an empty queue.
                if (queue.Count == 1)
                    timer.Stop();
                queue.Dequeue()(dialog);
            };
            timer.Start();
        }

        /// <summary>An answer that clicks the dialog's button with this text.</summary>
        public static Action<Form> Press(string text)
        {
            return dialog => Descendants(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            // Walks the tree recursively, giving each control before its own children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        public void Dispose()
        {
            // The list is copied first, since closing forms changes OpenForms during the loop.
            foreach (var form in Application.OpenForms.OfType<ViewHostForm>().ToList())
                form.Close();
            MainWindow.Dispose();
            File.Delete(Path);
        }
    }
}
