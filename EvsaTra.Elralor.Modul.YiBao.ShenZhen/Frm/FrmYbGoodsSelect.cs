// Missing own code of 011, written from its caller (FrmGoodsManualMapping.btnMapping): picks a Shenzhen catalogue
// item (jxc_good_szybbaseinfo) for a product; a double-click hands its code (ake001) back.
using System;
using System.Windows.Forms;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Busi;
using EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Frm
{
    public class FrmYbGoodsSelect : FrmBase
    {
        private readonly TextBox txtInput = new TextBox { Dock = DockStyle.Fill };
        private readonly DataGridView dgvData = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        /// <summary>
        /// Receives the chosen item's ake001; it may be null, in which case a selection only sets
        /// DialogResult.
        /// </summary>
        private readonly Action<string> selected;

        public FrmYbGoodsSelect(string goodName, Action<string> selected)
        {
            this.selected = selected;
            Text = "选择医保目录";
            Width = 900;
            Height = 560;
            StartPosition = FormStartPosition.CenterParent;
            var btnQuery = new Button { Text = "查询", Dock = DockStyle.Right };
            var top = new Panel { Dock = DockStyle.Top, Height = 28 };
            top.Controls.Add(txtInput);
            top.Controls.Add(btnQuery);
            Controls.Add(dgvData);
            Controls.Add(top);
            txtInput.Text = goodName;
            btnQuery.Click += (s, e) => Query();
            dgvData.CellDoubleClick += DgvData_CellDoubleClick;
            // The first query runs on Load with the product name passed in, so the list opens
            // already filtered by it.
            Load += (s, e) => Query();
        }

        private void Query()
        {
            using (var serv = new GoodsServices())
            {
                // Always fetches page 1 with 100 rows for the trimmed search text; a fresh
                // GoodsServices is created and disposed for each query.
                dgvData.DataSource = serv.QuerySzybBaseInfo(txtInput.Text.Trim(), 1, 100);
            }
        }

        private void DgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            var item = dgvData.Rows[e.RowIndex].DataBoundItem as SzybSpBackList;
            if (item != null)
            {
                selected?.Invoke(item.ake001);
                // The callback runs before DialogResult is set, and rows whose bound item is not
                // an SzybSpBackList are ignored. Setting DialogResult on a form shown with
                // ShowDialog closes it.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
