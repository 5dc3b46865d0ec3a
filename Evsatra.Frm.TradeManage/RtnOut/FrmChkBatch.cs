/*
 * Builds a batch chooser in code: a read-only grid bound to the given batches, with single
 * full-row selection and six fixed columns, plus an OK button docked at the bottom.
 * Double-clicking a data row or pressing the button passes the current row's batch to the
 * callback. It then sets DialogResult to OK, which closes the modal dialog. With no current row
 * nothing happens and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    /// <summary>
    /// 选择批次: the local batches of a chain return line; the picked batch goes to the caller's callback
    /// and the dialog closes with OK (double-click or 确定).
    /// </summary>
    public class FrmChkBatch : Form
    {
        private readonly DataGridView dgvBatch = new DataGridView();
        private readonly Action<JXC_Good_Batch> callback;

        public FrmChkBatch(List<JXC_Good_Batch> batchs, Action<JXC_Good_Batch> callback)
        {
            this.callback = callback;
            Text = "选择批次";
            StartPosition = FormStartPosition.CenterParent;
            Width = 640;
            Height = 320;
            dgvBatch.Dock = DockStyle.Fill;
            dgvBatch.ReadOnly = true;
            dgvBatch.AllowUserToAddRows = false;
            dgvBatch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBatch.MultiSelect = false;
            // Columns are added by hand, so only the six listed properties are shown.
            dgvBatch.AutoGenerateColumns = false;
            AddColumn("GoodCode", "商品编码");
            AddColumn("BatchNo", "批号");
            AddColumn("BatchNoOld", "原批号");
            AddColumn("StkQty", "库存");
            AddColumn("RetailsStkQty", "拆零库存");
            AddColumn("UsefulDate", "有效期至");
            // A null list binds as empty, so the grid shows no rows instead of failing.
            dgvBatch.DataSource = batchs ?? new List<JXC_Good_Batch>();
            // Header double-clicks have row index -1 and are ignored.
            dgvBatch.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            var btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Choose();
            Controls.Add(dgvBatch);
            Controls.Add(btnOK);
        }

        private void AddColumn(string property, string header)
        {
            dgvBatch.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header });
        }

        private void Choose()
        {
            var batch = dgvBatch.CurrentRow?.DataBoundItem as JXC_Good_Batch;
            if (batch == null) return;
            callback?.Invoke(batch);
            // Setting DialogResult on a modal form closes it; the callback has already run by
            // then.
            DialogResult = DialogResult.OK;
        }
    }
}
