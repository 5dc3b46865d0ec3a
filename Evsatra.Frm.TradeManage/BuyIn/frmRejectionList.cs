/*
 * Lists rejection lines page by page. The query button turns the trimmed key into a where-clause
 * over receipt no., goods code, goods name and supplier, and asks the service for the matching
 * count to size the pager. It then resets to page one and binds that page. The filter string is
 * kept in a field, so every later page change from the pager rebinds with the same condition,
 * newest rejection first. Load runs one query with the box still empty, which lists everything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    /// <summary>
    /// 拒收单查询: the fourth tab of frmBuyIn, the rejection lines (jxc_trd_rejectionlist) page by page,
    /// filtered on the receipt no., goods or supplier typed in.
    /// </summary>
    public class frmRejectionList : Form
    {
        private readonly JXC_Trd_BuyInService buyInService = new JXC_Trd_BuyInService();
        /// <summary>
        /// Where-clause of the last query, empty for no filter. btnQuery_Click sets it, and
        /// BindList reuses it on every pager move so paging never drops the filter.
        /// </summary>
        private string query = string.Empty;
        private TextBox txtKey;
        private Button btnQuery;
        private DataGridView dgvRejection;
        private WinFormPager page;

        public frmRejectionList()
        {
            Label lbKey = new Label() { Text = "单号/商品/供应商：", AutoSize = true, Left = 6, Top = 9 };
            txtKey = new TextBox() { Left = 120, Top = 5, Width = 200 };
            btnQuery = new Button() { Text = "查询", Left = 330, Top = 4 };
            btnQuery.Click += btnQuery_Click;
            Panel pnlTop = new Panel() { Dock = DockStyle.Top, Height = 32 };
            pnlTop.Controls.AddRange(new Control[] { lbKey, txtKey, btnQuery });
            dgvRejection = new DataGridView() { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true };
            string[,] cols = {
                { "InStkNo", "收货单号" }, { "GoodCode", "商品编号" }, { "GoodName", "商品名称" }, { "Style", "规格" },
                { "Factory", "生产企业" }, { "SupplierName", "供应商" }, { "BuyQty", "到货数量" }, { "RejectionQty", "拒收数量" },
                { "RejectionReson", "拒收原因" }, { "RejectionMan", "拒收人" }, { "RejectionTime", "拒收时间" },
                { "PurchaseOpinion", "采购意见" }, { "QCOpinion", "质管意见" }, { "principalOpinion", "负责人意见" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                dgvRejection.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = cols[i, 0], Name = cols[i, 0], HeaderText = cols[i, 1] });
            }
            page = new WinFormPager() { Dock = DockStyle.Bottom };
            page.PageIndexChanged += (s, e) => BindList();
            Controls.Add(dgvRejection);
            Controls.Add(pnlTop);
            Controls.Add(page);
            Text = "拒收单查询";
            Load += (s, e) => btnQuery_Click(null, null);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Single quotes are doubled because the key is spliced into a SQL string literal;
                // e.g. O'Neil becomes like '%O''Neil%'.
                string key = txtKey.Text.Trim().Replace("'", "''");
                query = key.Length == 0 ? string.Empty
                    : string.Format("(InStkNo like '%{0}%' or GoodCode like '%{0}%' or GoodName like '%{0}%' or SupplierName like '%{0}%')", key);
                // The count has to be set before PageIndex and BindList, so the pager knows how
                // many pages the new filter yields before page one is drawn.
                page.RecordCount = buyInService.GetRejectionCount(query);
                page.PageIndex = 1;
                BindList();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "拒收单查询出错!", ex, true);
            }
        }

        private void BindList()
        {
            List<JXC_Trd_RejectionList> list = buyInService.GetRejectionList(query, page.PageIndex, page.PageSize, "RejectionTime desc");
            dgvRejection.DataSource = list;
            // Refreshes the pager's buttons for the current page and record count after each bind.
            page.SetBtnState();
        }
    }
}
