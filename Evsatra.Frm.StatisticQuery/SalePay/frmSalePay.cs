/*
 * Lists sale payment rows one page at a time, with a second grid beside them that sums the page's
 * amounts. On load the form restores the saved column layout, fills the operator list, sets a
 * default date range and runs a first query. btnQuery_Click builds a filter into the query field,
 * counts the matching rows into the pager, resets it to page 1 and binds the data. Paging, the
 * grouping checkbox and column setup only rebind, reusing the stored query. Failures are passed to
 * ErrorHandler.LogError rather than thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.SalePay
{
    /// <summary>
    /// 支付明细查询: the payment rows of the sales (jxc_trd_salepay) by sale number, time and operator,
    /// with the amounts of the shown page summed per payment type (SalePayService).
    /// </summary>
    public partial class frmSalePay : Form
    {
        private SalePayService service = new SalePayService();
        private ComboBoxItemService cmbService = new ComboBoxItemService();
        /// <summary>
        /// Filter text written only by btnQuery_Click and read on every rebind, so a page change
        /// keeps the last query's filter even if the inputs have since been edited.
        /// </summary>
        private string query = "";

        public frmSalePay()
        {
            InitializeComponent();
        }

        private void frmSalePay_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the saved column layout before any data is bound.
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "Query_dgvSalePayList", StyleSet.dgvWidth_Emb);
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    gridViewData.OptionsView.ShowAutoFilterRow = true;
                }
                cmbOper.DataSource = cmbService.GetUserList(1);
                cmbOper.DisplayMember = "Text";
                cmbOper.ValueMember = "Value";
                // The default range comes from CommonService's GetNow, not the local clock. If it
                // returns 10 March, the range is 10 February to 11 March, so the whole current day
                // is included.
                DateTime now = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                this.timeSpan1.dtpEndDate.Value = now.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                // Runs the first query directly, with null sender and args, so the grid opens
                // already filled.
                btnQuery_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        /// <summary>
        /// 收款员: the chosen user's ID, -1 for "全部"
        /// </summary>
        private int OperID
        {
            // A null value gives -1, and btnQuery_Click adds the operator clause only for values
            // of 0 or more. So -1 means every operator.
            get { return cmbOper.SelectedValueEX_Int ?? -1; }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                query = string.Format(" PayTime between '{0}' and '{1}' ",
                    DataTypeConvert.datetime_to_string(this.timeSpan1.StartDate),
                    DataTypeConvert.datetime_to_string(this.timeSpan1.EndDate));
                if (!string.IsNullOrEmpty(this.txtSaleNo.Text.Trim()))
                {
                    // The typed sale number goes through CommonUtil.InputText before being placed
                    // in the LIKE pattern. "123" matches any SaleNo containing 123.
                    query += string.Format(" and SaleNo like '%{0}%' ", CommonUtil.InputText(this.txtSaleNo.Text.Trim()));
                }
                if (OperID >= 0)
                {
                    query += string.Format(" and OperID = {0} ", OperID);
                }
                // The record count is set before the page index, so the pager knows the new total
                // when it is reset to page 1.
                page_list.RecordCount = service.GetSalePayCount(query);
                page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 数据绑定: the page of payment rows and, beside it, that page's amounts per payment type
        /// (per operator and type when 按收款员 is ticked).
        /// </summary>
        private void gridControlDataSourceChanged()
        {
            try
            {
                DataSet ds = service.GetSalePayList(query, page_list.PageIndex, page_list.PageSize, "PayTime desc");
                gridControlData.DataSource = ds.Tables[0];
                // the page size 0 ("全部") takes every row
                int pageSize = page_list.PageSize > 0 ? page_list.PageSize : Math.Max(page_list.RecordCount, 1);
                // The sum query takes its sale number, dates and operator straight from the
                // controls as they are now, not from the query string.
                gridControlSum.DataSource = service.GetSalePayCount(this.txtSaleNo.Text.Trim(), this.timeSpan1.StartDate, this.timeSpan1.EndDate,
                    OperID, page_list.PageIndex, pageSize, chkOperName.Checked);
                // Called after both grids are bound, so the pager buttons reflect the current page
                // and count.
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

        private void chkOperName_CheckedChanged(object sender, EventArgs e)
        {
            // The two groupings return tables with different fields. Clearing the columns lets the
            // view build them again from the new table.
            gridViewSum.Columns.Clear();
            gridControlDataSourceChanged();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            string fileName = "支付明细从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex counts from 1, so the dialog opens with .xls selected.
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only a .xlsx name gets the xlsx writer; .xls, .et and any other extension are
                // all written in xls format. Only the rows bound to the data grid, the current
                // page, are exported.
                if (dlg.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(dlg.FileName);
                else gridControlData.ExportToXls(dlg.FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol colset = new frmSetDgvCol(gridViewData, true);
            colset.OuterDgvName = "Query_dgvSalePayList";
            if (colset.ShowDialog() == DialogResult.OK)
            {
                // Only after OK is the changed layout applied again and the data rebound.
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, colset.OuterDgvName, StyleSet.dgvWidth_Emb);
                gridControlDataSourceChanged();
            }
        }
    }
}
