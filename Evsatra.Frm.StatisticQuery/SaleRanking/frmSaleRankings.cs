/*
 * Ranks the goods sold in a time span, by amount or by quantity, one page at a time.
 * btnQuery_Click turns the time span and the optional goods text into two filter strings, one for
 * sales (TrdTime) and one for returns (RtnTime). It stores them in fields, sets the pager's record
 * count and resets the pager to page 1. gridControlDataSourceChanged then fetches the current page
 * in the Order sort and binds it to the grid. Page changes and the amount/quantity switch reuse
 * the stored filters, so they only work after a query has run. Load runs one query itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.SaleRanking
{
    /// <summary>
    /// 销售排行榜: the goods of a time span ranked by their sales (less the checked-in returns), by
    /// amount or by quantity (SaleRankingService).
    /// </summary>
    public partial class frmSaleRankings : Form
    {
        private SaleRankingService service = new SaleRankingService();
        /// <summary>
        /// Sales filter from the last query. Paging and re-sorting reuse it, so edits to the inputs
        /// take effect only on the next query.
        /// </summary>
        private string querySale = "";
        /// <summary>
        /// Returns filter, built the same way but on RtnTime, with the same goods clause.
        /// </summary>
        private string queryRtnIn = "";

        public frmSaleRankings()
        {
            InitializeComponent();
        }

        private string Order
        {
            // Both sorts are descending, so page 1 always holds the top sellers; the string goes
            // to the service unchanged.
            get { return rbQuantity.Checked ? "QuantityStatistic desc" : "PaymentStatistic desc"; }
        }

        private void frmSaleRankings_Load(object sender, EventArgs e)
        {
            try
            {
                // Restores the grid's columns from the saved layout under this key before any data
                // is bound.
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "Query_dgvSaleRankingList", StyleSet.dgvWidth_Emb);
                // The default span is taken from CommonService.GetNow, not from the local clock.
                DateTime now = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                // The default span runs from one month back to one day ahead, so today's sales
                // fall inside it; 15 March gives 15 February to 16 March.
                this.timeSpan1.dtpEndDate.Value = now.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                // btnQuery_Click ignores its arguments, so the first query is run with nulls.
                btnQuery_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                string start = DataTypeConvert.datetime_to_string(this.timeSpan1.StartDate);
                string end = DataTypeConvert.datetime_to_string(this.timeSpan1.EndDate);
                string good = "";
                if (!string.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {
                    // The code matches by prefix and the name by substring: text X gives GoodCode
                    // like 'X%' or GoodName like '%X%'. The same clause is appended to both
                    // filters.
                    good = string.Format(" and (GoodCode like '{0}%' or GoodName like '%{0}%') ", CommonUtil.InputText(this.txtGoodName.Text.Trim()));
                }
                querySale = string.Format(" TrdTime between '{0}' and '{1}' ", start, end) + good;
                queryRtnIn = string.Format(" RtnTime between '{0}' and '{1}' ", start, end) + good;
                // The count is set before the page index and the fetch, because the pager needs it
                // to work out its pages. Page 1 is forced because the old index may lie past the
                // new count.
                page_list.RecordCount = service.GetSaleRankingCount(querySale, queryRtnIn);
                page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }

        private void gridControlDataSourceChanged()
        {
            try
            {
                DataSet ds = service.GetSaleRankingDataSet(querySale, queryRtnIn, page_list.PageIndex, page_list.PageSize, Order);
                gridControlData.DataSource = ds.Tables[0];
                // Called after binding so the navigation buttons match the new page index and
                // record count.
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败！", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            gridControlDataSourceChanged();
        }

        //按金额/按数量排行切换
        private void rbQuantity_CheckedChanged(object sender, EventArgs e)
        {
            // A new ordering starts again from page 1 of the same filters.
            page_list.PageIndex = 1;
            gridControlDataSourceChanged();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // The file name uses the pickers' raw values, not timeSpan1.StartDate/EndDate, which
            // the query uses.
            string fileName = "销售排行榜从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so the default filter is Excel 2003 (.xls).
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only .xlsx gets the xlsx format; .xls, .et and any other name are written as
                // xls.
                if (dlg.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(dlg.FileName);
                else gridControlData.ExportToXls(dlg.FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
