/*
 * Shows operation log records in a paged grid, filtered by a time range, an operator and an
 * operation type. On load, the range is set from the time returned by commonService.GetNow, from
 * 30 days before it to one day after, and the combos are bound. A WHERE fragment is then built
 * into the shared query field, its record count is set on page_list, and page 1 is fetched. The
 * query button rebuilds query from the controls. Page changes reuse whatever query was stored
 * last. The grid's display-text handler turns operation type codes into captions and expands batch
 * remarks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
namespace Evsatra.Frm.StatisticQuery.Log
{
    public partial class frmLog : Form
    {
        public frmLog()
        {
            InitializeComponent();
        }
        LogService service = new LogService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// Filter fragment shared by the load, query and paging paths; gridControlDataSourceChanged
        /// reads it, so it must be built before any fetch.
        /// </summary>
        string query = "";

        private void frmLog_Load(object sender, EventArgs e)
        {
            try
            {
                DateTime date = commonService.GetNow();

                timeSpan1.StartDate = date.AddDays(-30);
                timeSpan1.EndDate = date.AddDays(1);
                BindCmb();
                query = "";
                // Each clause ends in " And" so clauses can be appended uniformly, and the dates
                // are formatted with DateTime's default ToString.
                query += string.Format(" OperTime BETWEEN '{0}' AND '{1}' And", timeSpan1.StartDate, timeSpan1.EndDate);
                // Cutting the last three characters drops the trailing "And": " OperTime BETWEEN
                // 'a' AND 'b' And" becomes " OperTime BETWEEN 'a' AND 'b' ".
                query =  query.Substring(0, query.Length - 3);
                page_list.RecordCount = service.GetLogListCount(query,"");
                page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体加载失败！", ex, true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                query += string.Format(" OperTime BETWEEN '{0}' AND '{1}' And", timeSpan1.StartDate, timeSpan1.EndDate);
                // A null int value means no operator is chosen, so no OperID clause is added.
                if (cmbOper.SelectedValueEX_Int != null)
                {
                    query += string.Format(" OperID={0} And", cmbOper.SelectedValueEX_Int.ToString());
                }
                // An empty string means no type is chosen; otherwise single quotes are doubled
                // before the value goes inside the quoted literal.
                if (cmbOperType.SelectedValueEX_Str != "")
                {
                    query += string.Format(" OperType='{0}' And", (cmbOperType.SelectedValueEX_Str ?? "").Replace("'", "''"));
                }
                query = query.Substring(0, query.Length - 3);
                page_list.RecordCount = service.GetLogListCount(query, "");
                // Resets to page 1 before fetching, so a new filter is not shown from the previous
                // page index.
                page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败！", ex, true);
            }
        }

        private void gridControlDataSourceChanged()
        {
            try
            {
                // Fetches only the current page, newest first, then refreshes the pager buttons
                // for the new page.
                List<JXC_S_Log> logList =service.GetLogzList(query, page_list.PageIndex, page_list.PageSize,"OperTime DESC");
                gridControlData.DataSource = logList;
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败！", ex, true);
            }
        }

        private void gridViewData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Relies on DataSource being the List set in gridControlDataSourceChanged.
                List<JXC_S_Log> logList = (List<JXC_S_Log>)gridControlData.DataSource;
                if (logList != null && logList.Count > 0)
                {
                    if (e.Column.FieldName == "Remark")
                    {
                        // Converts the view's row handle to the index in the bound list, because
                        // the view's row order may differ from the list order.
                        int rowIndex = gridViewData.GetDataSourceRowIndex(e.RowHandle);
                        if (rowIndex >= 0 && rowIndex < logList.Count
                            && logList[rowIndex].OperType != null && logList[rowIndex].OperType == "PCQJS")
                        {
                            if (logList[rowIndex].Remark != null)
                            {
                                // A PCQJS remark is read as six pipe-separated parts; fewer parts
                                // make the indexing throw, and the catch below logs it.
                                string[] remarks = logList[rowIndex].Remark.Split('|');
                                // The third part "True" shows as 禁售, and any other value shows as
                                // 启售.
                                e.DisplayText = "商品编码：" + remarks[0] + "、商品名称：" + remarks[1] + "、批次启禁售状态："
                                    + (remarks[2] == "True" ? "禁售" : "启售") + "、批号："
                                    + remarks[3] + "、库存：" + remarks[4] + "、拆零库存：" + remarks[5];
                            }
                        }
                    }
                }
                // Codes not listed here keep their raw value as the display text.
                if (e.Column.FieldName == "OperType")
                {
                    if (e.Value != null && e.Value.ToString() == "PCQJS")
                        e.DisplayText = "批次启禁售";
                    else if (e.Value != null && e.Value.ToString() == "YWCZ")
                        e.DisplayText = "业务操作";
                    else if (e.Value != null && e.Value.ToString() == "GLDLOGION")
                        e.DisplayText = "管理端登录";
                    else if (e.Value != null && e.Value.ToString() == "GLDCLOSE")
                        e.DisplayText = "管理端关闭";
                    else if (e.Value != null && e.Value.ToString() == "XSDLOGION")
                        e.DisplayText = "销售端登录";
                    else if (e.Value != null && e.Value.ToString() == "XSDCLOSE")
                        e.DisplayText = "销售端关闭";
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "格式化显示数据失败！", ex, true);
            }
        }

        private void BindCmb()
        {
            ComboBoxItemService ser = new ComboBoxItemService();
            List<ComboBoxItem> list = ser.GetUserList(0);
            cmbOper.DataSource = list;
            cmbOper.DisplayMember = "Text";
            cmbOper.ValueMember = "Value";
            list = ser.GetOperType(1);
            cmbOperType.DataSource = list;
            cmbOperType.DisplayMember = "Text";
            cmbOperType.ValueMember = "Value";
        }  
        
        /// <summary>
        /// PageIndex has already changed by this point, so a refetch with the stored query shows
        /// the new page under the last filter.
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            this.gridControlDataSourceChanged();
        }
    }
}
