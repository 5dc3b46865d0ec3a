/*
 * Lists sale main records for the StartDate–EndDate range in a paged, sorted grid. Load and the
 * query button each build a filter string and store it in the shared query field, set the record
 * count from service.GetCount, reset to page 1 and call the binding method. The binding method
 * fetches only the current page through service.GetList, using the grid's two-part Sort. Paging,
 * the detail dialog and the Excel export all reuse that stored filter, and CellFormatting turns
 * DealType and PayType codes into display text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;

using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SaleDetail;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    public partial class frmSaleStaticMainList : frmManageEx
        {
       #region 属性
        /// <summary>
        /// Lower bound of the TrdTime filter. Load reads it, so it must be set before the form is
        /// shown; if it is never set it stays DateTime.MinValue.
        /// </summary>
        public  DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// Upper bound of the TrdTime filter. Both filters widen it by one minute, so an EndDate of
        /// 18:00 matches rows up to 18:01.
        /// </summary>
        public  DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

      #endregion
        #region 变量
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// Condition text shared by counting, page binding and export. It is rebuilt only in Load
        /// and in the query button, so page changes keep the last filter.
        /// </summary>
        private string query = "";
        frmBusiAnalysisService service = new frmBusiAnalysisService();
        private CommonService commonService = new CommonService();
#endregion

        #region 初始化
        public frmSaleStaticMainList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void frmSaleStaticMainList_Load(object sender, EventArgs e)
        {
            try
            {
                //美化列表
                StyleSet.SetDataGridView(dgvSaleMainList);

                //恢复列表原始配置
                frmSetDgvCol.RefreshCoulums(dgvSaleMainList, "Query_" + dgvSaleMainList.Name, StyleSet.dgvWidth_Emb);


                DateTime now = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                string condition2 = "";
                // The dates are placed into the condition as text using DateTime's default string
                // form.
                condition2 += string.Format(" TrdTime between '{0}' and '{1}' ",
                    StartDate, EndDate.AddMinutes(1));

                // Both Load and the query button add this clause, so DealType 2 is left out of the
                // count, every page and the export.
                condition2 += " and DealType!=2 ";
                query = condition2;//保存当前查询条件
                //设置记录数和分页
                page.RecordCount = service.GetCount(query);


                // PageIndex must be set before binding, because the binding method reads it to
                // choose which page to fetch.
                page.PageIndex = 1;
                // Replaces the designer's default sort {"ID",""} before the first fetch. The
                // binding method joins the two parts into "TrdTime desc".
                dgvSaleMainList.Sort = new string[]{"TrdTime", "desc" };
                dgvSaleMainList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        #endregion
        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing query first means a failure partway through leaves an empty filter
                // rather than the previous one.
                query = "";
                string condition2 = "";
                condition2 += string.Format(" TrdTime between '{0}' and '{1}'  and",
                    StartDate, EndDate.AddMinutes(1));

                // Adds a partial match on SaleNo only when the box has text. Each clause ends in "
                // and" so that the next one can be appended.
                condition2 += string.IsNullOrEmpty(txtSaleNo.Text) ? "" : string.Format(" {0} like '%{1}%' and", "SaleNo", CommonUtil.InputText(txtSaleNo.Text));

                // The between clause itself contains "and", so this test always passes. It then
                // cuts the last four characters, the trailing " and".
                condition2 = condition2.IndexOf("and") > 0 ? condition2.Substring(0, condition2.Length - 4) : "";
                condition2 += " and DealType!=2 ";
                query = condition2;//保存当前查询条件
                //设置记录数和分页
                page.RecordCount = service.GetCount(query);


                page.PageIndex = 1;
                dgvSaleMainList_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }

        #endregion

        #region 点击按钮

        /// <summary>
        /// 设置列按钮
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(dgvSaleMainList);

                // Uses the same "Query_" key as Load, so the column layout saved here is restored
                // the next time the form loads.
                frm.OuterDgvName = "Query_" + dgvSaleMainList.Name;

                DialogResult dr = frm.ShowDialog();

                // The grid's columns are reapplied only when the dialog closes with OK. Cancelling
                // leaves the grid unchanged.
                if (dr == DialogResult.OK)
                {

                    //设置列的宽度
                    frmSetDgvCol.RefreshCoulums(dgvSaleMainList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "设置列失败！", ex, true);
            }
        }
        /// <summary>
        ///  明细按钮
        /// </summary>
        private void btnDetial_Click(object sender, EventArgs e)
        {
            if (dgvSaleMainList.CurrentRow != null)
            {
                // Index is checked as well as CurrentRow, and the selected row is turned back into
                // a JXC_Trd_SaleMain entity for the detail dialog.
                if (dgvSaleMainList.CurrentRow.Index > -1)
                {
                    JXC_Trd_SaleMain model = this.dgvSaleMainList.GetModelByRow<JXC_Trd_SaleMain>(dgvSaleMainList.CurrentRow);

                    frmSaleMainDetail frm = new frmSaleMainDetail();

                    frm.model = model;
                    frm.ShowDialog();
                }
            }
        }
        #endregion

        #region 分页事件
        /// <summary>
        /// A page change refetches with the stored query and the current Sort, without counting the
        /// records again.
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            //datagriview绑定
            dgvSaleMainList_BindingDataSourceChanged(null, null);
        }
        #endregion
        #region datagridview触发事件
        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void dgvSaleMainList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // No fetch happens while the grid has no columns. The sort argument is Sort[0] and
                // Sort[1] joined by a space, for example "TrdTime desc".
                if (dgvSaleMainList.Columns.Count > 0)
                {
                    //显示数据
                    List<JXC_Trd_SaleMain> list = service.GetList(query, page.PageIndex, page.PageSize, dgvSaleMainList.Sort[0]+" "+ dgvSaleMainList.Sort[1]);

                    dgvSaleMainList.DataSource = list;

                    // The pager buttons are refreshed after the page data is assigned, using the
                    // RecordCount set by Load or by the query button.
                    page.SetBtnState();
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "销售信息绑定失败！", ex, true);
            }
        }
        /// <summary>
        /// 双击明细按钮
        /// </summary>
        private void dgvSaleMainList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the column header (RowIndex -1) are ignored, so only data rows open
            // the detail dialog.
            if (e.RowIndex > -1)
            {
                btnDetial_Click(null, null);
            }
        }

        #endregion

        #region datagridv数据格式化
        private void dgvSaleMainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column names are compared for every painted cell. DealType codes 1 to 6 get text
            // labels; any other value, or null, is shown unchanged.
            if (dgvSaleMainList.Columns[e.ColumnIndex].Name == "DealType")
            {
                if (e.Value != null && Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "收银销售";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "处方销售";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 3)
                {
                    e.Value = "积分兑换";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 4)
                {
                    e.Value = "开方售药";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 5)
                {
                    e.Value = "门诊发药";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 6)
                {
                    e.Value = "调拨出库";
                }
            }

            if (dgvSaleMainList.Columns[e.ColumnIndex].Name == "PayType")
            {
                // A null or blank PayType is shown as empty text, and any other value goes to
                // Global.GetPayType. Non-numeric text would make Convert.ToInt32 throw here.
                if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = "";
                }
                else
                {
                    e.Value = Global.GetPayType(Convert.ToInt32(e.Value));
                }

            }
        }
        #endregion

        #region 报表导出
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The same text serves as the default file name and as the title passed to the export.
            string LastTitle = "销售主单从" + DataTypeConvert.datetime_to_datestring(StartDate) + "到" + DataTypeConvert.datetime_to_datestring(EndDate);
            SaveFileDialog sfDialog = new SaveFileDialog();
            sfDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            sfDialog.FilterIndex = 2;
            sfDialog.RestoreDirectory = true;
            sfDialog.FileName = LastTitle;
            DialogResult dr = sfDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string LastName = sfDialog.FileName.ToString(); //获得文件路径
                try
                {
                    DataSet ds = new DataSet();
                    // Fetches every matching row, not just the current page, using the same filter
                    // and sort as the grid.
                    ds = service.GetListDS(query, dgvSaleMainList.Sort[0]+" "+ dgvSaleMainList.Sort[1]);
                    // Processes pending window messages so the form can repaint after the dialog
                    // closes, before the export starts.
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], LastTitle, LastName, dgvSaleMainList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "报表导出失败!", ex, true);
                }
            }
        }
        #endregion
    }
}
