/*
 * Lists goods whose stock is outside their minimum or maximum limits, in a paged grid that can be
 * exported to a spreadsheet. btnQuery_Click builds a filter into the shared query field and resets
 * to page 1. dgvGood_BindingDataSourceChanged then asks the service for the total count and the
 * current page, using that filter and the grid's sort. The pager and the grid's own data-source
 * event reload through the same handler. Export reuses query, so it follows the last query run,
 * not the current combo selection.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base;

namespace Evsatra.Common.UserDataCrl.StockWarning
{
    public partial class frmStockWarn : frmEdit
    {
        frmStockWarnService service = new frmStockWarnService();
        /// <summary>
        /// Filter text shared by the reload, pager and export paths; empty until the first query
        /// runs.
        /// </summary>
        string query = "";
        /// <summary>
        /// While false, pager page changes reload the grid; Load sets it false before the first
        /// query.
        /// </summary>
        bool firstEnter;

        public frmStockWarn()
        {
            InitializeComponent();                       
        }

       #region 窗体事件

        private void frmStockWarn_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvGood);
                firstEnter = false;
                cbWarnType.SelectedIndex = 0;
                // Index 0 falls to the combined branch in btnQuery_Click, so the form opens
                // showing both under-stocked and over-stocked goods.
                btnQuery_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体初始化失败！", ex, true);
            }
        }

        #endregion

        #region DataGridView

        private void dgvGood_BindingDataSourceChanged(object sender, EventArgs e)
        {
            page.RecordCount = service.GetCount(query);
            // The record count is fetched again on every page load. The designer's sort
            // {"GoodCode",""} joins to "GoodCode " when no direction is set.
            dgvGood.DataSource = service.GetList(query, page.PageIndex, page.PageSize, dgvGood.Sort[0] + " " + dgvGood.Sort[1]);        
        }

        #endregion

        #region 按钮事件

        private void btnReport_Click(object sender, EventArgs e)
        {
            string fileName = string.Format("库存预警{0}", DataTypeConvert.datetime_to_datestring(new CommonService().GetNow()));
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            fileDialog.FileName = fileName;
            DialogResult result = fileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string path = fileDialog.FileName.ToString();
                try
                {
                    // Uses the last query and sort but no page index or size.
                    DataSet ds = service.GetWarnDataSet(query, dgvGood.Sort[0] + " " + dgvGood.Sort[1]);
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], fileName, fileDialog.FileName, dgvGood);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "报表导出失败!", ex, true);
                }
            }
        }
     
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region 查询

        private void btnQuery_Click(object sender, EventArgs e)
        {
            query = " state=1  ";
            // A null or zero limit is excluded, so zero means no limit. Example: MinStcQty 10 and
            // StkQty 4 matches index 1; MinStcQty 0 never matches.
            if (cbWarnType.SelectedIndex == 1)
            {
                //库存不足
                query += " and MinStcQty is not null and MinStcQty!=0 and MinStcQty>StkQty";
            }
            else if (cbWarnType.SelectedIndex == 2)
            {
                //库存过高
                query += "  and MaxStcQty is not null and MaxStcQty!=0 and StkQty>MaxStcQty";
            }
            else
            {
                query += " and (( MaxStcQty is not null and MaxStcQty!=0 and StkQty>MaxStcQty)";
                query += " or ( MinStcQty is not null and MinStcQty!=0 and MinStcQty>StkQty))";
            }
            page.PageIndex = 1;
            this.dgvGood_BindingDataSourceChanged(null, null);
        }
        #endregion

        #region 分页控件

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            { this.dgvGood_BindingDataSourceChanged(null, null);}        
        }

        #endregion

        #region 公共方法

        public int GetStockWarnCount()
        {
            // Builds its own filter for both conditions, independent of the form's query field, so
            // callers can get the count without opening the form.
            string queryString = " state=1 ";         
            queryString += " and ((MaxStcQty!=0 and StkQty>MaxStcQty)";
            queryString += " or (MinStcQty!=0 and MinStcQty>StkQty))";
            return service.GetCount(queryString);
        }
        #endregion
    }
}
