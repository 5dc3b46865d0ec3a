using System;
using System.Data;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.Chain;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.PurchasePlanChain
{
    /// <summary>
    /// 连锁提货单 (UcRemoteGoodsSelect): the chain's pick-up orders for this store by number, dates and audit state
    /// (GetChainTicketPlanMain), the lines of the order chosen (GetChainTicketPlanList), and its audit
    /// (SetChainTicketPlanAudit).
    /// </summary>
    public class FrmTicketPlan : Form
    {
        private readonly TextBox txtDjbh = new TextBox { Width = 140 };
        private readonly DateTimePicker dtpStart = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddDays(-7) };
        private readonly DateTimePicker dtpEnd = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today };
        private readonly ComboBox cmbAudit = new ComboBox { Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DataGridView gridMain = new DataGridView { Dock = DockStyle.Top, Height = 220, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        private readonly DataGridView gridList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public FrmTicketPlan()
        {
            Text = "连锁提货单";
            StartPosition = FormStartPosition.CenterParent;
            Width = 1000;
            Height = 620;
            cmbAudit.Items.AddRange(new object[] { "未审核", "已审核" });
            cmbAudit.SelectedIndex = 0;
            var btnQuery = new Button { Text = "查询" };
            btnQuery.Click += (s, e) => Query();
            var btnAudit = new Button { Text = "审核" };
            btnAudit.Click += BtnAudit_Click;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.AddRange(new Control[] { new Label { Text = "单据编号", AutoSize = true }, txtDjbh, new Label { Text = "日期", AutoSize = true }, dtpStart, dtpEnd,
                new Label { Text = "审核状态", AutoSize = true }, cmbAudit, btnQuery, btnAudit });
            gridMain.SelectionChanged += (s, e) => LoadList();
            Controls.Add(gridList);
            Controls.Add(gridMain);
            Controls.Add(top);
            Load += (s, e) => Query();
        }

        /// <summary>
        /// 选中提货单的单据编号 (column djbh, else the first column)
        /// </summary>
        private string CurrentOrderNo()
        {
            var row = gridMain.CurrentRow?.DataBoundItem as DataRowView;
            if (row == null) return null;
            return (row.Row.Table.Columns.Contains("djbh") ? row["djbh"] : row[0])?.ToString();
        }

        private void Query()
        {
            try
            {
                BackResult<DataTable> data;
                gridMain.DataSource = ChainApiElralorService.GetChainTicketPlanMain(Global.CorpCode, txtDjbh.Text.Trim(), dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1),
                    cmbAudit.SelectedIndex, out data) && data != null ? data.Data : null;
                LoadList();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "查询提货单出错!", ex, true);
            }
        }

        private void LoadList()
        {
            string orderNo = CurrentOrderNo();
            BackResult<DataTable> data;
            gridList.DataSource = !string.IsNullOrEmpty(orderNo) && ChainApiElralorService.GetChainTicketPlanList(orderNo, out data) && data != null ? data.Data : null;
        }

        private void BtnAudit_Click(object sender, EventArgs e)
        {
            string orderNo = CurrentOrderNo();
            if (string.IsNullOrEmpty(orderNo))
            {
                MessageBox.Show("请选择提货单!");
                return;
            }
            try
            {
                BackResult<bool> data;
                if (ChainApiElralorService.SetChainTicketPlanAudit(orderNo, out data) && data != null && data.Data)
                {
                    MessageBox.Show("审核成功!");
                    Query();
                }
                else
                {
                    MessageBox.Show("审核失败!" + data?.Msg);
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "审核提货单出错!", ex, true);
            }
        }
    }
}
