/*
 * Drives the paging grid wrapper and its pager on a real form, with the data served from a 45-item
 * list. It also round-trips a small DataSet through NPOIHelper and ExcelHelper, once as .xls and
 * once as .xlsx.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYLEREL.UI.Components;
using DevExpress.XtraGrid;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.IBusiness;
using MyNPOI;
using Xunit;

namespace FeeProgram.Tests
{
    public class UiComponentsTests
    {
        public class Item
        {
            public int No { get; set; }
        }

        [Fact]
        public void PagedGridAsksForEachPageAndShowsTheTotal()
        {
            // There are 45 items and the page size is 20 judging by the asserts below, giving 3
            // pages of 20, 20 and 5.
            var all = Enumerable.Range(1, 45).Select(i => new Item { No = i }).ToList();
            using (var form = new Form())
            {
                var gridControl = new GridControl();
                form.Controls.Add(gridControl);
                // The pager is looked up among this form's controls later, so the form is put into
                // the cache before the wrapper is built.
                System.Web.HttpRuntime.Cache["FormHost"] = form;
                form.Show();
                var grid = new XtraGrid2(gridControl);
                var asked = new List<int>();
                // The handler records each page asked for and answers with that page's slice of
                // the list.
                grid.EventPaging += () =>
                {
                    asked.Add(grid.QueryParameters.page);
                    grid.Paging(DataGrid<Item>.QueryWithParameters(all, grid.QueryParameters));
                };

                // Reload(true) must raise EventPaging exactly once, for page 1, which is why asked
                // is {1}.
                grid.Reload(true);
                var pager = form.Controls.OfType<Pager2>().Single();
                Assert.Equal(new[] { 1 }, asked);
                Assert.Equal(Enumerable.Range(1, 20), ((List<Item>)grid.DataSource).Select(x => x.No));
                // 45 items at 20 per page rounds up to 3 pages.
                Assert.Contains("共 3 页，共 45 条", pager.Controls.OfType<Label>().Single().Text);

                // Clicking the next-page button asks for page 2, which holds items 21 to 40.
                pager.Controls.OfType<Button>().Single(b => b.Text == "下一页").PerformClick();
                Assert.Equal(new[] { 1, 2 }, asked);
                Assert.Equal(21, ((List<Item>)grid.DataSource).First().No);
                // This checks that the DevExpress view shows the new page, not only the wrapper's
                // DataSource.
                Assert.Equal(21, ((Item)((DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView).GetRow(0)).No);
                Assert.Contains("第 2 页", pager.Controls.OfType<Label>().Single().Text);
            }
        }

        [Theory]
        [InlineData(".xls")]
        [InlineData(".xlsx")]
        public void ExcelSheetWrittenIsReadBack(string extension)
        {
            var table = new DataTable("收费");
            table.Columns.Add("房号");
            table.Columns.Add("金额", typeof(decimal));
            table.Rows.Add("1-101", 12.5m);
            table.Rows.Add("1-102", 30m);
            var set = new DataSet();
            set.Tables.Add(table);
            // Each extension uses one fixed file name that is overwritten on every run.
            var path = Path.Combine(Path.GetTempPath(), "fee-excel-test" + extension);

            NPOIHelper.ExportDataToExcel(set, path);
            var read = ExcelHelper.ExcelToDataTable(path);

            Assert.Equal(new[] { "房号", "金额" }, read.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, read.Rows.Count);
            Assert.Equal("1-102", read.Rows[1]["房号"]);
            // The decimal 12.5 comes back as the text "12.5", so the reader gives cell values as
            // strings and takes the headers from the first row.
            Assert.Equal("12.5", read.Rows[0]["金额"]);
        }
    }
}
