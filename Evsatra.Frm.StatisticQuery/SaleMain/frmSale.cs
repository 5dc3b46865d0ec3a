/*
 * Lists sold goods lines together with checked-in return lines for a time span, filtered by sale
 * or return number, good and seller, one page at a time, and shows the amount and commission
 * totals of the whole result below the grid. btnQuery_Click builds two parallel conditions through
 * BuildQuery, one for the sale table and one for the return table, stores them in query and
 * queryTR, then gets the count, the totals and the first page. Paging and column setup reuse the
 * stored pair through gridControlDataSourceChanged, so edited filters take effect only on the next
 * query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Frm.StatisticQuery.SaleDetail;

namespace Evsatra.Frm.StatisticQuery.SaleMain
{
    /// <summary>
    /// 销售明细查询: the sold goods (jxc_trd_salelist) and the checked-in returns (jxc_trd_rtninlist,
    /// negative) of a time span by sale number, good and seller, with the amount and commission
    /// of the whole result (SaleDetail.SaleService).
    /// </summary>
    public partial class frmSale : Form
    {
        private SaleService service = new SaleService();
        private ComboBoxItemService cmbService = new ComboBoxItemService();
        /// <summary>
        /// Condition on the sale rows, paired with queryTR for the return rows; the service always
        /// gets both together.
        /// </summary>
        private string query = "";
        private string queryTR = "";

        public frmSale()
        {
            InitializeComponent();
        }

        private void frmSale_Load(object sender, EventArgs e)
        {
            try
            {
                // The column layout is restored under the key Query_dgvSaleList, the same key
                // btnSetColumn_Click edits and reloads.
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "Query_dgvSaleList", StyleSet.dgvWidth_Emb);
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    gridViewData.OptionsView.ShowAutoFilterRow = true;
                }
                cmbSeller.DataSource = cmbService.GetSalerUserList(1);
                cmbSeller.DisplayMember = "Text";
                cmbSeller.ValueMember = "Value";
                DateTime now = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                // The end defaults to one day after now and the start to one month back.
                this.timeSpan1.dtpEndDate.Value = now.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                btnQuery_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        /// <summary>
        /// One condition for the sale rows (table JXC_Trd_SaleList, number SaleNo, time TrdTime) and
        /// for the return rows (jxc_trd_rtninlist, RtnNo, RtnTime).
        /// </summary>
        private string BuildQuery(string table, string noField, string timeField)
        {
            // between includes both ends of the span.
            string pars = string.Format(" {0}.{1} between '{2}' and '{3}' ", table, timeField,
                DataTypeConvert.datetime_to_string(this.timeSpan1.StartDate),
                DataTypeConvert.datetime_to_string(this.timeSpan1.EndDate));
            if (!string.IsNullOrEmpty(this.txtSaleNo.Text.Trim()))
            {
                // The one number box matches SaleNo on sales and RtnNo on returns as a substring.
                pars += string.Format(" and {0}.{1} like '%{2}%' ", table, noField, CommonUtil.InputText(this.txtSaleNo.Text.Trim()));
            }
            if (!string.IsNullOrEmpty(this.txtGoodCode.Text.Trim()))
            {
                // Code and bar code match by prefix, name and DoCode by substring;
                // jxc_good_baseinfo is named directly rather than through the table argument, so
                // both service queries must have that table in scope.
                pars += string.Format(" and ({0}.GoodCode like '{1}%' or {0}.GoodName like '%{1}%' or jxc_good_baseinfo.DoCode like '%{1}%' or jxc_good_baseinfo.GoodBarCode like '{1}%') ",
                    table, CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
            }
            int? seller = cmbSeller.SelectedValueEX_Int;
            // A null or negative selected value leaves the seller unrestricted; any value from 0
            // up adds an exact SellerID match.
            if (seller.HasValue && seller.Value >= 0)
            {
                pars += string.Format(" and {0}.SellerID = {1} ", table, seller.Value);
            }
            return pars;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                query = BuildQuery("JXC_Trd_SaleList", "SaleNo", "TrdTime");
                queryTR = BuildQuery("jxc_trd_rtninlist", "RtnNo", "RtnTime");
                // Count and totals cover the whole result, not just the shown page, and the pager
                // is reset to page 1 before the first page is fetched.
                page_list.RecordCount = service.GetCount(query, queryTR);
                page_list.PageIndex = 1;
                DataSet dsSum = service.GetSum(query, queryTR);
                lbSumPayment.Text = ToAmount(dsSum, "Payment");
                lbSumCommAmt.Text = ToAmount(dsSum, "SumCommAmt");
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }

        private static string ToAmount(DataSet ds, string column)
        {
            // A missing data set, table or row, or a null sum, shows 0.00 instead of failing;
            // otherwise the value gets two decimals, so 1234.5 shows as 1234.50.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][column] == DBNull.Value)
            {
                return "0.00";
            }
            return Convert.ToDecimal(ds.Tables[0].Rows[0][column]).ToString("f2");
        }

        private void gridControlDataSourceChanged()
        {
            try
            {
                // Both stored conditions are sent on every fetch, with rows ordered newest first
                // by TrdTime.
                DataSet ds = service.GetList(query, queryTR, page_list.PageIndex, page_list.PageSize, "TrdTime desc");
                gridControlData.DataSource = ds.Tables[0];
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "销售信息绑定失败！", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            gridControlDataSourceChanged();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            string fileName = "销售明细从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex counts from 1, so the dialog opens on the Excel 2003 filter.
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only a .xlsx name gets the xlsx format; every other extension, .et included, is
                // written as xls, and only the current page is exported.
                if (dlg.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(dlg.FileName);
                else gridControlData.ExportToXls(dlg.FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol colset = new frmSetDgvCol(gridViewData, true);
            colset.OuterDgvName = "Query_dgvSaleList";
            if (colset.ShowDialog() == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, colset.OuterDgvName, StyleSet.dgvWidth_Emb);
                // The page is refetched so the new column layout shows with its data.
                gridControlDataSourceChanged();
            }
        }
    }
}
