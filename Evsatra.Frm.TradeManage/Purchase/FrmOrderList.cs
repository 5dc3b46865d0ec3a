/*
 * Shows a supplier's orders from the server in a read-only grid where one row can be selected, and
 * hands the picked order to a callback. The caller sets SupplierName and StartDate before showing
 * the form, because the Load handler reads them when it requests page 1 with up to 200 orders. A
 * double-click and the button both go through Choose. Choose calls the callback before setting
 * DialogResult, so the callback runs while the dialog is still open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 选择三通单: the supplier's mobile-side orders since StartDate (ApiElralorServer.GetOrderInfo); the order picked
    /// (double-click or 确定) goes to the caller's callback and the dialog closes with OK.
    /// </summary>
    public class FrmOrderList : Form
    {
        private readonly DataGridView dgvOrder = new DataGridView();
        private readonly Action<T_GoodsOrders> callback;

        /// <summary>供应商名称</summary>
        public string SupplierName { get; set; }
        /// <summary>开始日期</summary>
        public DateTime StartDate { get; set; }

        public FrmOrderList(Action<T_GoodsOrders> callback)
        {
            this.callback = callback;
            Text = "选择订单";
            StartPosition = FormStartPosition.CenterParent;
            Width = 800;
            Height = 420;
            dgvOrder.Dock = DockStyle.Fill;
            dgvOrder.ReadOnly = true;
            dgvOrder.AllowUserToAddRows = false;
            dgvOrder.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvOrder.MultiSelect = false;
            // Columns are declared by hand below, so properties of T_GoodsOrders that are not
            // listed there stay hidden.
            dgvOrder.AutoGenerateColumns = false;
            foreach (var c in new[] { new[] { "OrderNo", "订单号" }, new[] { "SendOrgName", "发送单位" }, new[] { "ReceiveOrgName", "接收单位" },
                new[] { "OrderCost", "订单金额" }, new[] { "CreateMan", "创建人" }, new[] { "CreateDate", "创建时间" } })
            {
                dgvOrder.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c[0], HeaderText = c[1] });
            }
            // Double-clicking a header gives RowIndex -1, which is ignored so that a header click
            // never picks an order.
            dgvOrder.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            var btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Choose();
            Controls.Add(dgvOrder);
            Controls.Add(btnOK);
            Load += (s, e) =>
            {
                BackResult<List<T_GoodsOrders>, int> result;
                if (!ApiElralorServer.GetOrderInfo(Global.CorpCode, SupplierName, StartDate, 1, 200, out result))
                {
                    MessageBox.Show("服务器错误！", "提示");
                }
                // The grid is always bound to a list, which is empty when the call failed or when
                // result or its Data came back null.
                dgvOrder.DataSource = result?.Data ?? new List<T_GoodsOrders>();
            };
        }

        private void Choose()
        {
            var order = dgvOrder.CurrentRow?.DataBoundItem as T_GoodsOrders;
            if (order == null) return;
            callback?.Invoke(order);
            DialogResult = DialogResult.OK;
        }
    }
}
