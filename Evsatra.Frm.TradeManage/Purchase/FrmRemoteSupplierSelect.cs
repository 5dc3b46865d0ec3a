/*
 * A remote supplier picker that searches as it opens, using the name passed in, and searches again
 * on 查询. LoadSuppliers swaps the grid's table for each result. Choose reads the current row's
 * SupplierID and SupplierName, passes them to the callback and closes the dialog with OK. The
 * caller acts on the choice only through that callback.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.TelService;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 选择供应商 (数据中心): the remote supplier archive found by name (DbaServer.GetSupplierDataTable); the supplier
    /// picked (double-click or 确定) goes to the caller's callback as (supplier id, supplier name). With addLocal the
    /// caller then saves it as a new local supplier, which the title tells.
    /// </summary>
    public class FrmRemoteSupplierSelect : Form
    {
        private readonly DataGridView dgvSupplier = new DataGridView();
        private readonly TextBox txtKeyWord = new TextBox { Width = 240 };
        private readonly Action<string, string> callback;

        public FrmRemoteSupplierSelect(string supplierName, Action<string, string> callback, bool addLocal = false)
        {
            this.callback = callback;
            Text = addLocal ? "选择供应商（本地无此供应商，选定后新增）" : "选择供应商";
            StartPosition = FormStartPosition.CenterParent;
            Width = 700;
            Height = 420;
            txtKeyWord.Text = supplierName;
            dgvSupplier.Dock = DockStyle.Fill;
            dgvSupplier.ReadOnly = true;
            dgvSupplier.AllowUserToAddRows = false;
            dgvSupplier.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Only one row can be selected, so Choose always hands back a single supplier.
            dgvSupplier.MultiSelect = false;
            dgvSupplier.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            var btnQuery = new Button { Text = "查询" };
            btnQuery.Click += (s, e) => LoadSuppliers();
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new Label { Text = "供应商", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(txtKeyWord);
            top.Controls.Add(btnQuery);
            var btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Choose();
            Controls.Add(dgvSupplier);
            Controls.Add(top);
            Controls.Add(btnOK);
            // The first query runs at Load with the name given to the constructor, so a caller
            // that passes a name sees its matches at once.
            Load += (s, e) => LoadSuppliers();
        }

        private void LoadSuppliers()
        {
            // When the service call throws, the error is logged, the grid is bound to this empty
            // table, and any earlier results are cleared.
            DataTable dt = new DataTable();
            try
            {
                dt = new DbaServer().GetSupplierDataTable(txtKeyWord.Text.Trim());
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage.Purchase", "获取供应商档案失败!" + ex.Message, ex, true);
            }
            dgvSupplier.DataSource = dt;
        }

        private void Choose()
        {
            // The archive's columns carry the names the service's parameters use (SupplierID, SupplierName).
            var row = (dgvSupplier.CurrentRow?.DataBoundItem as DataRowView)?.Row;
            // Without a current row, or when the result lacks either column, the click does
            // nothing and the dialog stays open.
            if (row == null || !row.Table.Columns.Contains("SupplierID") || !row.Table.Columns.Contains("SupplierName")) return;
            // Convert.ToString turns a DBNull cell into an empty string, so the callback never
            // receives null from a bound row.
            callback?.Invoke(Convert.ToString(row["SupplierID"]), Convert.ToString(row["SupplierName"]));
            DialogResult = DialogResult.OK;
        }
    }
}
