/*
 * Checks how DataGridViewEx maps rows to models, edits rows and asks for reloads, using a grid on
 * a shown form. Grid builds the same three columns every time: colCode bound to GoodCode through
 * DataPropertyName, an unbound column named Price that can match only by name, and colQty bound to
 * Qty. The tests switch DataSource between a List, a DataTable and nothing. They check how rows
 * become Good or GoodView objects and how AddRow, UpdateRow and RemoveRow change the bound list.
 * They also check how a delete or a header click raises BindingDataSourceChanged so the screen
 * reloads a page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Xunit;

namespace UserCrl.Tests
{
    public class DataGridViewExTests
    {
        /// <summary>
        /// Target model for the tests. Price is nullable so a DBNull cell can map to null, and
        /// Remark has no grid column at all.
        /// </summary>
        public class Good
        {
            public string GoodCode { get; set; }
            public decimal? Price { get; set; }
            public int Qty { get; set; }
            public string Remark { get; set; }
        }

        /// <summary>
        /// A second, smaller model read from the same bound row, to show mapping into a type other
        /// than the list's own.
        /// </summary>
        public class GoodView
        {
            public string GoodCode { get; set; }
            public string Remark { get; set; }
        }

        private static DataGridViewEx Grid(Form form)
        {
            // With AllowUserToAddRows off, RowCount counts only real rows and has no trailing
            // placeholder row.
            DataGridViewEx dgv = new DataGridViewEx { AllowUserToAddRows = false };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colCode", DataPropertyName = "GoodCode" });
            // This column has no DataPropertyName, so it can match a model property only by its
            // name, Price.
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "Price" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colQty", DataPropertyName = "Qty" });
            form.Controls.Add(dgv);
            // The grid is placed on a shown form so that data binding creates its rows and a
            // current row.
            form.Show();
            return dgv;
        }

        [Fact]
        public void BoundRowsGiveTheirModelAndOtherRowsAreMappedByColumn()
        {
            using (Form form = new Form())
            {
                DataGridViewEx dgv = Grid(form);
                List<Good> goods = new List<Good> { new Good { GoodCode = "A1", Qty = 2, Remark = "r" } };
                dgv.DataSource = goods;
                // Assert.Same proves that, with a List bound, the row's own list item is returned
                // rather than a copy.
                Assert.Same(goods[0], dgv.GetModelByRow<Good>(dgv.Rows[0]));
                // GoodView is not the bound type, so its values are filled from the bound Good.
                // The expected "r" has no grid column, so it comes from the bound item's Remark
                // property of the same name.
                Assert.Equal("A1 r", dgv.GetModelByRow<GoodView>(dgv.Rows[0]).GoodCode + " " + dgv.GetModelByRow<GoodView>(dgv.Rows[0]).Remark);
                // Index 1 is past the single row. This line and the null row on the next both give
                // null instead of throwing.
                Assert.Null(dgv.GetModelByRowIndex<Good>(1));
                Assert.Null(dgv.GetModelByRow<Good>(null));

                DataTable table = new DataTable();
                table.Columns.Add("GoodCode");
                table.Columns.Add("Price", typeof(decimal));
                table.Columns.Add("Qty", typeof(string));
                // Qty is a string column holding "7", and Price holds DBNull.
                table.Rows.Add("B2", DBNull.Value, "7");
                dgv.DataSource = table;
                Good fromTable = dgv.GetModelByRowIndex<Good>(0);
                // The string "7" becomes the int 7, and DBNull becomes null in the nullable Price.
                Assert.Equal(new object[] { "B2", null, 7 }, new object[] { fromTable.GoodCode, fromTable.Price, fromTable.Qty });

                // With no data source the rows are plain cells, so GetAllRow has to map each cell
                // by its column.
                dgv.DataSource = null;
                // Cell values go in column order: colCode, Price, colQty.
                dgv.Rows.Add("C3", "1.5", "x");
                Good unbound = dgv.GetAllRow<Good>()[0];
                // "1.5" reaches Price through the column name and becomes 1.5m. "x" does not parse
                // as an int, so Qty stays at its default of 0.
                Assert.Equal(new object[] { "C3", 1.5m, 0 }, new object[] { unbound.GoodCode, unbound.Price, unbound.Qty });
            }
        }

        [Fact]
        public void RowsAreAddedReplacedAndRemovedInTheBoundList()
        {
            using (Form form = new Form())
            {
                DataGridViewEx dgv = Grid(form);
                // The grid starts unbound, and the first AddRow gives it a List<Good> data source.
                // The next lines keep a reference to that list and check it.
                dgv.AddRow(dgv.RowCount, new Good { GoodCode = "A" });
                List<Good> list = dgv.DataSource as List<Good>;
                Assert.NotNull(list);

                // With one row, RowCount + 1 is index 2, beyond the end. The list is still
                // expected to receive C as its second item.
                dgv.AddRow(dgv.RowCount + 1, new Good { GoodCode = "C" });
                // Inserting B at index 1 gives A B C. UpdateRow(2) then replaces C with D, both in
                // the list and in row 2's first cell.
                dgv.AddRow(1, new Good { GoodCode = "B" });
                dgv.UpdateRow(2, new Good { GoodCode = "D" });
                Assert.Equal("A B D", string.Join(" ", list.ConvertAll(g => g.GoodCode)));
                Assert.Equal("D", dgv.Rows[2].Cells[0].Value);

                // The last row is made current before it is removed. Afterwards the current row is
                // expected to move to the new last row, index 1.
                dgv.SetCurrentRow(2);
                dgv.RemoveRow<Good>(2);
                // Index 5 does not exist, and the row count stays at 2, so an out-of-range index
                // is ignored.
                dgv.RemoveRow(5);
                Assert.Equal(2, dgv.RowCount);
                Assert.Equal(1, dgv.CurrentRow.Index);
            }
        }

        [Fact]
        public void ARowAddedAtTheGridsEndFollowsRowsAppendedToTheBoundListInPlace()
        {
            // 047 陈列检查's 调入: the blank entry row is removed, the bound list appended in place, a blank added at RowCount
            using (Form form = new Form())
            {
                DataGridViewEx dgv = Grid(form);
                // A list holding one blank Good stands in for the blank entry row.
                List<Good> list = new List<Good> { new Good() };
                dgv.DataSource = list;
                dgv.RemoveRow<Good>(dgv.Rows.Count - 1);
                // The list is appended to directly, not through the grid. AddRow at RowCount must
                // still put the blank after A and B, and the grid then shows all three rows.
                list.AddRange(new[] { new Good { GoodCode = "A" }, new Good { GoodCode = "B" } });
                dgv.AddRow(dgv.RowCount, new Good { GoodCode = "" });
                Assert.Equal("A B ", string.Join(" ", list.ConvertAll(g => g.GoodCode)));
                Assert.Equal(3, dgv.RowCount);
            }
        }

        [Fact]
        public void HeaderClickAndDeletedRecordAskTheScreenToReloadThePage()
        {
            using (Form form = new Form())
            {
                DataGridViewEx dgv = Grid(form);
                // 21 records at 10 per page make three pages, and page 3 holds a single record.
                WinFormPager pager = new WinFormPager { PageSize = 10, RecordCount = 21 };
                pager.PageIndex = 3;
                List<string> orders = new List<string>();
                // The handler logs the sort column, the direction and the page at each reload
                // request. It then binds two rows, as a reloaded page would.
                dgv.BindingDataSourceChanged += (s, e) =>
                {
                    orders.Add(dgv.Sort[0] + " " + dgv.Sort[1] + " page " + pager.PageIndex);
                    dgv.DataSource = new List<Good> { new Good(), new Good() };
                };
                // Before any header click, both sort entries are empty strings.
                Assert.Equal(new[] { "", "" }, dgv.Sort);

                dgv.DataSource = new List<Good> { new Good() };
                // Deleting row 0, the only row on page 3, drops RecordCount to 20 and leaves two
                // pages. The pager therefore moves back to page 2 and a reload is requested,
                // logged with an empty sort as "  page 2".
                dgv.DeleteRefresDataGridView(pager, 0);
                Assert.Equal(20, pager.RecordCount);
                Assert.Equal(0, dgv.CurrentRow.Index);

                // OnColumnHeaderMouseClick is protected, so it is invoked by reflection in place
                // of a real click.
                MethodInfo headerClick = typeof(DataGridViewEx).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                // Column 0 at row -1 is the colCode header. The sort records that column's
                // DataPropertyName, GoodCode, not its Name.
                object[] onCode = { new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) };
                headerClick.Invoke(dgv, onCode);
                // The first click sorts ascending and the second flips to descending. Each raises
                // a reload, and the page stays at 2.
                headerClick.Invoke(dgv, onCode);
                Assert.Equal(new[] { "  page 2", "GoodCode asc page 2", "GoodCode desc page 2" }, orders);
            }
        }
    }
}
