/*
 * Shows maintenance detail rows in a read-only, paged grid, filtered by a condition string kept in
 * the query field. LoadList has to run first: it sets the date range from CommonService.GetNow,
 * builds a date-only condition, stores the record total in the pager, resets it to page 1 and
 * binds the grid. The search button rebuilds the condition from the date range plus any filled-in
 * prefix fields, then repeats the count, reset and bind. Page changes only rebind with the stored
 * condition.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.GSPManage.MainTain.User {
    public partial class UcMTList : UserControl{
        /// <summary>
        /// A single instance serves every count and page query made by this control.
        /// </summary>
        MainTainService bll = new MainTainService ();
        /// <summary>
        /// 进销存公共类
        /// </summary>
        CommonHandle commonHandle = new CommonHandle ();
        /// <summary>
        /// 权限集合
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        FastReport.Report report1 = new FastReport.Report();
        private Panel panelTop;
        private Button btnSearch;
        private TextBoxEx txtGoodCode;
        private Label labelBase1;
        private Label labelBase5;
        private Panel panelBottom_main;
        private WinFormPager page_list;
        private ComboBoxEx cbPageSize;
        /// <summary>
        /// 查询条件
        /// </summary>
        string query="";
        private TextBoxEx txtGoodName;
        private TextBoxEx txtbatchNo;
        private Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMTList;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn MTNo;
        private DevExpress.XtraGrid.Columns.GridColumn GoodCode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodName;
        private DevExpress.XtraGrid.Columns.GridColumn MTDate;
        private DevExpress.XtraGrid.Columns.GridColumn MTStyle;
        private DevExpress.XtraGrid.Columns.GridColumn MTUseful;
        private DevExpress.XtraGrid.Columns.GridColumn Style;
        private DevExpress.XtraGrid.Columns.GridColumn DoseType;
        private DevExpress.XtraGrid.Columns.GridColumn MftDate;
        private DevExpress.XtraGrid.Columns.GridColumn UsefulDate;
        private DevExpress.XtraGrid.Columns.GridColumn MTStkQty;
        private DevExpress.XtraGrid.Columns.GridColumn Unit;
        private DevExpress.XtraGrid.Columns.GridColumn MTRetailStkQty;
        private DevExpress.XtraGrid.Columns.GridColumn BatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn Factory;
        private DevExpress.XtraGrid.Columns.GridColumn RetailUnit;
        private DevExpress.XtraGrid.Columns.GridColumn Quality;
        private DevExpress.XtraGrid.Columns.GridColumn Solution;
        private DevExpress.XtraGrid.Columns.GridColumn Result;
        private DevExpress.XtraGrid.Columns.GridColumn Remark;
        private DevExpress.XtraGrid.Columns.GridColumn LastMTDate;
        private DevExpress.XtraGrid.Columns.GridColumn ApvNo;
        private TextBoxEx txtMTNo;
        private Label label2;

        public UcMTList() {
            InitializeComponent ();
        }

        #region 商品列表
        public void LoadList() {
            try {
                // The filter row is only ever turned on here, never off, so once it is shown it
                // stays shown across reloads.
                if (Global.GetInstance().IsShowAutoFilterRow) {
                    this.dgvMTList.OptionsView.ShowAutoFilterRow = true;
                }
                permissions = commonHandle.GetPermissionsByCode("0301");

                #region 初始查询显示
                DateTime dt=new CommonService().GetNow();
                // The end date is one day after now and the start is one month before, so for a
                // current day D the range runs from D minus one month to D plus one day.
                this.timeSpan1.dtpEndDate .Value=dt.AddDays(1);
                this.timeSpan1.dtpStartDate.Value=dt.AddMonths(-1);
                // The condition is built from StartDate and EndDate after the pickers are set, so
                // it matches the range the user sees. It is kept in query so that later paging
                // reuses it.
                query = string.Format(" MTDate between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate));
                // The total is stored before the page index is reset, so the pager already holds
                // the new count when BindGoodList asks for page 1.
                page_list.RecordCount = bll.GetCountDetail(query);
                page_list.PageIndex =1;
                #endregion

                this.BindGoodList();
            } catch (Exception ex) {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "养护单明细初始化失败!", ex, true);
            }
        }
        /// <summary>
        /// 绑定商品列表
        /// </summary>
        public void BindGoodList() {

            // Only the current page is fetched, using the stored query and the pager's PageIndex
            // and PageSize. SetBtnState then runs after the grid has its new data source.
            List<JXC_Gsp_MTList> mtList = bll.GetListDetail(query, page_list.PageIndex, page_list.PageSize, "");
            this.gridControl1.DataSource = mtList;
            this.page_list.SetBtnState();

        }
        /// <summary>
        /// 商品分页
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e) {
            try {
                // The stored condition is reused, so any textbox edits made since the last search
                // take effect only when Search is clicked again.
                this.BindGoodList();
            } catch (Exception ex) {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "分页查询失败!", ex, true);
            }
        }
        private void btnSearch_Click(object sender, EventArgs e) {
            try {
                #region 查询商品
                // The condition is rebuilt from scratch on each search, so filters from earlier
                // searches do not pile up.
                query = string.Format(" MTDate between '{0}' and '{1}' ", DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate));

                // Each trimmed, non-empty field adds an AND prefix match with its value followed
                // by %. For example, code A1 matches A1 and A100. Input made only of spaces adds
                // no filter.
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim())) {
                    query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim())) {
                    query += string.Format(" and GoodName like '{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtbatchNo.Text.Trim())) {
                    query += string.Format(" and BatchNo like '{0}%' ", CommonUtil.InputText(txtbatchNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtMTNo.Text.Trim())) {
                    query += string.Format(" and MTNo like '{0}%' ", CommonUtil.InputText(txtMTNo.Text.Trim()));
                }
                #endregion
                // Recounting and going back to page 1 stops the pager from pointing past the end
                // of a smaller result set.
                page_list.RecordCount = bll.GetCountDetail(query);
                page_list.PageIndex = 1;
                this.BindGoodList();
            } catch (Exception ex) {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "查询失败!", ex, true);
            }
        }
        #endregion
    }
}
