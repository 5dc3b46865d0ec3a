/*
 * Shows per-good sales profit for a time span, filtered by good code or name, by seller and
 * optionally by a profit-rate range, with totals of sales, cost and profit below the grid.
 * btnQuery_Click reads the filters into the query, dtStart and dtEnd fields, sets the pager's
 * count, fills the totals and binds page 1. Paging, column setup and the first query on load all
 * go through gridControlDataSourceChanged with those stored fields. The rate check box and its
 * range are read from the controls at every call. The grid can be exported to xlsx or xls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.Profits
{
    /// <summary>
    /// 销售利润查询: the sales less the checked-in returns of a time span per good, batch and seller,
    /// with the cost, the profit and the profit rate, optionally only those within a rate range
    /// (ProfitsService).
    /// </summary>
    public partial class frmProfits : Form
    {
        private ProfitsService service = new ProfitsService();
        private ComboBoxItemService cmbService = new ComboBoxItemService();
        /// <summary>
        /// These three values are set only by btnQuery_Click, so a page change keeps the last
        /// query's filter and dates even if the boxes were edited since.
        /// </summary>
        private string query = "";
        private DateTime dtStart;
        private DateTime dtEnd;

        public frmProfits()
        {
            InitializeComponent();
        }

        private void frmProfits_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the saved column layout before any data is bound.
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "Query_dgvProfitsList", StyleSet.dgvWidth_Emb);
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    gridViewData.OptionsView.ShowAutoFilterRow = true;
                }
                cmbSeller.DataSource = cmbService.GetSalerUserList(1);
                cmbSeller.DisplayMember = "Text";
                cmbSeller.ValueMember = "Value";
                DateTime now = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                // The default span runs from one month before the current time to one day after
                // it.
                this.timeSpan1.dtpEndDate.Value = now.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                btnQuery_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.QueryGood.frmQueryGood frm = new Common.UserDataCrl.QueryGood.frmQueryGood();
                frm.State = 1;
                frm.filter = this.txtGoodCode.Text;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A confirmed dialog with no Model clears the code box; focus returns to the
                    // box whichever way the dialog closes.
                    this.txtGoodCode.Text = frm.Model != null ? frm.Model.GoodCode : "";
                }
                CommonUtil.SetControlFocus(this.txtGoodCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品选择初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 利润率 range as the service compares it: Percent is a fraction, the boxes hold percent.
        /// </summary>
        private decimal RateStart
        {
            // For example, 15 in the box gives 0.15.
            get { return txtRateStart.Value / 100; }
        }

        private decimal RateEnd
        {
            get { return txtRateEnd.Value / 100; }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                dtStart = this.timeSpan1.StartDate;
                dtEnd = this.timeSpan1.EndDate;
                query = "";
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text.Trim()))
                {
                    // The code matches the start of GoodCode or GoodBarCode, or any part of
                    // DoCode.
                    query += string.Format(" and (GoodCode like '{0}%' or DoCode like '%{0}%' or GoodBarCode like '{0}%') ", CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(this.txtGoodName.Text.Trim()));
                }
                int? seller = cmbSeller.SelectedValueEX_Int;
                // A null or negative seller value adds no seller condition.
                if (seller.HasValue && seller.Value >= 0)
                {
                    query += string.Format(" and SellerID = {0} ", seller.Value);
                }
                // Each clause begins with " and", so the first 4 characters are dropped: " and
                // SellerID = 3 " becomes " SellerID = 3 ". A query of 4 characters or fewer
                // becomes empty.
                query = query.Length > 4 ? query.Substring(4) : "";

                // The count must use the same rate condition as the list, or the pager and the
                // rows would disagree.
                page_list.RecordCount = chkRate.Checked
                    ? service.GetCount(query, dtStart, dtEnd, true, RateStart, RateEnd)
                    : service.GetCount(query, dtStart, dtEnd);
                page_list.PageIndex = 1;
                decimal payment, buyIn;
                if (chkRate.Checked)
                {
                    // the totals of the rows within the rate: the list's rows, all pages
                    DataTable rows = service.GetList(query, dtStart, dtEnd, 1, 0, "", true, RateStart, RateEnd).Tables[0];
                    // The empty-table check is needed because Compute returns DBNull on no rows,
                    // which Convert.ToDecimal cannot turn into a number.
                    payment = rows.Rows.Count == 0 ? 0 : Convert.ToDecimal(rows.Compute("sum(Payment)", ""));
                    buyIn = rows.Rows.Count == 0 ? 0 : Convert.ToDecimal(rows.Compute("sum(BuyInSum)", ""));
                }
                else
                {
                    // Without the rate filter, the totals come from GetSum's single row, and a
                    // missing table, row or value counts as 0.
                    DataSet dsSum = service.GetSum(query, dtStart, dtEnd);
                    payment = ToDecimal(dsSum, "Payment");
                    buyIn = ToDecimal(dsSum, "BuyInSum");
                }
                lbSumPayment.Text = payment.ToString("f2");
                lbSumBuyIn.Text = buyIn.ToString("f2");
                // Profit is derived rather than fetched: for example, 120.50 sales less 80.00 cost
                // shows 40.50.
                lbSumProfits.Text = (payment - buyIn).ToString("f2");
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }

        private static decimal ToDecimal(DataSet ds, string column)
        {
            // Covers every shape of an empty result, so a span with no sales shows 0.00 instead of
            // failing.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][column] == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(ds.Tables[0].Rows[0][column]);
        }

        private void gridControlDataSourceChanged()
        {
            try
            {
                // Rows are ordered newest first by TrdTime, and the rate condition is passed only
                // as far as the check box is ticked.
                DataSet ds = service.GetList(query, dtStart, dtEnd, page_list.PageIndex, page_list.PageSize, "TrdTime desc",
                    chkRate.Checked, RateStart, RateEnd);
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
            string fileName = "销售利润从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex counts from 1, so the Excel 2003 entry is selected by default.
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only the .xlsx extension selects the xlsx export; any other name, .et included,
                // is written as xls.
                if (dlg.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(dlg.FileName);
                else gridControlData.ExportToXls(dlg.FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol colset = new frmSetDgvCol(gridViewData, true);
            colset.OuterDgvName = "Query_dgvProfitsList";
            if (colset.ShowDialog() == DialogResult.OK)
            {
                // The layout is read back from the same name used on load, then the current page
                // is rebound so the new columns show data.
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, colset.OuterDgvName, StyleSet.dgvWidth_Emb);
                gridControlDataSourceChanged();
            }
        }
    }
}
