/*
 * Lists batch bargain price activities one page at a time and opens frmBBPDetail to add, edit or
 * view one. The grid is reloaded after every change: when a detail dialog returns OK and after an
 * activity is disabled. Edit, view and disable all act on the row read through Current.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity.BusinessMM;

namespace Evsatra.Frm.BusinessMM.BatchBargainPrice.BargainPrice
{
    /// <summary>
    /// 批次特价活动列表: 查询活动主单, 新增/修改/查看 (frmBBPDetail), 停用活动
    /// </summary>
    public class UcBPSummary : UserControl
    {
        private BargainPriceService Service = new BargainPriceService();
        private Button btnQuery = new Button { Text = "查询" };
        private Button btnAdd = new Button { Text = "新增" };
        private Button btnEdit = new Button { Text = "修改" };
        private Button btnDetail = new Button { Text = "详情" };
        private Button btnDisable = new Button { Text = "停用" };
        private DataGridViewEx dgvMain = new DataGridViewEx();
        private WinFormPager pager = new WinFormPager();

        public UcBPSummary()
        {
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] { btnQuery, btnAdd, btnEdit, btnDetail, btnDisable });
            dgvMain.Dock = DockStyle.Fill;
            dgvMain.ReadOnly = true;
            dgvMain.AllowUserToAddRows = false;
            dgvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMain.AutoGenerateColumns = false;
            // Each pair is a property name and a header. The property name serves as both the
            // column name and the binding name, so it must match a JXC_BusinessMM_BPMain property
            // or the column stays empty.
            string[,] cols = { { "ActivityID", "活动编号" }, { "ActivityName", "活动名称" }, { "IsEnabled", "启用" }, { "SDate", "开始日期" }, { "EDate", "结束日期" }, { "STime", "开始时间" }, { "ETime", "结束时间" }, { "WeekDays", "周" }, { "MonthDays", "日" }, { "CreateUserName", "创建人" }, { "CreateTime", "创建时间" }, { "Remark", "备注" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                dgvMain.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = cols[i, 0], Name = cols[i, 0], HeaderText = cols[i, 1] });
            pager.Dock = DockStyle.Bottom;
            Controls.Add(dgvMain);
            Controls.Add(pager);
            Controls.Add(top);

            // Query returns to page 1 before loading, so a shorter result cannot leave the pager
            // past its last page.
            btnQuery.Click += (s, e) => { pager.PageIndex = 1; BindData(); };
            btnAdd.Click += (s, e) => OpenDetail(EditWinOpType.新增, new JXC_BusinessMM_BPMain());
            btnEdit.Click += (s, e) => { if (Current != null) OpenDetail(EditWinOpType.修改, Current); };
            btnDetail.Click += (s, e) => { if (Current != null) OpenDetail(EditWinOpType.详情, Current); };
            // Double-clicking the header gives RowIndex -1, which is ignored.
            dgvMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && Current != null) OpenDetail(EditWinOpType.详情, Current); };
            btnDisable.Click += (s, e) =>
            {
                if (Current == null || !CommonUtil.ShowQuestion("确定停用该批次特价活动吗？")) return;
                Service.DisableActivity(Current.ActivityID);
                BindData();
            };
            pager.PageIndexChanged += (s, e) => BindData();
            // The DesignMode check stops the service from being called while the control is open
            // in the designer.
            Load += (s, e) => { if (!DesignMode) BindData(); };
        }

        private JXC_BusinessMM_BPMain Current
        {
            // Null when no row is current or the row is not bound to a JXC_BusinessMM_BPMain; each
            // handler checks for null before acting.
            get { return dgvMain.CurrentRow == null ? null : dgvMain.CurrentRow.DataBoundItem as JXC_BusinessMM_BPMain; }
        }

        private void OpenDetail(EditWinOpType opType, JXC_BusinessMM_BPMain model)
        {
            frmBBPDetail frm = new frmBBPDetail { OpType = opType, mainModel = model };
            if (frm.ShowDialog() == DialogResult.OK) BindData();
        }

        /// <summary>分页查询活动主单</summary>
        public void BindData()
        {
            // The filter is always empty, so the count and the page cover every activity. Passing
            // the same string to GetCount and GetMainList keeps the pager total in step with the
            // listed rows.
            string query = "";
            pager.RecordCount = Service.GetCount(query);
            dgvMain.DataSource = Service.GetMainList(query, pager.PageIndex, pager.PageSize, "ActivityID desc");
        }
    }
}
