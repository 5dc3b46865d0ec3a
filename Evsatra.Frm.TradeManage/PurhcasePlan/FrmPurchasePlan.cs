using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Frm.TradeManage.PurhcasePlan.Purchase;

namespace Evsatra.Frm.TradeManage
{
    /// <summary>
    /// 采购计划汇总: the purchase plans placed from the plan screens (newest first) and the lines of the plan in
    /// focus, read through PurchasePlanService. Opened by the plan screen's summary and the chain goods page's
    /// manager button, so it stands in the namespace both see.
    /// </summary>
    public class FrmPurchasePlan : Form
    {
        private readonly DataGridView dgvMain = new DataGridView();
        private readonly DataGridView dgvList = new DataGridView();
        private readonly PurchasePlanService planService = new PurchasePlanService();

        public FrmPurchasePlan()
        {
            Text = "采购计划";
            StartPosition = FormStartPosition.CenterParent;
            Width = 1000;
            Height = 640;
            foreach (var dgv in new[] { dgvMain, dgvList })
            {
                dgv.ReadOnly = true;
                dgv.AllowUserToAddRows = false;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.MultiSelect = false;
            }
            dgvMain.Dock = DockStyle.Top;
            dgvMain.Height = 260;
            dgvList.Dock = DockStyle.Fill;
            dgvMain.SelectionChanged += (s, e) =>
            {
                var plan = dgvMain.CurrentRow?.DataBoundItem as jxc_trd_PurchasePlanMain;
                dgvList.DataSource = plan == null ? null : planService.GetPlanList(plan.PurPlanNum);
            };
            Controls.Add(dgvList);
            Controls.Add(dgvMain);
            Load += (s, e) => dgvMain.DataSource = planService.GetPlanMains("1=1 order by PurPlanTime desc", 1, 500) ?? new List<jxc_trd_PurchasePlanMain>();
        }
    }
}
