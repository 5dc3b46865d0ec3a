/*
 * Shows two read-only grids on tabs, one bound to dtGood and one to dtBatch, each tab titled with
 * its table's row count.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.CommonFrm
{
    /// <summary>
    /// 导入失败药品：lists the goods rows and the batch rows an import rejected, with the
    /// columns of the imported sheets.
    /// </summary>
    public class frmErrDrug : Form
    {
        public DataTable dtGood;
        public DataTable dtBatch;

        public frmErrDrug()
        {
            Text = "导入失败的数据";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(800, 500);
        }

        /// <summary>
        /// Pages are built at load, so dtGood and dtBatch must be assigned before the form is
        /// shown; later assignments are not picked up.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            AddPage(tabs, "药品信息", dtGood);
            AddPage(tabs, "批次信息", dtBatch);
            Controls.Add(tabs);
            base.OnLoad(e);
        }

        private static void AddPage(TabControl tabs, string title, DataTable table)
        {
            // A null table gives a count of 0 and an empty grid, e.g. a tab titled 批次信息(0).
            TabPage page = new TabPage(string.Format("{0}({1})", title, table == null ? 0 : table.Rows.Count));
            page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table, ReadOnly = true, AllowUserToAddRows = false });
            tabs.TabPages.Add(page);
        }
    }
}
