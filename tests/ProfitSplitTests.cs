/*
 * Checks the Profit/Loss Distribution view, its controller and the UIProfitSplit model against a
 * TestCompanyFile whose current year is 2026. The window tests edit the allocation grid through
 * the helpers below, which reach cells by field name and accounts by id. They then press OK or
 * Cancel, or call private handlers by reflection, and read the saved ProfitSplit elements back
 * through file.Saved. In the test file, accounts 1, 2, 10 and 20 are offered as headers, 21 and 22
 * sit under 20, and the one saved split belongs to another year. The remaining tests build splits
 * with ARLiveDynamicType and use PrepareDataToSave or the binding list with no window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using VALNEVIK.ARLive.Dynamic;
using VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Controllers;
using VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Model;
using VALNEVIK.Huxley.API.Entities.ProfitSplit;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.UI.Controls.External;
using VALNEVIK.Huxley.UI.Forms.BaseForms;
using VALNEVIK.Huxley.UI.Framework;
using VALNEVIK.Huxley.UI.Model.Facades.Accounts;
using Xunit;
using ProfitSplitView = VALNEVIK.ARLive.UI.CommonLedger.ProfitSplit.Forms.ProfitSplit;

namespace ARLive.Tests
{
    public class ProfitSplitTests
    {
        private static ProfitSplitView View(ViewHostForm window) => (ProfitSplitView)window.View;
        private static ProfitSplitController Controller(ViewHostForm window) => View(window).Controller;
        /// <summary>
        /// The allocation grid is found by control name, and its main view is where cells are set
        /// and editors are shown.
        /// </summary>
        private static ExtGridView Grid(ViewHostForm window) => (ExtGridView)TestCompanyFile.Find<ExtGridControl>(window, "grdAllocations").MainView;

        private static UIAccountLookup Account(TestCompanyFile file, int id)
        {
            // Single throws unless exactly one lookup has the id, so a missing test account fails
            // here rather than somewhere inside the grid.
            return new UIAccountLookup(file.CompanyFile.GetLookups<IAccountLookup>().Single(a => a.Id == id));
        }

        private static void SetCell(ExtGridView grid, int rowHandle, string fieldName, object value)
        {
            grid.SetRowCellValue(rowHandle, grid.Columns.Single(c => c.FieldName == fieldName), value);
        }

        /// <summary>
        /// The header is set first because the retained and current lookups offer only the chosen
        /// header's children. Setting a cell on the new-item row adds a data row, so the other two
        /// cells go to the last data row, DataRowCount minus one.
        /// </summary>
        private static void EditRow(TestCompanyFile file, ExtGridView grid, int rowHandle, int header, int retained, int current)
        {
            SetCell(grid, rowHandle, "PersonHeaderAccount", Account(file, header));
            if (rowHandle == GridControl.NewItemRowHandle)
                rowHandle = grid.DataRowCount - 1;
            SetCell(grid, rowHandle, "RetainedEarningsAccount", Account(file, retained));
            SetCell(grid, rowHandle, "CurrentEarningsAccount", Account(file, current));
        }

        [Fact]
        public void SavesTheEditedSplitAndShowsItAgain()
        {
            using (var file = new TestCompanyFile())
            {
                var window = file.Open("Profit/Loss Distribution");
                TestCompanyFile.Find<ExtComboBox>(window, "cmbEntityType").SelectedValue = ProfitSplitCompanyType.Partnership;
                var grid = Grid(window);
                EditRow(file, grid, 0, 10, 11, 12);
                SetCell(grid, 0, "AllocationValue", 60m);
                // The first row is at 60%, so the row added below it takes the 40 still
                // unallocated. The saved allocations show this value.
                EditRow(file, grid, GridControl.NewItemRowHandle, 20, 21, 22);
                TestCompanyFile.Click(window, "OK");

                Assert.False(window.Visible);
                var saved = file.Saved.Element("ProfitSplits").Elements("ProfitSplit").Single(s => (int)s.Attribute("FiscalYear") == 2026);
                Assert.Equal("Partnership", (string)saved.Attribute("CompanyType"));
                // Lines are numbered 1 and 2 in grid order. Only the retained and current account
                // ids are written, and no header account is stored.
                Assert.Equal(new[] { "1:11:12:60", "2:21:22:40" }, saved.Elements("Allocation").Select(a =>
                    $"{a.Attribute("LineNumber").Value}:{a.Attribute("RetainedEarningsAccountId").Value}:{a.Attribute("CurrentEarningsAccountId").Value}:{(decimal)a.Attribute("AllocationValue"):0}"));

                // After reopening, headers 10 and 20 appear again even though only the retained
                // and current ids were stored. The Partnership choice also brings back the partner
                // caption and an enabled grid.
                window = file.Open("Profit/Loss Distribution");
                var record = Controller(window).DataRecord;
                Assert.Equal(ProfitSplitCompanyType.Partnership, record.CompanyType);
                Assert.Equal(new[] { 10, 20 }, record.ProfitSplitAllocationList.Select(a => a.PersonHeaderAccount.Id));
                Assert.Equal("Partner Header Account", Grid(window).Columns[0].Caption);
                Assert.True(TestCompanyFile.Find<ExtGridControl>(window, "grdAllocations").Enabled);
            }
        }

        [Fact]
        public void ANewSplitIsACompanyAtOneHundredPercentAndCancelSavesNothing()
        {
            using (var file = new TestCompanyFile())
            {
                // The test file holds no split for 2026, so the view opens a new one: a Company
                // with a single row at 100% and the grid disabled.
                var window = file.Open("Profit/Loss Distribution");
                var record = Controller(window).DataRecord;
                Assert.Equal(ProfitSplitCompanyType.Company, record.CompanyType);
                Assert.Equal(2026, record.FiscalYear);
                Assert.Equal(100m, record.ProfitSplitAllocationList.Single().AllocationValue);
                Assert.False(TestCompanyFile.Find<ExtGridControl>(window, "grdAllocations").Enabled);
                Assert.Equal(new[] { "Company", "Partnership", "Unit Trust" }, Controller(window).GetEntityTypes().Select(t => t.Value));

                // Choosing Unit Trust changes the first column's caption. Cancel then closes the
                // window and writes nothing for 2026.
                TestCompanyFile.Find<ExtComboBox>(window, "cmbEntityType").SelectedValue = ProfitSplitCompanyType.UnitTrust;
                Assert.Equal("Unitholder Header Account", Grid(window).Columns[0].Caption);
                TestCompanyFile.Click(window, "Cancel");
                Assert.False(window.Visible);
                Assert.DoesNotContain(file.Saved.Descendants("ProfitSplit"), s => (int)s.Attribute("FiscalYear") == 2026);
            }
        }

        [Fact]
        public void PrepareDataToSaveDropsRowsWithoutAccountsAndRenumbers()
        {
            // Four rows, each numbered 9: no accounts; only retained account 11; no accounts; only
            // current account 22.
            var split = ARLiveDynamicType<IProfitSplit>.NewInstance();
            foreach (var accounts in new[] { new int?[] { null, null }, new int?[] { 11, null }, new int?[] { null, null }, new int?[] { null, 22 } })
            {
                var allocation = ARLiveDynamicType<IProfitSplitAllocation>.NewInstance();
                allocation.RetainedEarningsAccountRecordId = accounts[0];
                allocation.CurrentEarningsAccountRecordId = accounts[1];
                allocation.LineNumber = 9;
                split.ProfitSplitAllocations.Add(allocation);
            }

            new ProfitSplitController().PrepareDataToSave(split);

            // Rows with neither account are dropped, leaving the row with 11 and the row with 22.
            // The survivors are renumbered 1 and 2 whatever their old numbers were.
            Assert.Equal(new int?[] { 11, null }, split.ProfitSplitAllocations.Select(a => a.RetainedEarningsAccountRecordId));
            Assert.Equal(new[] { 1, 2 }, split.ProfitSplitAllocations.Select(a => a.LineNumber));
        }

        [Fact]
        public void ANewRowTakesTheRemainderAndFundsTransfersCountAsAllocated()
        {
            var split = new UIProfitSplit(ARLiveDynamicType<IProfitSplit>.NewInstance());
            var rows = split.ProfitSplitAllocationList;
            // AddNew on the binding list gives each new row whatever is still unallocated: 100 for
            // the first row, then 100 - 35 = 65 for the second, which is numbered 2. Each row also
            // goes into the business object's list.
            var first = (UIProfitSplitAllocation)((System.ComponentModel.IBindingList)rows).AddNew();
            Assert.Equal(100m, first.AllocationValue);
            first.AllocationValue = 35m;
            var second = (UIProfitSplitAllocation)((System.ComponentModel.IBindingList)rows).AddNew();
            Assert.Equal(65m, second.AllocationValue);
            Assert.Equal(2, second.LineNumber);
            Assert.Equal(2, split.BusinessObject.ProfitSplitAllocations.Count);

            // With 35 and 15 entered, 50 remains and the total falls short of 100. Making the
            // second row a funds transfer lifts PercentageAllocated to 100 with the same two
            // values.
            second.AllocationValue = 15m;
            Assert.Equal(50m, split.AllocationRemainder);
            Assert.False(split.IsTotalPercentage100);
            second.AllocationType = ProfitSplitAllocationType.FundsTransfer;
            Assert.Equal(100m, split.PercentageAllocated);
            Assert.True(split.IsTotalPercentage100);

            // Replacing a row in the UI list puts the new row's business object at the same index
            // in the business list, and Clear empties that list too.
            rows[0] = new UIProfitSplitAllocation(ARLiveDynamicType<IProfitSplitAllocation>.NewInstance());
            Assert.Same(rows[0].BusinessObject, split.BusinessObject.ProfitSplitAllocations[0]);
            rows.Clear();
            Assert.Empty(split.BusinessObject.ProfitSplitAllocations);
        }

        [Fact]
        public void TheWarningShowsBesideTheGridUntilThePercentagesTotalOneHundred()
        {
            using (var file = new TestCompanyFile())
            {
                var window = file.Open("Profit/Loss Distribution");
                // The warning is held by the private _errorProvider field of BaseViewContainer,
                // read here by reflection, against the txtPercentageTotalErrorBlinky box beside
                // the grid.
                var blinky = TestCompanyFile.Find<ExtTextEdit>(window, "txtPercentageTotalErrorBlinky");
                SetCell(Grid(window), 0, "AllocationValue", 60m);
                var shown = (ErrorProvider)typeof(BaseViewContainer).GetField("_errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(View(window));
                Assert.Equal("The percentages must total 100%.", shown.GetError(blinky));
                SetCell(Grid(window), 0, "AllocationValue", 100m);
                // ErrorProvider.GetError returns an empty string when no error is set, so reaching
                // exactly 100% clears the message.
                Assert.Equal(string.Empty, shown.GetError(blinky));
            }
        }

        [Fact]
        public void TheAccountLookupOffersHeadersThenTheChosenHeadersChildren()
        {
            using (var file = new TestCompanyFile())
            {
                var window = file.Open("Profit/Loss Distribution");
                TestCompanyFile.Find<ExtComboBox>(window, "cmbEntityType").SelectedValue = ProfitSplitCompanyType.Partnership;
                var grid = Grid(window);
                var lookup = (RepositoryItemLookUpEdit)grid.Columns[0].ColumnEdit;
                Func<int[]> offered = () => ((System.Collections.IEnumerable)lookup.DataSource).Cast<UIAccountLookup>().Select(a => a.Id).ToArray();

                // Row 0 has no header yet, so showing the retained earnings editor adds no
                // ComboBox under the grid's first child control.
                grid.FocusedRowHandle = 0;
                grid.FocusedColumn = grid.Columns.Single(c => c.FieldName == "RetainedEarningsAccount");
                grid.ShowEditor();
                Assert.Empty(TestCompanyFile.Find<ExtGridControl>(window, "grdAllocations").Controls[0].Controls.OfType<ComboBox>());

                grid.FocusedColumn = grid.Columns[0];
                grid.ShowEditor();
                // The header column offers the header accounts 1, 2, 10 and 20, in that order.
                Assert.Equal(new[] { 1, 2, 10, 20 }, offered());
                SetCell(grid, 0, "PersonHeaderAccount", Account(file, 20));

                grid.FocusedColumn = grid.Columns.Single(c => c.FieldName == "CurrentEarningsAccount");
                grid.ShowEditor();
                // The same repository item taken from column 0 now lists only 21 and 22, the
                // accounts under header 20. Its data source therefore follows the focused column
                // and that row's header.
                Assert.Equal(new[] { 21, 22 }, offered());
            }
        }

        [Fact]
        public void DeletingTheLastRowResetsItAndAnotherRowIsRemoved()
        {
            using (var file = new TestCompanyFile())
            {
                var window = file.Open("Profit/Loss Distribution");
                var grid = Grid(window);
                var rows = Controller(window).DataRecord.ProfitSplitAllocationList;
                // DeleteCurrentAllocation is private, so it is called by reflection; it acts on
                // the grid's focused row.
                var delete = typeof(ProfitSplitView).GetMethod("DeleteCurrentAllocation", BindingFlags.NonPublic | BindingFlags.Instance);
                EditRow(file, grid, 0, 10, 11, 12);
                SetCell(grid, 0, "AllocationValue", 30m);

                grid.FocusedRowHandle = 0;
                delete.Invoke(View(window), null);
                // Deleting the only row does not remove it. Its accounts are cleared and it goes
                // back to 100%.
                Assert.Null(rows.Single().PersonHeaderAccount);
                Assert.Null(rows.Single().CurrentEarningsAccount);
                Assert.Equal(100m, rows.Single().AllocationValue);

                EditRow(file, grid, GridControl.NewItemRowHandle, 20, 21, 22);
                grid.FocusedRowHandle = 0;
                // With two rows, deleting row 0 removes it from both the UI list and the business
                // list, leaving the row whose header is 20.
                delete.Invoke(View(window), null);
                Assert.Equal(20, rows.Single().PersonHeaderAccount.Id);
                Assert.Single(Controller(window).DataRecord.BusinessObject.ProfitSplitAllocations);
            }
        }

        [Fact]
        public void DeleteProfitSplitRemovesTheYearsSplitAndCloses()
        {
            // The test file's only saved split is moved to 2026 so that the view opens it; it is a
            // Partnership.
            using (var file = new TestCompanyFile(d => d.Root.Element("ProfitSplits").Element("ProfitSplit").SetAttributeValue("FiscalYear", 2026)))
            {
                var window = file.Open("Profit/Loss Distribution");
                Assert.Equal(ProfitSplitCompanyType.Partnership, Controller(window).DataRecord.CompanyType);
                // The delete menu's Click handler, run by reflection, removes the split and closes
                // the window, leaving no ProfitSplit anywhere in the file.
                typeof(ProfitSplitView).GetMethod("mnuDeleteProfitSplit_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(View(window), new object[] { null, EventArgs.Empty });

                Assert.False(window.Visible);
                Assert.Empty(file.Saved.Descendants("ProfitSplit"));
            }
        }

        [Fact]
        public void AUserWithoutTheEntitlementGetsTheFormDisabled()
        {
            // Every entitlement is removed from the test file before it is opened.
            using (var file = new TestCompanyFile(d => d.Root.Element("Entitlements").RemoveNodes()))
            {
                // The file text is taken before opening so the test can show that OK writes
                // nothing. With the entitlement missing the view is disabled, and the file stays
                // byte for byte the same.
                var before = File.ReadAllText(file.Path);
                var window = file.Open("Profit/Loss Distribution");
                Assert.False(window.View.Enabled);
                TestCompanyFile.Click(window, "OK");
                Assert.Equal(before, File.ReadAllText(file.Path));
            }
        }
    }
}
