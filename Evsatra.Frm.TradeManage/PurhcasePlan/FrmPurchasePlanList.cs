/*
 * Lists purchase plans in a read-only grid where one plan can be selected, and passes the chosen
 * plan to the callback given at construction. SupplierName must be set before the form is shown,
 * because Load builds the filter from it and asks PurchasePlanService.GetPlanMains for page 1 with
 * up to 200 rows. A double-click and the button both go through Choose, which calls the callback
 * and then sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Frm.TradeManage.PurhcasePlan.Purchase;

namespace Evsatra.Frm.TradeManage.PurchasePlan
{
    /// <summary>
    /// 选择采购计划: the supplier's purchase plans (PurchasePlanService.GetPlanMains); the plan picked (double-click
    /// or 确定) goes to the purchase editor's callback, which loads its lines, and the dialog closes with OK.
    /// </summary>
    public class FrmPurchasePlanList : Form
    {
        private readonly DataGridView dgvPlan = new DataGridView();
        private readonly Action<jxc_trd_PurchasePlanMain> callback;
        private readonly PurchasePlanService planService = new PurchasePlanService();

        /// <summary>供应商名称 (only this supplier's plans are listed when set)</summary>
        public string SupplierName { get; set; }

        public FrmPurchasePlanList(Action<jxc_trd_PurchasePlanMain> callback)
        {
            this.callback = callback;
            Text = "选择采购计划";
            StartPosition = FormStartPosition.CenterParent;
            Width = 800;
            Height = 420;
            dgvPlan.Dock = DockStyle.Fill;
            dgvPlan.ReadOnly = true;
            dgvPlan.AllowUserToAddRows = false;
            dgvPlan.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPlan.MultiSelect = false;
            dgvPlan.AutoGenerateColumns = false;
            foreach (var c in new[] { new[] { "PurPlanNum", "计划单号" }, new[] { "PurPlanTime", "计划时间" }, new[] { "SupplierName", "供应商" },
                new[] { "TotalAmt", "金额" }, new[] { "MakerName", "制单人" }, new[] { "OrderNum", "订单号" }, new[] { "Remark", "备注" } })
            {
                dgvPlan.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c[0], HeaderText = c[1] });
            }
            dgvPlan.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            var btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Choose();
            Controls.Add(dgvPlan);
            Controls.Add(btnOK);
            Load += (s, e) =>
            {
                // The name goes inside quotes after backslashes and single quotes are doubled, so
                // A'B becomes A''B. The order by clause is part of the same query string, so with
                // no supplier the query is empty and no ordering is added.
                string query = string.IsNullOrWhiteSpace(SupplierName) ? "" : "SupplierName='" + SupplierName.Replace("\\", "\\\\").Replace("'", "''") + "' order by PurPlanTime desc";
                // A null result binds an empty list instead.
                dgvPlan.DataSource = planService.GetPlanMains(query, 1, 200) ?? new List<jxc_trd_PurchasePlanMain>();
            };
        }

        private void Choose()
        {
            var plan = dgvPlan.CurrentRow?.DataBoundItem as jxc_trd_PurchasePlanMain;
            if (plan == null) return;
            callback?.Invoke(plan);
            DialogResult = DialogResult.OK;
        }
    }
}
