/*
 * Drives the Close a Financial Year wizard and its controller against a TestCompanyFile whose
 * current year, 2026, runs from 2025-07-01 to 2026-06-30. The stored XML is then read back through
 * file.Saved, using the same attribute names that CompanyFileServer writes. The first two tests
 * close the year, one through the window and one through the controller alone, and check the new
 * year and what is left of the audit trail. The rest give chosen dates to UICloseFinancialYear, or
 * ask the controller for its month list, with no file at all.
 */
using System;
using System.Linq;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Context;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Controllers;
using VALNEVIK.ARLive.UI.CommonLedger.CloseAFinancialYear.Models;
using VALNEVIK.Huxley.UI.Controllers.Base;
using VALNEVIK.Huxley.UI.Controls.External;
using VALNEVIK.Huxley.UI.Controls.Standard;
using Xunit;

namespace ARLive.Tests
{
    public class CloseFinancialYearTests
    {
        /// <summary>
        /// Builds the wizard model from the year being closed, the current year's start and the
        /// chosen last month, so the date rules can be checked without a file or a window.
        /// </summary>
        private static UICloseFinancialYear Year(int yearToBeClosed, DateTime currentStart, int startMonth)
        {
            return new UICloseFinancialYear(new ICloseFinancialYear { YearToBeClosed = yearToBeClosed, CurrentDate = currentStart, StartMonth = startMonth });
        }

        [Fact]
        public void TheWizardClosesTheYearAndRemovesItsAuditTrail()
        {
            using (var file = new TestCompanyFile())
            {
                var window = file.Open("Close a Financial Year");
                var yearInfo = TestCompanyFile.Find<StaLabel>(window, "lblCurrentFinYearInfo");
                Assert.Equal($"The financial year you are closing is 2026, running from {new DateTime(2025, 7, 1):d} to {new DateTime(2026, 6, 30):d}.", yearInfo.Text);
                var nextYearInfo = TestCompanyFile.Find<StaLabel>(window, "lblFinYearEndInfo");
                // Choosing December as the last month gives a next year of January to December
                // 2026, which overlaps the closed year and keeps the number 2026; June is chosen
                // again before going on.
                TestCompanyFile.Find<ExtComboBox>(window, "cboFinYearEnd").SelectedValue = 12;
                Assert.Equal($"Your next financial year will be 2026, running from {new DateTime(2026, 1, 1):d} to {new DateTime(2026, 12, 31):d}.", nextYearInfo.Text);
                TestCompanyFile.Find<ExtComboBox>(window, "cboFinYearEnd").SelectedValue = 6;

                TestCompanyFile.Click(window, "Next >");
                TestCompanyFile.Find<ExtCheckEdit>(window, "chkRemoveAuditTrail").Checked = true;
                TestCompanyFile.Click(window, "Next >");

                var saved = file.Saved;
                Assert.Equal("2027", saved.Attribute("CurrentFiscalYear").Value);
                Assert.Equal("2026-07-01", saved.Attribute("StartOfFinancialYear").Value);
                Assert.Equal("6", saved.Attribute("LastFiscalMonth").Value);
                // With the box ticked, entries dated on or before the closed year's end are
                // removed: 2025-07-01 plus a year, less a day, is 2026-06-30. Of the file's four
                // entries, only the one dated 2026-08-11 is left.
                Assert.Equal(new[] { "2026-08-11" }, saved.Element("AuditTrail").Elements("Entry").Select(e => e.Attribute("Date").Value));
                // The same label name is used again on the conclusion page, and the last match is
                // the one that holds the closing text.
                var conclusion = window.Controls.Find("lblCurrentFinYearInfo", true).Last().Text;
                Assert.StartsWith("The 2026 financial year has been closed.", conclusion);
                Assert.Contains($"runs from {new DateTime(2026, 7, 1):d} to {new DateTime(2027, 6, 30):d}.", conclusion);

                TestCompanyFile.Click(window, "Finish");
                Assert.False(window.Visible);
                // Reopening the wizard offers 2027 as the year to close, so the new current year
                // outlives the window that set it.
                window = file.Open("Close a Financial Year");
                Assert.StartsWith("The financial year you are closing is 2027,", TestCompanyFile.Find<StaLabel>(window, "lblCurrentFinYearInfo").Text);
            }
        }

        [Fact]
        public void TheAuditTrailStaysWhenTheBoxIsNotTicked()
        {
            using (var file = new TestCompanyFile())
            {
                // With nothing ticked, SaveChanges(null) closes 2026 with the model's defaults.
                // All four audit entries stay, and the context's AccountingProperties already show
                // 2027.
                var controller = new CloseFinancialYearController();
                ((IUIController)controller).Context = new CloseFinancialYearContext(file.CompanyFile);
                Assert.Equal(2026, controller.WizardData.YearToBeClosed);
                Assert.True(controller.SaveChanges(null).SaveSuccess);

                Assert.Equal(4, file.Saved.Element("AuditTrail").Elements("Entry").Count());
                Assert.Equal(2027, controller.Context.AccountingProperties.CurrentFiscalYear);
            }
        }

        [Theory]
        [InlineData(6, 2027)]
        [InlineData(7, 2026)]
        public void TheNextYearIsAYearOnUnlessItsLastMonthFallsAfterTheClosedYearsStart(int startMonth, int newStartYear)
        {
            // The closed year 2026 starts in July 2025. A last month of 6 gives a new year
            // numbered 2027, while 7 keeps the number 2026.
            Assert.Equal(newStartYear, Year(2026, new DateTime(2025, 7, 1), startMonth).NewStartYear);
        }

        [Fact]
        public void TheNewYearEndsAtItsLastMonthsEndAndStartsAYearBefore()
        {
            // February 2024 has 29 days, so a last month of 2 ends the new year on 2024-02-29 and
            // starts it on 2023-03-01. The current year, begun 2023-03-01, ends the day before
            // 2024-03-01, which is the same day.
            var year = Year(2023, new DateTime(2023, 3, 1), 2);
            Assert.Equal(new DateTime(2024, 2, 29), year.NewFinancialYearEnd);
            Assert.Equal(new DateTime(2023, 3, 1), year.NewFinancialYearStart);
            Assert.Equal(new DateTime(2024, 2, 29), year.CurrentFinancialYearEnd);
        }

        [Fact]
        public void TheMonthsOnOfferAreTheTwelveMonths()
        {
            var months = new CloseFinancialYearController().GetValidMonthList();
            Assert.Equal(Enumerable.Range(1, 12), months.Select(m => m.Key));
            // The expected name is read from the current culture, so the test holds in whatever
            // language the machine runs.
            Assert.Equal(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(12), months.Last().Value);
        }
    }
}
