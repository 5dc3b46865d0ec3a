/*
 * Shows a paged, read-only grid of receipt lines for one goods type, filtered by goods code, name
 * and arrival date, and exports the grid to an .xls file. The search handler builds a SQL filter,
 * stores it in query and resets the pager to page 1. Each later page change reuses that stored
 * filter to fetch only its page.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.BuyInRecord
{
    /// <summary>
    /// 验收记录（西药）：the receipt lines of drugs in the chosen days; ucBuyInRecordZY shows the herbal pieces
    /// </summary>
    public partial class ucBuyInRecordXY : UserControl
    {
        BuyInHistoryService bll = new BuyInHistoryService();

        /// <summary>
        /// This holds the WHERE fragment shared by the search and the paging handler, so a page
        /// change always uses the filter of the last search.
        /// </summary>
        string query = "";

        /// <summary>
        /// 台账的商品类型
        /// </summary>
        protected GoodsGBTypeEnum GoodType = GoodsGBTypeEnum.药品;

        public ucBuyInRecordXY()
        {
            InitializeComponent();
        }

        private void ucBuyInRecordXY_Load(object sender, EventArgs e)
        {
            // No data is loaded in the designer.
            if (this.DesignMode) return;
            try
            {
                DateTime now = new CommonService().GetNow();
                dtpEnd.Value = now;
                // The default span is the last month up to today.
                dtpStart.Value = now.AddMonths(-1);
                btnSearch_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                query = string.Format(" JXC_Trd_BuyList.GoodType = {0} ", (int)GoodType);
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()))
                {
                    string codes = "";
                    foreach (string goodCode in bll.GetGoodCodes(txtGoodCode.Text.Trim()))
                    {
                        codes += string.Format("'{0}',", goodCode.Replace("'", "''"));
                    }
                    // When no goods code matches the typed text, 1=0 keeps the result empty
                    // instead of dropping the code filter.
                    query += codes.Length > 0 ? " and JXC_Trd_BuyList.GoodCode in (" + codes.TrimEnd(',') + ")" : " and 1=0 ";
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and JXC_Trd_BuyList.GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                // Only the date part is used, and the end is the next day, exclusive, so picking
                // the same day twice returns all of that day's arrivals.
                query += string.Format(" and JXC_Trd_BuyList.GoodArrTime >= '{0}' and JXC_Trd_BuyList.GoodArrTime < '{1}' ",
                    dtpStart.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));
                page_list.RecordCount = bll.GetCount(query);
                // The page is reset to 1 before loading, because the old page index may lie beyond
                // the new record count.
                page_list.PageIndex = 1;
                page_list_PageIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The rows are ordered by arrival time, and only PageSize rows of the current page
                // are fetched.
                DataSet ds = bll.GetList(query, page_list.PageIndex, page_list.PageSize, "JXC_Trd_BuyList.GoodArrTime");
                gridControlData.DataSource = ds.Tables[0];
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败", ex, true);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2003(*.xls)|*.xls|所有文件(*.*)|*.*";
            dlg.RestoreDirectory = true;
            dlg.FileName = "药品收货及验收记录表" + dtpStart.Value.ToString("yyyyMMdd");
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Only the rows bound to the grid, that is the current page, are exported.
                    gridControlData.ExportToXls(dlg.FileName);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.StatisticQuery", "报表导出失败!", ex, true);
                }
            }
        }
    }
}
