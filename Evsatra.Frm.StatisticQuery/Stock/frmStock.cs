/*
 * Shows goods stock in a paged DevExpress grid, either per batch or per good, and either only
 * non-zero or only zero stock, with two totals for the whole result. btnQuery_Click builds a SQL
 * where-clause from the radio button, check box and text boxes and stores it in query. It then
 * asks StockService for the matching count and sums, resets the pager to page 1, and has
 * gridControlDataSourceChanged load that page with the same query. Paging, the column settings and
 * form load all rebind through that method, so the stored query must exist before any page is
 * fetched.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.Stock
{
    /// <summary>
    /// 库存查询: the goods in stock by batch or by good (不分批号), or those at zero stock, with the
    /// purchase and retail value of the whole result (StockService).
    /// </summary>
    public partial class frmStock : Form
    {
        private StockService service = new StockService();
        /// <summary>
        /// Where-clause of the last query, built only in btnQuery_Click and reused for every page
        /// fetch, so edits to the text boxes take effect only after querying again.
        /// </summary>
        private string query = "";
        /// <summary>
        /// Fixed sort passed to every list call; nothing on this form changes it.
        /// </summary>
        private string order = "GoodCode asc";

        public frmStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列设置名: the batch list and the per-good list have their own columns.
        /// </summary>
        private string DgvName
        {
            // Both RefreshColumns and the column-settings dialog use this name, so switching
            // rbNoBatch loads the other list's saved columns.
            get { return rbNoBatch.Checked ? "Query_dgvStockNoBatchList" : "Query_dgvStockList"; }
        }

        private void frmStock_Load(object sender, EventArgs e)
        {
            try
            {
                RefreshColumns();
                CommonUtil.SetControlFocus(this.txtGoodCode);
                // Runs the first query once the columns are set, so the grid is filled on open
                // with empty text conditions.
                btnQuery_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        private void RefreshColumns()
        {
            frmSetDgvCol.RefreshCoulumsDev(gridViewData, DgvName, StyleSet.dgvWidth_Emb);
            // The auto filter row is only switched on here, never off.
            if (Global.GetInstance().IsShowAutoFilterRow)
            {
                gridViewData.OptionsView.ShowAutoFilterRow = true;
            }
        }

        //通过查询界面选中要查询的商品
        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.QueryGood.frmQueryGood frm = new Common.UserDataCrl.QueryGood.frmQueryGood();
                frm.State = 1;
                frm.filter = this.txtGoodCode.Text;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A confirmed dialog with no Model clears the code box.
                    this.txtGoodCode.Text = frm.Model != null ? frm.Model.GoodCode : "";
                }
                CommonUtil.SetControlFocus(this.txtGoodCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品选择初始化失败!", ex, true);
            }
        }

        //按批号/不分批号切换：列换成该列表的列后重查
        private void rbNoBatch_CheckedChanged(object sender, EventArgs e)
        {
            // Columns are swapped first so the new list binds into its own layout.
            RefreshColumns();
            btnQuery_Click(null, null);
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // the batch list counts JXC_Good_Batch's stock, the per-good list JXC_Good_BaseInfo's
                string stk = rbNoBatch.Checked ? "JXC_Good_BaseInfo.StkQty" : "JXC_Good_Batch.StkQty";
                string retailStk = rbNoBatch.Checked ? "JXC_Good_BaseInfo.RetailStkQty" : "JXC_Good_Batch.RetailsStkQty";
                // Zero mode needs both quantities to be zero, while otherwise either non-zero
                // quantity qualifies; the parentheses keep that or from swallowing the
                // and-conditions appended below.
                this.query = chkZero.Checked
                    ? string.Format("{0}=0 and {1}=0", stk, retailStk)
                    : string.Format("({0}<>0 or {1}<>0)", stk, retailStk);
                if (!String.IsNullOrEmpty(this.txtGoodCode.Text.Trim()))
                {
                    // For code A1 on the per-good list with chkZero off, the clause becomes
                    // (JXC_Good_BaseInfo.StkQty<>0 or JXC_Good_BaseInfo.RetailStkQty<>0) and (...
                    // GoodCode like 'A1%' ...): code and bar code match as a prefix, DoCode
                    // anywhere, and ApvNo as a suffix.
                    this.query += String.Format(" and (JXC_Good_BaseInfo.GoodCode like '{0}%' or JXC_Good_BaseInfo.DoCode LIKE '%{0}%' or JXC_Good_BaseInfo.GoodBarCode LIKE '{0}%' or JXC_Good_BaseInfo.ApvNo LIKE '%{0}')", CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                }
                if (!String.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {
                    this.query += String.Format(" and JXC_Good_BaseInfo.GoodName LIKE '%{0}%'", CommonUtil.InputText(this.txtGoodName.Text.Trim()));
                }

                DataSet dsSum;
                // These four count/sum pairs mirror the four list calls in
                // gridControlDataSourceChanged, so a new combination has to be added in both
                // places.
                if (rbNoBatch.Checked)
                {
                    page_list.RecordCount = chkZero.Checked ? service.GetCountStockNoBatchZero(query) : service.GetCountStockNoBatch(query);
                    dsSum = chkZero.Checked ? service.GetStockNoBatchZeroSum(query) : service.GetStockNoBatchSum(query);
                }
                else
                {
                    page_list.RecordCount = chkZero.Checked ? service.GetCountStockZero(query) : service.GetCountStock(query);
                    dsSum = chkZero.Checked ? service.GetStockZeroSum(query) : service.GetStockSum(query);
                }
                // Every new query starts over at page 1 before the page is loaded.
                page_list.PageIndex = 1;
                this.lbSumPayIn.Text = ToAmount(dsSum, "sumPayIn");
                this.lbSumPayment.Text = ToAmount(dsSum, "sumPayment");
                this.gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败", ex, false);
            }
        }

        /// <summary>
        /// Formats one sum column to two decimals, so 1234.5 gives 1234.50, and gives 0.00 when
        /// there is no table, no row or a null sum, as for an empty result.
        /// </summary>
        private static string ToAmount(DataSet ds, string column)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][column] == DBNull.Value)
            {
                return "0.00";
            }
            return Convert.ToDecimal(ds.Tables[0].Rows[0][column]).ToString("f2");
        }

        /// <summary>
        /// 数据绑定：the current page of the list the conditions chose
        /// </summary>
        private void gridControlDataSourceChanged()
        {
            try
            {
                DataSet ds;
                // The list method comes from the radio button and check box as they stand now,
                // while the conditions come from the stored query.
                if (rbNoBatch.Checked)
                {
                    ds = chkZero.Checked
                        ? service.GetListStockNoBatchZero(query, page_list.PageIndex, page_list.PageSize, order)
                        : service.GetListStockNoBatch(query, page_list.PageIndex, page_list.PageSize, order);
                }
                else
                {
                    ds = chkZero.Checked
                        ? service.GetListStockZero(query, page_list.PageIndex, page_list.PageSize, order)
                        : service.GetListStock(query, page_list.PageIndex, page_list.PageSize, order);
                }
                this.gridControlData.DataSource = ds.Tables[0];
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败！", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            this.gridControlDataSourceChanged();
        }

        //导出报表
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = "库存查询" + DataTypeConvert.datetime_to_datestring(DateTime.Now);
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only a name ending in .xlsx, in any case, is exported as xlsx; .xls, .et and
                    // any other name all go through ExportToXls, and FilterIndex 2 preselects the
                    // xls filter.
                    if (saveFileDialog.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) this.gridControlData.ExportToXlsx(saveFileDialog.FileName);
                    else this.gridControlData.ExportToXls(saveFileDialog.FileName);
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "导出报表失败！", ex, true);
            }
        }

        //设置列
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frmSetCol = new frmSetDgvCol(gridViewData, true);
            frmSetCol.OuterDgvName = DgvName;
            if (frmSetCol.ShowDialog() == DialogResult.OK)
            {
                // Reapplies the saved columns and rebinds the current page without recounting,
                // since the conditions are unchanged.
                RefreshColumns();
                this.gridControlDataSourceChanged();
            }
        }
    }
}
