/*
 * Shows the receipt-and-acceptance statistics of a date span in a paged grid that can be exported
 * to Excel. The statistics are either per supplier or per supplier and good, and either with or
 * without purchase returns. btnQuery_Click stores the supplier filter and the dates in fields and
 * fetches the record count. gridControlDataSourceChanged then reads one page using those same
 * fields, so paging keeps the filter of the last query. The radio button and the check box
 * together pick one of four service statistics.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.BuyInStatistics
{
    /// <summary>
    /// 收货及验收统计表: the accepted receipts of a time span per supplier (split by good type) or per
    /// supplier and good, less the purchase returns unless 不含退货 is ticked (BuyInStatisticsService).
    /// </summary>
    public partial class frmBuyInStatistics : Form
    {
        private BuyInStatisticsService service = new BuyInStatisticsService();
        /// <summary>
        /// Filter and span of the last query; later page loads reuse them instead of rereading the
        /// text box and the date pickers.
        /// </summary>
        private string query = "";
        private DateTime dtStart;
        private DateTime dtEnd;

        public frmBuyInStatistics()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Grid column layout key; each statistic has its own saved columns, so the key follows the
        /// radio button.
        /// </summary>
        private string DgvName
        {
            get { return rbSupGood.Checked ? "Query_dgvBuyInStatisticsGoodList" : "Query_dgvBuyInStatisticsList"; }
        }

        private void frmBuyInStatistics_Load(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, DgvName, StyleSet.dgvWidth_Emb);
                DateTime now = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                // The default span starts one month back and ends a day after now. If now is the
                // 10th at 14:00, the span runs from the 10th of the previous month to the 11th at
                // 14:00, so today's receipts fall inside.
                this.timeSpan1.dtpEndDate.Value = now.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                // Runs the first query at once so the form opens already filled.
                btnQuery_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        //按供应商/按供应商商品切换：列换成该统计的列后重查
        private void rbSupGood_CheckedChanged(object sender, EventArgs e)
        {
            frmSetDgvCol.RefreshCoulumsDev(gridViewData, DgvName, StyleSet.dgvWidth_Emb);
            btnQuery_Click(null, null);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                dtStart = this.timeSpan1.StartDate;
                dtEnd = this.timeSpan1.EndDate;
                query = "";
                // A blank or whitespace-only supplier name leaves the filter empty, so all
                // suppliers are counted.
                if (!string.IsNullOrEmpty(this.txtSupplierName.Text.Trim()))
                {
                    query = string.Format(" SupplierName like '%{0}%' ", CommonUtil.InputText(this.txtSupplierName.Text.Trim()));
                }
                // The two toggles choose among four counts. gridControlDataSourceChanged must make
                // the same choice for the rows, or the pager total won't match the data shown.
                if (rbSupGood.Checked)
                {
                    page_list.RecordCount = chkNoRtn.Checked ? service.GetSupGoodNoRtnCount(query, dtStart, dtEnd) : service.GetSupGoodCount(query, dtStart, dtEnd);
                }
                else
                {
                    page_list.RecordCount = chkNoRtn.Checked ? service.GetSupNoRtnCount(query, dtStart, dtEnd) : service.GetSupCount(query, dtStart, dtEnd);
                }
                // A new query always restarts at the first page before loading.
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
                DataSet ds;
                // Per-good rows are sorted by supplier name, and per-supplier rows by StdSum,
                // largest first.
                if (rbSupGood.Checked)
                {
                    ds = chkNoRtn.Checked
                        ? service.GetSupGoodNoRtnList(query, dtStart, dtEnd, page_list.PageIndex, page_list.PageSize, "SupplierName")
                        : service.GetSupGoodList(query, dtStart, dtEnd, page_list.PageIndex, page_list.PageSize, "SupplierName");
                }
                else
                {
                    ds = chkNoRtn.Checked
                        ? service.GetSupNoRtnList(query, dtStart, dtEnd, page_list.PageIndex, page_list.PageSize, "StdSum desc")
                        : service.GetSupList(query, dtStart, dtEnd, page_list.PageIndex, page_list.PageSize, "StdSum desc");
                }
                gridControlData.DataSource = ds.Tables[0];
                // Updates the pager buttons after the page is bound.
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

        private void btnReport_Click(object sender, EventArgs e)
        {
            string fileName = "收货及验收统计从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only a name ending in .xlsx gets the xlsx export. Every other choice, including
                // .et and any other extension, is written in xls format.
                if (dlg.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(dlg.FileName);
                else gridControlData.ExportToXls(dlg.FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
