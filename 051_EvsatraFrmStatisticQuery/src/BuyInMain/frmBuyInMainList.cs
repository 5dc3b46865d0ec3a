/*
 * Lists goods-receipt headers in a paged grid, filtered either by arrival date plus receipt,
 * invoice, order, supplier and bill-file numbers, or by a where-clause handed over by the advanced
 * query panel. Every search rebuilds the shared query string, asks buyInService for the total
 * count to size the pager, resets to page 1, then loads one page on a background thread and
 * marshals the list back to the UI thread for binding. Page changes reuse the stored query, so it
 * must be set before paging. Clicking a row or ticking the checkbox fills the monitoring-code
 * panel for the focused receipt; double-click or the detail button opens a modal detail form.
 * LoadMain, run on form load, prepares dictionaries, column layout, the default date range and the
 * advanced-query hook.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.TrdDetail;
using Evsatra.Common.UserDataCrl.UcMonCode;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.BuyInMain
{
    public partial class frmBuyInMainList : Form
    {
        /// <summary>
        /// Holds the latest StmEndDate read from JXC_Sta_MonBalan in LoadMain; it stays at the
        /// default DateTime when that lookup returns null or an empty value.
        /// </summary>
        public DateTime monBaDt = new DateTime();
        /// <summary>
        /// Where-clause shared by the count call and every page load; paging always reuses the last
        /// value set by a search, the advanced query or LoadMain.
        /// </summary>
        private string query = "";
        private BuyInMainService buyInService = new BuyInMainService();
        private CommonService commonService = new CommonService();
        private ComboBoxItemService BLLCmbItem = new ComboBoxItemService();
        /// <summary>
        /// Maps BillType keys to display text; filled by GetDic and read when the BillType column
        /// is rendered.
        /// </summary>
        private Hashtable htBillType = new Hashtable();
        /// <summary>
        /// 0为排序字段，1为asc或者desc
        /// </summary>
        private string[] sort = new string[] { "InStkNo", "desc" };

        /// <summary>
        /// Last page fetched by BindData, written on the background thread and bound by FillData on
        /// the UI thread.
        /// </summary>
        private System.Collections.Generic.List<JXC_Trd_BuyMain> dataSource = new System.Collections.Generic.List<JXC_Trd_BuyMain>();

        public frmBuyInMainList()
        {
            InitializeComponent();
        }

        private void frmBuyInMainList_Load(object sender, EventArgs e)
        {
            LoadMain();
        }

        /// <summary>
        /// Starts BindData asynchronously through the delegate's BeginInvoke, so the form stays
        /// responsive while the page is fetched.
        /// </summary>
        private void gridControlDataSourceChanged()
        {
            try
            {
                GetData getdata = new GetData(BindData);
                IAsyncResult ar = getdata.BeginInvoke(delegate(IAsyncResult r)
                {
                    try
                    {
                        // EndInvoke rethrows any exception BindData raised on the worker thread,
                        // so it is caught and logged here rather than lost.
                        getdata.EndInvoke(r);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "数据绑定出错!", ex, true);
                    }
                }, null);

                // Runs straight after the background load is started, without waiting for it,
                // using the RecordCount and PageIndex already set by the caller.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "数据绑定出错!", ex, true);
            }
        }

        #region Control

        //页面索引改变事件
        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            gridControlDataSourceChanged();
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The second argument and the OuterDgvName key below select the saved column
                // layout; LoadMain uses the same key, so both must change together.
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frmSetColumn = new frmSetDgvCol(gridViewData, true);
                frmSetColumn.OuterDgvName = "UcBuyInMain_dgvBuyMain";
               
                
              
                DialogResult dr = frmSetColumn.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    // Reapplies the saved layout only when the dialog returns OK; cancelling
                    // leaves the grid columns untouched.
                    frmSetDgvCol.RefreshCoulumsDev(gridViewData, frmSetColumn.OuterDgvName, StyleSet.dgvWidth_Emb);
                    // Rebuilding the columns drops the lookup editors, so the filter-row editors
                    // are attached again when that option is on.
                    if (Global.GetInstance().IsShowAutoFilterRow)
                    {
                        BandingLookUpEdit();
                    }
                                    
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "设定列出错!", ex, true);
            }
        }

       
        //单击
        private void gridControlData_Click(object sender, EventArgs e)
        {
            //更新监管码
            if (chkMonCode.Checked == true)
            {
                // The data-source cast assumes BindData has bound a List of JXC_Trd_BuyMain;
                // before the first load it is null and nothing happens.
                System.Collections.Generic.List<JXC_Trd_BuyMain> dataList = (System.Collections.Generic.List<JXC_Trd_BuyMain>)gridControlData.DataSource;

                if(dataList!=null && dataList.Count>0)
                {
                    // A negative handle means no data row has focus (for example the auto filter
                    // row), so nothing is loaded.
                    if (gridViewData.FocusedRowHandle >= 0)
                    {
                        JXC_Trd_BuyMain buyMain = (JXC_Trd_BuyMain)gridViewData.GetFocusedRow();
                        if (buyMain != null)
                        {
                            System.Collections.Generic.List<JXC_Trd_MonCode> monList = new System.Collections.Generic.List<JXC_Trd_MonCode>();
                            // Fetches the monitoring codes for the focused receipt by its InStkNo
                            // and shows them in the overlay panel; this runs only while the
                            // checkbox is ticked.
                            monList = buyInService.GetMonList(buyMain.InStkNo);
                            ucMonCode1.dgvMonCode.DataSource = monList;
                        }
                    }

                }
            }
        }

        //双击
        private void gridControlData_DoubleClick(object sender, EventArgs e)
        {
            // Converts the screen mouse position to grid coordinates to learn what was
            // double-clicked, so clicks on headers or empty space do not open the detail form.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = gridViewData.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));

            if (hit.InRow || hit.InRowCell)
            {
                if (hit != null)
                {
                    if (hit.RowHandle >= 0)
                    {
                        // Reuses the detail button handler, which reads the focused row, so the
                        // row under the mouse must already be focused.
                        btnDetail_Click(null,null);
                    }
                }
            }
        }

        //改单元格的值
        private void gridViewData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Only changes the shown text; the underlying values stay as they are for sorting
                // and filtering.
                if (e.Column.FieldName == "ChkState")
                {
                    // Null is treated like false, so a missing ChkState shows 未审核.
                    if (e.Value == null || Convert.ToBoolean(e.Value) == false)
                    {
                        e.DisplayText = "未审核";
                    }
                    else
                    {
                        e.DisplayText = "已审核";
                    }
                }
                else if (e.Column.FieldName == "IsBuildMCDFile")
                {
                    if (e.Value == null || Convert.ToBoolean(e.Value) == false)
                    {
                        e.DisplayText = "否";
                    }
                    else
                    {
                        e.DisplayText = "是";
                    }
                }
                else if (e.Column.FieldName == "RptStatus" || e.Column.FieldName == "RptBeforeStatus")
                {
                    // Null or empty status values keep their default text; otherwise the value is
                    // converted to an integer and turned into a label by Global.GetUpLoadState.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.DisplayText = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (e.Column.FieldName == "BillType")
                {                  
                     // Looks the value up in htBillType, so GetDic must have run before the grid
                     // is drawn.
                     CommonHandle.SetCellValueDev(e, htBillType);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("LS.Frm.TradeManage", "修改单元格值出错!", ex, true);
            }
        }
        #endregion

        //字典加载
        public void GetDic()
        {
            ComboBoxItemService cmbSvc = new ComboBoxItemService();
            // Loads the BillType dictionary entries and copies them into htBillType.
            var item = cmbSvc.GetKeyList(0, "BillType");
            CommonHandle.FillHashTable(item, htBillType);
        }

        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                #region 拼接where语句
                // Each search starts from a fresh clause, so the advanced-query clause from
                // ucQuery is replaced.
                query = "";

                // Both ends of the date span are inclusive here, formatted as date strings from
                // the timeSpan1 start and end.
                query = string.Format("  GoodArrTime >= '{0}' and  GoodArrTime <= '{1}' ",
                      DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate));

                //收货单号
                if (!string.IsNullOrEmpty(this.txtInStkNo.Text.Trim()))
                {
                    // Each non-empty text box adds a contains-style like condition, passed through
                    // CommonUtil.InputText, and conditions are joined with and; empty boxes add
                    // nothing.
                    query += string.Format(" and InStkNo like '%{0}%' ", CommonUtil.InputText(this.txtInStkNo.Text.Trim()));
                }
                //发票号
                if (!string.IsNullOrEmpty(this.txtInvoiceNo.Text.Trim()))
                {
                    query += string.Format(" and InvoiceNo like '%{0}%' ", CommonUtil.InputText(this.txtInvoiceNo.Text.Trim()));
                }
                //订货单号
                if (!string.IsNullOrEmpty(this.txtOrdNo.Text.Trim()))
                {
                    query += string.Format("  and OrdNo like '%{0}%' ", CommonUtil.InputText(this.txtOrdNo.Text.Trim()));
                }
                //供应商名称
                if (!string.IsNullOrEmpty(this.txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ", CommonUtil.InputText(this.txtSupplier.Text.Trim()));
                }

                //发票归档号
                if (!string.IsNullOrEmpty(this.txtBillFileNo.Text.Trim()))
                {
                    query += string.Format("  and BillFileNo like '%{0}%' ", CommonUtil.InputText(this.txtBillFileNo.Text.Trim()));
                }
                #endregion

                // The count must be set before binding so the pager can work out its pages;
                // resetting PageIndex to 1 keeps a new search from opening on a page past its end.
                page.RecordCount = buyInService.GetBuyMainCount(query);
                page.PageIndex = 1;
                gridControlDataSourceChanged();
 
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "收货单查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 查看入库详细
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Works only when a list is bound and a data row has focus; otherwise the click
                // does nothing.
                System.Collections.Generic.List<JXC_Trd_BuyMain> dataList = (System.Collections.Generic.List<JXC_Trd_BuyMain>)gridControlData.DataSource;

                if(dataList !=null && dataList.Count>0)
                {
                    if (gridViewData.FocusedRowHandle >= 0)
                    {
                        JXC_Trd_BuyMain buyInMain = (JXC_Trd_BuyMain)gridViewData.GetFocusedRow();
                        if (buyInMain != null)
                        {
                            // Opens modally with the focused header as its Model, so the list is
                            // blocked until the detail form closes.
                            frmBuyInDetail frmBuyInDetail1 = new frmBuyInDetail();
                            frmBuyInDetail1.Model = buyInMain;                     
                            frmBuyInDetail1.ShowDialog();
                        }
                    }
                }
 
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("LS.Frm.TradeManage", "绑定入库单详细信息出错!", ex, true);
            }
        }

        /// <summary>
        /// 查询供应商
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                
                Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller fs = new Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller();
                DialogResult dr = fs.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    // Keeps the chosen supplier ID in Tag, but the search filters on the supplier
                    // name text only.
                    this.txtSupplier.Tag = fs.Model.ID;
                    txtSupplier.Text = fs.Model.SupplierName;
                    CommonUtil.SetControlFocus(this.txtSupplier);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "供应商选择出错!", ex, true);
            }
        }

        /// <summary>
        /// Wired to the text boxes and the date span, so pressing Enter in any of them runs the
        /// same search as the button.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_main_Click(null, null);
            }
        }

        /// <summary>
        /// Any change of the date span reruns the search at once with the current filter boxes.
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            btnSearch_main_Click(null, null);
        }

        private void chkMonCode_CheckedChanged(object sender, EventArgs e)
        {
            // Showing the panel also loads codes for the row focused now, so it is not empty until
            // the next click.
            if (chkMonCode.Checked == true)
            {
                ucMonCode1.Visible = true;

                System.Collections.Generic.List<JXC_Trd_BuyMain> dataList = (System.Collections.Generic.List<JXC_Trd_BuyMain>)gridControlData.DataSource;

                if (dataList != null && dataList.Count > 0)
                {
                    if (gridViewData.FocusedRowHandle >= 0)
                    {
                        JXC_Trd_BuyMain buyMain = (JXC_Trd_BuyMain)gridViewData.GetFocusedRow();
                        if (buyMain != null)
                        {
                            System.Collections.Generic.List<JXC_Trd_MonCode> monList = new System.Collections.Generic.List<JXC_Trd_MonCode>();
                            monList = buyInService.GetMonList(buyMain.InStkNo);
                            ucMonCode1.dgvMonCode.DataSource = monList;
                        }
                    }

                }
            }
            else
            {
                // Unticking only hides the panel; its last list stays bound.
                ucMonCode1.Visible = false;
            }
        }

        #region 高级查询
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Delegates to ucQuery, which LoadMain starts at zero width.
            ucQuery.CloseQueryTemplate();
        }

        /// <summary>
        /// Receives the where-clause built by the advanced query panel and uses it as is, replacing
        /// the clause from the filter boxes.
        /// </summary>
        private void ucQuery_BtnClickEvent(string str)
        {

            try
            {
                query = str;
                this.page.RecordCount = buyInService.GetBuyMainCount(query);
                page.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "高级查询失败!", ex, true);
            }
        }
        #endregion
        #region 自定义方法

        /// <summary>
        /// Order matters: the dictionary and columns are prepared before the first bind, and the
        /// date span must be set before the initial clause is built from it.
        /// </summary>
        public void LoadMain()
        {
            try
            {
               
                // Fills htBillType so the BillType column can be translated when rows are drawn.
                GetDic();
                //设定列
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "UcBuyInMain_dgvBuyMain", StyleSet.dgvWidth_Emb);
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }

                DateTime tempNow = commonService.GetNow();
                // The date span comes from the time returned by commonService.GetNow, running from
                // one month back to one day ahead; for example, fetched on the 15th it covers the
                // 15th of last month up to the 16th of this month.
                timeSpan1.dtpEndDate.Value = tempNow.AddDays(1);
                timeSpan1.dtpStartDate.Value = tempNow.AddMonths(-1);
                // Unlike the search button, the upper bound here is exclusive.
                query = string.Format("  GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ",
                      DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate));

                // PageIndex is not set here, so the first load uses whatever page the pager
                // already holds.
                page.RecordCount = buyInService.GetBuyMainCount(query);
                gridControlDataSourceChanged();

                // Zero width keeps the advanced query panel hidden until it is opened.
                ucQuery.Width = 0;
                // Subscribing here means the advanced query results go through
                // ucQuery_BtnClickEvent and the shared query field.
                ucQuery.BtnClickEvent += new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_BuyMain";

                //加载结账日期
                object tempDate = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                // A null or empty result leaves monBaDt at its default value.
                if (tempDate != null && !string.IsNullOrEmpty(tempDate.ToString()))
                {
                    monBaDt = Convert.ToDateTime(tempDate);
                }                
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "收货单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// Turns on the grid's auto filter row and gives the status columns drop-down editors built
        /// from item lists supplied by BLLCmbItem.
        /// </summary>
        private void BandingLookUpEdit()
        {
            gridViewData.OptionsView.ShowAutoFilterRow = true;

            //各种状态
            System.Collections.Generic.List<ComboBoxItem> listUpSta = BLLCmbItem.GetRptStatusDev();
            System.Collections.Generic.List<ComboBoxItem> listChkState = BLLCmbItem.GetChkStateDev();
            System.Collections.Generic.List<ComboBoxItem> listbool = BLLCmbItem.GetStateBoolDev();

            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpUpLoadState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpChkState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookupMCDFile = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            // Binds each lookup editor to its field with the listed item set; the numeric argument
            // is passed through as given.
            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, lookUpUpLoadState, "RptStatus", 7, listUpSta);
            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, lookUpChkState, "ChkState", 3, listChkState);
            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, lookupMCDFile, "IsBuildMCDFile", 3, listbool);
        }

        /// <summary>
        /// Delegate types used to run BindData asynchronously and to marshal FillData back to the
        /// UI thread.
        /// </summary>
        public delegate void FillGrid();
        public delegate void GetData();



        /// <summary>
        /// Runs on a worker thread when started by gridControlDataSourceChanged, so it must not
        /// touch controls directly and hands the result to FillData.
        /// </summary>
        public void BindData()
        {
            

            // Requests one page using the shared query, the pager's current index and size, and an
            // order clause built from sort, for example "InStkNo desc".
            dataSource = buyInService.GetBuyMainList(query, page.PageIndex, page.PageSize, sort[0] + " " + sort[1]);

            FillData();
        }
        public void FillData()
        {
            // When called from the worker thread, it requeues itself on the form's UI thread with
            // BeginInvoke and returns; the second call takes the else branch.
            if (gridControlData.InvokeRequired)
            {
                FillGrid fillgrid = new FillGrid(FillData);
                this.BeginInvoke(fillgrid);
            }
            else
            {

                // Binding replaces the grid's source with the page just loaded; the click and
                // detail handlers cast this value back to the list type.
                gridControlData.DataSource = dataSource;
            }
        }
        #endregion


    }
}
