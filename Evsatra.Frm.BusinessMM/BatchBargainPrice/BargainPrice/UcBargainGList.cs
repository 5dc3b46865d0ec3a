/*
 * Lists batch bargain goods lines with paging, filtered by a date range, an activity number, a
 * goods keyword and an enabled state, and switches a single line on or off. Query returns to page
 * 1 before loading. Enable and disable act on the current row and then reload the grid, so the
 * shown state always comes from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.BusinessMM.BatchBargainPrice.BargainPrice
{
    /// <summary>
    /// 批次特价商品列表: 按日期、活动编号、商品关键字、状态分页查询, 启用/停用单条特价商品
    /// </summary>
    public class UcBargainGList : UserControl
    {
        private BargainPriceService Service = new BargainPriceService();
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
        private TextBox txtActivityID = new TextBox();
        private TextBox txtKeyword = new TextBox();
        private ComboBox cbState = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private Button btnQuery = new Button { Text = "查询" };
        private Button btnEnable = new Button { Text = "启用" };
        private Button btnDisable = new Button { Text = "停用" };
        private DataGridViewEx dgvList = new DataGridViewEx();
        private WinFormPager pager = new WinFormPager();

        public UcBargainGList()
        {
            cbState.Items.AddRange(new object[] { "全部", "启用", "停用" });
            cbState.SelectedIndex = 0;
            // By default the range runs from one month before today to one month after.
            timeSpan1.StartDate = DateTime.Today.AddMonths(-1);
            timeSpan1.EndDate = DateTime.Today.AddMonths(1);
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.Add(timeSpan1);
            top.Controls.Add(new Label { Text = "活动编号", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            top.Controls.Add(txtActivityID);
            top.Controls.Add(new Label { Text = "商品", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            top.Controls.Add(txtKeyword);
            top.Controls.AddRange(new Control[] { cbState, btnQuery, btnEnable, btnDisable });
            dgvList.Dock = DockStyle.Fill;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList.AutoGenerateColumns = false;
            string[,] cols = { { "ActivityID", "活动编号" }, { "ActivityName", "活动名称" }, { "goodcode", "商品编码" }, { "GoodName", "商品名称" }, { "Style", "规格" }, { "Factory", "生产厂家" }, { "BatchNo", "批号" }, { "SalePrice", "零售价" }, { "MemberPrice", "会员价" }, { "BatchActivityPrice", "活动价" }, { "MaxQty", "活动数量" }, { "LimitDayBuy", "每日限购" }, { "LimitOrderQtyBuy", "每单限购" }, { "IsEnabled", "启用" }, { "SDate", "开始日期" }, { "EDate", "结束日期" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                dgvList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = cols[i, 0], Name = cols[i, 0], HeaderText = cols[i, 1] });
            // The controls are added in this order so the top bar and pager dock first and the
            // grid fills the space that is left.
            pager.Dock = DockStyle.Bottom;
            Controls.Add(dgvList);
            Controls.Add(pager);
            Controls.Add(top);

            btnQuery.Click += (s, e) => { pager.PageIndex = 1; BindData(); };
            btnEnable.Click += (s, e) => SetEnabled(true);
            btnDisable.Click += (s, e) => SetEnabled(false);
            pager.PageIndexChanged += (s, e) => BindData();
            Load += (s, e) => { if (!DesignMode) BindData(); };
        }

        /// <summary>状态: "" 全部, "1" 启用, "0" 停用</summary>
        private string State
        {
            // Maps the combo's index to the service's state code: index 0 (全部) gives "", index 1
            // gives "1", and index 2 gives "0".
            get { return cbState.SelectedIndex == 1 ? "1" : cbState.SelectedIndex == 2 ? "0" : ""; }
        }

        private void SetEnabled(bool isEnabled)
        {
            // With no current row nothing is sent and the grid is not reloaded.
            if (dgvList.CurrentRow == null) return;
            // Rows are bound as DataRowView, so GetList's result must carry an ID column. One
            // service call does both jobs, and isEnabled chooses between enabling and disabling.
            Service.DisableBatchPriceList(((DataRowView)dgvList.CurrentRow.DataBoundItem)["ID"].ToString(), isEnabled);
            BindData();
        }

        public void BindData()
        {
            // Both ends drop their time part. Start becomes midnight of its day, and end becomes
            // 23:59:59 of its day, so both whole days are included.
            DateTime start = timeSpan1.StartDate.Date, end = timeSpan1.EndDate.Date.AddDays(1).AddSeconds(-1);
            // The count and the page get the same trimmed filters, so the pager's record count
            // matches the rows it pages through.
            pager.RecordCount = Service.GetListCount(start, end, txtActivityID.Text.Trim(), txtKeyword.Text.Trim(), State);
            dgvList.DataSource = Service.GetList(start, end, txtActivityID.Text.Trim(), txtKeyword.Text.Trim(), State, pager.PageIndex, pager.PageSize, "a.ActivityID desc");
        }
    }
}
