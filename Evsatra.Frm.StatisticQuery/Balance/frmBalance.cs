/*
 * Queries sales amounts for a time span, per day or per cashier. Load applies the grid columns for
 * the chosen statistic, presets the span from the server time, shows the latest month-end time and
 * runs a first query. btnQuery_Click builds a sales condition on b.OperTime and a returns
 * condition on checked-in l.RtnTime, keeps both in fields, sets the pager's record count and loads
 * page 1. Page changes reuse the stored conditions, so a query must run before any page is loaded.
 * Export writes the grid as .xlsx or .xls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.Balance
{
    /// <summary>
    /// 销售金额查询: the sales of a time span per day or per cashier, split by good type, and with
    /// 含退货 the checked-in returns taken off (BalanceService).
    /// </summary>
    public partial class frmBalance : Form
    {
        private BalanceService service = new BalanceService();
        /// <summary>
        /// These hold the conditions from the last query, so every page loads with the same
        /// conditions as the record count, even if the span was changed afterwards.
        /// </summary>
        private string query = "";
        private string queryTR = "";

        public frmBalance()
        {
            InitializeComponent();
        }

        private string DgvName
        {
            // Chooses the column-layout key passed to frmSetDgvCol.RefreshCoulumsDev, one key per
            // statistic.
            get { return rbCashier.Checked ? "Query_dgvBalanceCashierList" : "Query_dgvBalanceList"; }
        }

        private void frmBalance_Load(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, DgvName, StyleSet.dgvWidth_Emb);
                // The span is based on the server's time from CommonService, not the local clock.
                DateTime now = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                // The end is one day ahead and the start one month back: a server time on the 15th
                // gives the 15th of the previous month to the 16th.
                this.timeSpan1.dtpEndDate.Value = now.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                this.lbLatestTime.Text = service.GetLatestTime();
                btnQuery_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        //按日/按收款员切换：列换成该统计的列后重查
        private void rbCashier_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbCashier is wired, but it shares a group with rbDay, so selecting either one
            // changes rbCashier.Checked and triggers this reload.
            frmSetDgvCol.RefreshCoulumsDev(gridViewData, DgvName, StyleSet.dgvWidth_Emb);
            btnQuery_Click(null, null);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                string start = DataTypeConvert.datetime_to_string(this.timeSpan1.StartDate);
                string end = DataTypeConvert.datetime_to_string(this.timeSpan1.EndDate);
                query = string.Format(" b.OperTime between '{0}' and '{1}' ", start, end);
                // The returns condition is always built and is limited to rows with ChkState true.
                // chkTotalAmt.Checked is passed to the service alongside it.
                queryTR = string.Format(" l.RtnTime between '{0}' and '{1}' and l.ChkState = true ", start, end);
                page_list.RecordCount = rbCashier.Checked
                    ? service.GetCountBalanceCashier(query, queryTR, chkTotalAmt.Checked)
                    : service.GetCountBalance(query, queryTR, chkTotalAmt.Checked);
                // The pager goes back to page 1 because the new count may have fewer pages than
                // the old page index.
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
                DataSet ds = rbCashier.Checked
                    ? service.GetListBalanceCashier(query, page_list.PageIndex, page_list.PageSize, "", chkTotalAmt.Checked, queryTR)
                    : service.GetListBalance(query, page_list.PageIndex, page_list.PageSize, "", chkTotalAmt.Checked, queryTR);
                // Only the first table of the returned DataSet is bound.
                gridControlData.DataSource = ds.Tables[0];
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
            // The file name uses only the picker dates and has no extension. The dialog adds the
            // extension of the chosen filter.
            string fileName = "销售金额从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects Excel 2003 (*.xls).
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only a name ending in .xlsx, in any letter case, gets the xlsx export. Every
                // other name, including .et, is written with ExportToXls.
                if (dlg.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(dlg.FileName);
                else gridControlData.ExportToXls(dlg.FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
