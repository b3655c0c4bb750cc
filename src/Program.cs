/*
 * Starts a Windows Forms application for the company file built from the first command-line
 * argument, and gives it a main window whose Accounts menu holds three commands. Main wraps a
 * CompanyFileServer in a UICompanyFile, makes one UIViewPresenter over it and passes both to
 * CreateMainWindow. Each command, when clicked, builds a new form, controller and context over
 * that same company file and hands the three to the presenter's ShowUIView.
 */
using System;
using System.Windows.Forms;
using CompanyFile;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Context;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Controllers;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Forms;
using VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Context;
using VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Controllers;
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Context;
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Controllers;
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Forms;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Framework;
using ProfitSplitView = VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Forms.ProfitSplit;

namespace VALNEVIK.ARLive
{
    public static class Program
    {
        /// <summary>Opens the company file named by args[0] and shows the main window.</summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // Must run before any control is created, here before CreateMainWindow, or the window
            // and its menu are drawn without visual styles.
            Application.EnableVisualStyles();
            // With no command-line arguments, args[0] throws IndexOutOfRangeException before any
            // window opens.
            var companyFile = new UICompanyFile(new CompanyFileServer(args[0]));
            Application.Run(CreateMainWindow(companyFile, new UIViewPresenter(companyFile)));
        }

        /// <summary>The main window: the company file's name and the commands that open the views.</summary>
        public static Form CreateMainWindow(IUICompanyFile companyFile, UIViewPresenter presenter)
        {
            var commands = new ToolStripMenuItem("&Accounts");
            // Nothing is reused between clicks: every click makes a fresh view, controller and
            // context, all sharing the one companyFile passed in.
            commands.DropDownItems.Add("&Profit/Loss Distribution", null,
                (s, e) => presenter.ShowUIView(new ProfitSplitView(), new ProfitSplitController(), new ProfitSplitContext(companyFile)));
            commands.DropDownItems.Add("&Close a Financial Year", null,
                (s, e) => presenter.ShowUIView(new CloseFinancialYearWizard(), new CloseFinancialYearController(), new CloseFinancialYearContext(companyFile)));
            commands.DropDownItems.Add("&Roll Back a Financial Year", null,
                (s, e) => presenter.ShowUIView(new RollBackAFinancialYearWizard(), new RollBackAFinancialYearController(), new RollBackFinancialYearContext(companyFile)));

            var menu = new MenuStrip();
            menu.Items.Add(commands);
            var window = new Form { Text = companyFile.Name, MainMenuStrip = menu, Width = 800, Height = 500 };
            // MainMenuStrip only names the strip that handles the form's menu keys; the strip is
            // shown only once it is added to Controls.
            window.Controls.Add(menu);
            return window;
        }
    }
}
