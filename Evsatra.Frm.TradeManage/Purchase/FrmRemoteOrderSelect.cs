/*
 * Lists the chain's remote delivery orders from a chosen start date in a read-only grid, and
 * exposes the picked order through read-only properties. LoadOrders runs on Load and again on each
 * 查询 click, and each time it replaces the grid's data source with a list numbered from 1. Choose
 * copies the bound row's number, supplier and hide flag into OrderNum, Supplier and IsHide before
 * closing with OK, so those properties are only set after a successful pick.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.Chain;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 选择异地配送单: the chain's remote delivery orders since the chosen date (ChainApiElralorService.GetRemoteOrder);
    /// the order picked (double-click or 确定) is read back by the purchase editor (OrderNum, Supplier, IsHide) and
    /// the dialog closes with OK.
    /// </summary>
    public class FrmRemoteOrderSelect : Form
    {
        private readonly DataGridView dgvOrder = new DataGridView();
        /// <summary>
        /// The start date defaults to seven days before the dialog is created, so the first query
        /// covers the last week.
        /// </summary>
        private readonly DateTimePicker dtpStart = new DateTimePicker { Value = DateTime.Now.AddDays(-7), Width = 150 };

        /// <summary>单据编号</summary>
        public string OrderNum { get; private set; }
        /// <summary>供应商</summary>
        public string Supplier { get; private set; }
        /// <summary>供应商是否隐藏</summary>
        public bool IsHide { get; private set; }

        public FrmRemoteOrderSelect()
        {
            Text = "选择异地配送单";
            StartPosition = FormStartPosition.CenterParent;
            Width = 700;
            Height = 420;
            dgvOrder.Dock = DockStyle.Fill;
            dgvOrder.ReadOnly = true;
            dgvOrder.AllowUserToAddRows = false;
            dgvOrder.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvOrder.MultiSelect = false;
            dgvOrder.AutoGenerateColumns = false;
            foreach (var c in new[] { new[] { "RowIndex", "序号" }, new[] { "djbh", "单据编号" }, new[] { "djrq", "单据日期" },
                new[] { "hsje", "含税金额" }, new[] { "SupplierName", "供应商" } })
            {
                dgvOrder.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c[0], HeaderText = c[1] });
            }
            dgvOrder.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            var btnQuery = new Button { Text = "查询" };
            btnQuery.Click += (s, e) => LoadOrders();
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new Label { Text = "开始日期", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(dtpStart);
            top.Controls.Add(btnQuery);
            var btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Choose();
            // Docking order matters here: the fill grid is added first and the top panel and
            // bottom button after it, so WinForms docks the later-added edge controls first and
            // the grid takes the remaining space.
            Controls.Add(dgvOrder);
            Controls.Add(top);
            Controls.Add(btnOK);
            Load += (s, e) => LoadOrders();
        }

        private void LoadOrders()
        {
            List<ChainApiRemoteOrder> orders = null;
            BackResult<List<ChainApiRemoteOrder>> result;
            // Value.Date drops the time of day, so the query starts at midnight of the chosen day.
            if (ChainApiElralorService.GetRemoteOrder(Global.CorpCode, dtpStart.Value.Date, "", out result))
            {
                orders = result?.Data;
            }
            else
            {
                MessageBox.Show("获取异地配送单失败！", "提示");
            }
            // A failed call or a null Data leaves orders null; it becomes an empty list so that
            // the numbering loop and the binding below still run.
            orders = orders ?? new List<ChainApiRemoteOrder>();
            // RowIndex is the client-side row number.
            for (int i = 0; i < orders.Count; i++)
            {
                // Numbers start at 1, so three orders show 1, 2 and 3, and they are rebuilt on
                // every load.
                orders[i].RowIndex = i + 1;
            }
            dgvOrder.DataSource = orders;
        }

        private void Choose()
        {
            var order = dgvOrder.CurrentRow?.DataBoundItem as ChainApiRemoteOrder;
            if (order == null) return;
            OrderNum = order.djbh;
            Supplier = order.SupplierName;
            IsHide = order.IsHide;
            DialogResult = DialogResult.OK;
        }
    }
}
