/*
 * Checks rolling back the current financial year, first through the controller and then through
 * the Roll Back a Financial Year wizard, on a TestCompanyFile whose current year, 2026, runs from
 * 2025-07-01 to 2026-06-30. The wizard test answers the dialogs raised before the wizard opens
 * with TestCompanyFile.AnswerDialogs, one handler per dialog in turn. It also covers F1 help, the
 * backup step and the completion page. The last test checks the current year's end date on the
 * model alone.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Context;
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Controllers;
using VALNEVIK.ARLive.UI.CommonLedger.RollBackAFinancialYear.Models;
using VALNEVIK.ARLive.Dynamic;
using VALNEVIK.Huxley.UI.Controllers.Base;
using VALNEVIK.Huxley.UI.Controls.External;
using Xunit;

namespace ARLive.Tests
{
    public class RollBackFinancialYearTests
    {
        [Fact]
        public void TheControllerRollsBackToThePreviousYear()
        {
            using (var file = new TestCompanyFile())
            {
                var controller = new RollBackAFinancialYearController();
                ((IUIController)controller).Context = new RollBackFinancialYearContext(file.CompanyFile);
                var data = controller.FinancialYearData;
                // The previous year is the one just before the current start: 2025-07-01 less a
                // year is 2024-07-01, and less a day is 2025-06-30, whose year gives the number
                // 2025.
                Assert.Equal(new object[] { 2026, new DateTime(2025, 7, 1), new DateTime(2026, 6, 30), 2025, new DateTime(2024, 7, 1), new DateTime(2025, 6, 30) },
                    new object[] { data.CurrentFiscalYear, data.CurrentFinancialYearStartDate, data.CurrentFinancialYearEndDate,
                        data.PreviousFiscalYear, data.PreviousFinancialYearStartDate, data.PreviousFinancialYearEndDate });

                Assert.True(controller.SaveChanges(null).SaveSuccess);

                Assert.Equal("2025", file.Saved.Attribute("CurrentFiscalYear").Value);
                Assert.Equal("2024-07-01", file.Saved.Attribute("StartOfFinancialYear").Value);
                Assert.Equal(2025, controller.Context.AccountingProperties.CurrentFiscalYear);
                // The close wizard, opened after saving, offers 2025 as the year to close, so
                // other windows see the rolled-back year.
                var window = file.Open("Close a Financial Year");
                Assert.StartsWith("The financial year you are closing is 2025,", TestCompanyFile.Find<Label>(window, "lblCurrentFinYearInfo").Text);
            }
        }

        [Fact]
        public void TheWizardClosesOtherWindowsAsksForSignOutBacksUpAndRollsBack()
        {
            using (var file = new TestCompanyFile())
            {
                var profitSplit = file.Open("Profit/Loss Distribution");
                // Cancel on the first dialog, about the other open windows, leaves the profit
                // split window open and the wizard unopened.
                TestCompanyFile.AnswerDialogs(TestCompanyFile.Press("Cancel"));
                Assert.Null(file.Open("Roll Back a Financial Year"));
                Assert.True(profitSplit.Visible);

                // OK closes the other windows, but answering the second question with No, not yet
                // still stops the wizard from opening.
                TestCompanyFile.AnswerDialogs(TestCompanyFile.Press("OK"), TestCompanyFile.Press("No, not yet"));
                Assert.Null(file.Open("Roll Back a Financial Year"));
                Assert.False(profitSplit.Visible);

                // Only one answer is queued now, because the profit split window is already
                // closed.
                TestCompanyFile.AnswerDialogs(TestCompanyFile.Press("Yes, continue"));
                var window = file.Open("Roll Back a Financial Year");
                var introduction = TestCompanyFile.Find<LinkLabel>(window, "staHelpLinkLabel").Parent;
                var f1 = new Message();
                // ProcessCmdKey is protected, so F1 is sent by reflection to the panel holding the
                // help link. HelpSite.ShowTopic opens one window titled with the topic, and the
                // test closes it so it does not outlive the test.
                typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(introduction, new object[] { f1, Keys.F1 });
                var help = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Help - RollBackYear");
                help.Close();
                TestCompanyFile.Click(window, "Next >");
                Assert.StartsWith("After rolling back, the current financial year will be 2025, running from " + new DateTime(2024, 7, 1).ToString("d"),
                    TestCompanyFile.Find<Label>(window, "lblPreviousYearDetails").Text);

                var backup = file.Path + ".backup";
                // The backup dialog is answered by typing the path into txtPath and pressing OK.
                // The copy must match the file's text, and it is deleted afterwards.
                TestCompanyFile.AnswerDialogs(dialog =>
                {
                    TestCompanyFile.Find<TextBox>(dialog, "txtPath").Text = backup;
                    TestCompanyFile.Press("OK")(dialog);
                });
                TestCompanyFile.Find<ExtSimpleButton>(window, "btnBackup").PerformClick();
                Assert.Equal(File.ReadAllText(file.Path), File.ReadAllText(backup));
                File.Delete(backup);

                Assert.Equal("Roll back the financial year >", TestCompanyFile.Find<Button>(window, "Next >").Text);
                TestCompanyFile.Click(window, "Next >");
                Assert.Equal("2025", file.Saved.Attribute("CurrentFiscalYear").Value);
                // As in the close wizard, the completion label shares its name with an earlier
                // one, so the last match is read.
                Assert.StartsWith("Your current financial year is now 2025, running from " + new DateTime(2024, 7, 1).ToString("d"),
                    window.Controls.Find("lblCurrentYearDetails", true).Last().Text);
                TestCompanyFile.Click(window, "Finish");
                Assert.False(window.Visible);
            }
        }

        [Fact]
        public void TheCurrentYearEndsTheDayBeforeItsFirstAnniversary()
        {
            var model = ARLiveDynamicType<IRollBackAFinancialYear>.NewInstance();
            model.CurrentFinancialYearStartDate = new DateTime(2024, 3, 1);
            // 2025 is not a leap year, so the day before 2025-03-01 is 2025-02-28.
            Assert.Equal(new DateTime(2025, 2, 28), new UIRollBackAFinancialYear(model).CurrentFinancialYearEndDate);
        }
    }
}
