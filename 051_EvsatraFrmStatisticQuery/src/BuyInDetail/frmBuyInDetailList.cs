/*
 * Runs a paged, filtered list of goods-receipt detail rows. A search builds a SQL-style filter
 * string from the date range and text boxes, or takes one whole from the advanced-query control.
 * It stores that string in query, asks the service for the total count, resets the pager to page 1
 * and starts a rebind. BindData then fetches one page sorted by InStkNo descending and hands it to
 * the grid. Display text for coded columns comes from hashtables that GetDic fills at load, and an
 * optional side panel shows monitor codes for the chosen row.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Busi.Entity;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace Evsatra.Frm.StatisticQuery.BuyInDetail
{
    public partial class frmBuyInDetailList : Form
    {
        #region 全局变量
        /// <summary>
        /// 数据层对象声明实例化
        /// </summary>
        private string query = "";
        /// <summary>
        /// Data service used for the row count, the page fetch, monitor-code lookups and expanding
        /// a typed code into matching goods codes.
        /// </summary>
        BuyInDetailService buyInService = new BuyInDetailService();
        CommonService commonService = new CommonService();

        /// <summary>
        /// Used only by BandingLookUpEdit; GetDic creates its own instance instead.
        /// </summary>
        ComboBoxItemService BLLCmbItem = new ComboBoxItemService();

        /// <summary>
        /// These five tables map stored codes to display names. GetDic fills them during LoadList
        /// and gridViewData_CustomColumnDisplayText reads them, so they are empty until LoadList
        /// has run.
        /// </summary>
        Hashtable htUnqlfRsn = new Hashtable();
        Hashtable htFaceQlty = new Hashtable();
        Hashtable htPackCase = new Hashtable();
        Hashtable htQltyCase = new Hashtable();
        Hashtable htVerifyRst = new Hashtable();

        /// <summary>
        /// 商品编码集合
        /// </summary>
        List<string> goodCodes = new List<string>();

        //购进信息
        private List<JXC_Trd_BuyList> dataSource = new List<JXC_Trd_BuyList>();

        /// <summary>
        /// Fixed sort passed to every page fetch; BindData joins the two parts with a space to give
        /// "InStkNo desc".
        /// </summary>
        string[] sort = new string[] { "InStkNo", "desc" };

        #endregion

        public frmBuyInDetailList()
        {
            // Set before InitializeComponent so that pager events raised while the form is built
            // do not fetch data before LoadList has prepared the query and dictionaries.
            firstEnter = true;
            InitializeComponent();
        }

        #region 方法事件

        /// <summary>
        /// True from construction until LoadList clears it; page_PageIndexChanged ignores page
        /// changes while it is set.
        /// </summary>
        private bool firstEnter;//第一次进入窗体，解决页面数据加载2次问题
        /// <summary>
        /// 窗体载入执行
        /// </summary>
        private void frmBuyInDetailList_Load(object sender, EventArgs e)
        {
            // All first-time setup and the initial query run here, after the controls exist.
            LoadList();
        }
        /// <summary>
        /// 数据变更重新绑定数据
        /// </summary>
        private void gridControlDataSourceChanged()
        {
            try
            {
                // BeginInvoke runs BindData on a thread-pool thread, but BindData marshals itself
                // straight back to the UI thread. The catch below only covers starting that call,
                // not errors raised later inside BindData.
                GetData fillData = new GetData(BindData);
                fillData.BeginInvoke(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "购进明细列表绑定出错!", ex);
            }
        }
        /// <summary>
        /// Signature shared by gridControlDataSourceChanged and BindData's re-invoke of itself.
        /// </summary>
        public delegate void GetData();
        /// <summary>
        /// 翻页事件
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "分页改变页出错!", ex);
            }
        }
        /// <summary>
        /// 设定列的显示
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The true argument and the key "UcBuyInList_dgvBuyList" are passed as given;
                // LoadList uses the same key, so column settings saved here are the ones applied
                // on the next load.
                frmSetDgvCol setCol = new frmSetDgvCol(gridViewData, true);
                setCol.OuterDgvName = "UcBuyInList_dgvBuyList";
                DialogResult r = setCol.ShowDialog();
                if (r == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulumsDev(gridViewData, setCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                    // Re-binding is needed because refreshing the columns can drop the lookup
                    // editors that BandingLookUpEdit attached to them.
                    if (Global.GetInstance().IsShowAutoFilterRow)
                    {
                        BandingLookUpEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "设定列出错!", ex);
            }
        }
        private void gridControlData_Click(object sender, EventArgs e)
        {
            // Only fills the monitor-code panel when the checkbox is on; otherwise clicks on the
            // grid do nothing.
            if (this.chkMonCode.Checked)
            {
                if (this.gridViewData.RowCount > 0)
                {
                    // Takes the first selected row handle and reads its "ID" cell.
                    // chkMonCode_CheckedChanged looks up by InStkNo instead, so the two paths pass
                    // different keys to GetMonList.
                    int rowIndex = gridViewData.GetSelectedRows()[0];
                    object jy_id = gridViewData.GetRowCellValue(rowIndex, "ID");
                    if (jy_id != null)
                    {
                        //根据药品验收编码查询药品验收监管码
                        List<JXC_Trd_MonCode> list = new List<JXC_Trd_MonCode>();
                        list = buyInService.GetMonList(jy_id.ToString());
                        ucMonCode1.dgvMonCode.DataSource = list;
                    }
                }
            }
        }
        /// <summary>
        /// 自定义列显示字段(Dev)
        /// </summary>
        private void gridViewData_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Chooses display text by field name only; the underlying cell values are
                // unchanged, so sorting and export still see the raw values.
                if (e.Column.FieldName == "State")
                {
                    // A null State counts as unaudited, so a missing value shows 未审核 rather than
                    // staying blank.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                        e.DisplayText = "未审核";
                    else
                        e.DisplayText = "已审核";
                }
                else if (e.Column.FieldName == "IsRetailUnit")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                        e.DisplayText = "是";
                    else
                        e.DisplayText = "否";
                }
                else if (e.Column.FieldName == "RptStatus" || e.Column.FieldName == "RptBeforeStatus")
                {
                    // A null or empty report status keeps its default display text; only non-empty
                    // values go through Global.GetUpLoadState.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.DisplayText = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (e.Column.FieldName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.DisplayText = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                else if (e.Column.FieldName == "QltyCase")
                {
                    // These code columns are translated through the hashtables GetDic filled.
                    CommonHandle.SetCellValueDev(e, htQltyCase);
                }
                else if (e.Column.FieldName == "PackCase")
                {
                    CommonHandle.SetCellValueDev(e, htPackCase);
                }
                else if (e.Column.FieldName == "UnqlfRsn")
                {
                    CommonHandle.SetCellValueDev(e, htUnqlfRsn);
                }
                else if (e.Column.FieldName == "FaceQlty")
                {
                    CommonHandle.SetCellValueDev(e, htFaceQlty);
                }
                else if (e.Column.FieldName == "VerifyRst")
                {
                    CommonHandle.SetCellValueDev(e, htVerifyRst);
                }
                else if (e.Column.FieldName == "MonCode")
                {
                    // A direct cast, unlike the Convert calls above, so a non-bool value throws
                    // here and is only logged by the catch below.
                    if (e.Value == null || (bool)e.Value == false)
                        e.DisplayText = "否";
                    else
                        e.DisplayText = "是";
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "修改单元格显示值出错!", ex);
            }
        }

        /// <summary>
        /// Each key list is read with the first argument -1 and copied into its table. The FaceQlty
        /// column is filled from the "FaceCase" list, not from a list named like the column.
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService bllCmbItem = new ComboBoxItemService();

            List<ComboBoxItem> list = bllCmbItem.GetKeyList(-1, "QltyCase");
            CommonHandle.FillHashTable(list, htQltyCase);

            list = bllCmbItem.GetKeyList(-1, "PackCase");
            CommonHandle.FillHashTable(list, htPackCase);

            list = bllCmbItem.GetKeyList(-1, "UnqlfRsn");
            CommonHandle.FillHashTable(list, htUnqlfRsn);

            list = bllCmbItem.GetKeyList(-1, "FaceCase");
            CommonHandle.FillHashTable(list, htFaceQlty);

            list = bllCmbItem.GetKeyList(-1, "VerifyRst");
            CommonHandle.FillHashTable(list, htVerifyRst);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // Always starts with the inclusive arrival-date range, so every fragment added
                // below begins with " and ".
                query = string.Format(" GoodArrTime >= '{0}' and GoodArrTime <= '{1}' ",
                    DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),
                    DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate)
                    );
                if (!string.IsNullOrEmpty(txtInStkNo.Text.Trim()))
                {
                    // Each non-empty box adds a contains match after CommonUtil.InputText. For
                    // example, InStkNo text "A1" appends " and InStkNo like '%A1%' ".
                    query += string.Format(" and InStkNo like '%{0}%' ", CommonUtil.InputText(txtInStkNo.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ", CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += string.Format("  and Factory like '%{0}%' ", CommonUtil.InputText(txtFactory.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ", CommonUtil.InputText(txtSupplier.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                {
                    query += string.Format("  and BatchNo like '%{0}%' ", CommonUtil.InputText(txtBatchNo.Text.Trim()));
                }

                // goodCodes, filled when the code box loses focus, takes precedence over the box
                // text. When it is empty, the text is used as a prefix match.
                if (!string.IsNullOrEmpty(txtGoodCode.Text.Trim()) || goodCodes.Count > 0)
                {
                    if (goodCodes.Count > 0)
                    {
                        // For codes 001 and 002 the loop gives "and (  GoodCode like '001%' or
                        // GoodCode like '002%' or". The Substring removes the final "or", and " )"
                        // closes the group. The fragment before this always ends in a space, so no
                        // leading space is needed.
                        query += "and ( ";
                        foreach (string code in goodCodes)
                        {
                            query += string.Format(" GoodCode like '{0}%' or", CommonUtil.InputText(code));
                        }
                        query = query.Substring(0, query.Length - 2);   //去掉最后一个or
                        query += " )";
                    }
                    else
                    {
                        query += string.Format(" and GoodCode like '{0}%' ", CommonUtil.InputText(txtGoodCode.Text.Trim()));
                    }
                }

                // The count must be set before the page index so the pager knows how many pages
                // exist when it is reset to 1 for the new filter.
                page.RecordCount = buyInService.GetBuyListCount(query);
                page.PageIndex = 1;

                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "入库明细查询失败!", ex);
            }
        }
        /// <summary>
        /// 翻页
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the fetch until LoadList has cleared firstEnter; after that, every page
                // change reloads the current query at the new page index.
                if (!firstEnter)
                {
                    gridControlDataSourceChanged();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "翻页错误!", ex, false);
            }
        }

        /// <summary>
        /// 选择商品
        /// </summary>
        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood frmQueryGood = new frmQueryGood();
                // The value 5 is passed as the selector's State as given.
                frmQueryGood.State = 5;
                DialogResult r = frmQueryGood.ShowDialog();
                if (r == DialogResult.OK)
                {
                    // OK with no model clears the code box. In every branch focus returns to the
                    // box, which raises Leave later and refreshes goodCodes.
                    if (frmQueryGood.Model != null)
                    {
                        txtGoodCode.Text = frmQueryGood.Model.GoodCode;
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                    else
                    {
                        txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                }
                else
                {
                    CommonUtil.SetControlFocus(txtGoodCode);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "商品选择初始化失败!", ex);
            }
        }

        /// <summary>
        /// 根据助记码获取所有商品码
        /// </summary>
        private void txtGoodCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list is reset first, so clearing the box or a failed lookup leaves an empty
                // list. The search then falls back to the box text.
                goodCodes = new List<string>();

                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    // Expands the typed code, barcode or mnemonic into the goods codes the search
                    // ORs together as prefix matches.
                    goodCodes = buyInService.GetGoodCodes(CommonUtil.InputText(txtGoodCode.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "根据商品码/条码/助记码 获取商品码信息失败!", ex, false);
            }

        }

        /// <summary>
        /// 显示/隐藏监管码
        /// </summary>
        private void chkMonCode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMonCode.Checked)
            {
                ucMonCode1.Visible = true;
                // Only the focused row's monitor codes are loaded when the box is ticked. Later
                // row changes are picked up by gridControlData_Click.
                List<JXC_Trd_BuyList> list = (List<JXC_Trd_BuyList>)gridControlData.DataSource;
                if (list != null && list.Count > 0)
                {
                    if (gridViewData.FocusedRowHandle >= 0)
                    {
                        JXC_Trd_BuyList jXC_Trd_BuyList = gridViewData.GetRow(gridViewData.FocusedRowHandle) as JXC_Trd_BuyList;
                        if (jXC_Trd_BuyList != null)
                        {
                            //根据药品验收编码查询药品验收监管码
                            List<JXC_Trd_MonCode> goodList = new List<JXC_Trd_MonCode>();
                            // Looks up by the row's InStkNo value.
                            goodList = buyInService.GetMonList(jXC_Trd_BuyList.InStkNo);
                            ucMonCode1.dgvMonCode.DataSource = goodList;
                        }
                    }
                }
            }
            else
            {
                ucMonCode1.Visible = false;
            }
        }

        /// <summary>
        /// 选择供应商
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frmQuerySeller = new frmQuerySeller();
                DialogResult r = frmQuerySeller.ShowDialog();
                if (r == DialogResult.OK)
                {
                    // The supplier ID goes into Tag, but the search matches on the name text with
                    // a contains filter.
                    txtSupplier.Tag = frmQuerySeller.Model.ID;
                    txtSupplier.Text = frmQuerySeller.Model.SupplierName;
                    CommonUtil.SetControlFocus(txtSupplier);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "供应商选择出错!", ex);
            }
        }

        /// <summary>
        /// 导出报表
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The default file name uses the picker dates directly, so it reflects what the user
            // sees in the date boxes.
            string fileName = "购进明细从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value)
                + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = fileName;
            DialogResult dlg = sfd.ShowDialog();

            if (dlg == DialogResult.OK)
            {
                XlsExportOptions excelOptions = new XlsExportOptions();
                // Only a name ending in .xlsx (any case) gets the xlsx format; .xls, .et and any
                // other extension are written as xls. The grid holds just the current page, so
                // only that page is exported unless the page size is set to all.
                if (sfd.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) this.gridControlData.ExportToXlsx(sfd.FileName);
                else this.gridControlData.ExportToXls(sfd.FileName);
                XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        /// <summary>
        /// 回车查询事件
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in any filter box reruns the full search from page 1, the same as
                // clicking the search button.
                btnSearch_list_Click(null, null);
            }
        }

        /// <summary>
        /// 查询时间修改查询
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            // Changing the date range reruns the search at once with every current filter.
            btnSearch_list_Click(null, null);
        }

        /// <summary>
        /// 高级查询按钮事件
        /// </summary>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Hands over to the advanced-query control; its result comes back through
            // ucQuery_BtnClickEvent, which LoadList subscribes.
            ucQuery.CloseQueryTemplate();
        }
        /// <summary>
        /// 收货统计查询
        /// </summary>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The advanced query replaces the whole filter, so the simple boxes and date range
                // are not combined with it. Paging afterwards uses this string until the next
                // search.
                query = str;
                page.RecordCount = buyInService.GetBuyListCount(query);
                page.PageIndex = 1;

                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "高级查询失败!", ex);
            }
        }
        #region 方法

        public void LoadList()
        {
            try
            {
                // Cleared first so page changes from here on rebind normally, including the pager
                // reset below.
                this.firstEnter = false;

                GetDic();

                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "UcBuyInList_dgvBuyList", StyleSet.dgvWidth_Emb);
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }


                //获取服务器日期
                DateTime dt = commonService.GetNow();
                // Dates come from the server clock. The range runs from one month before server
                // now to one day after it, so rows that arrive today are included.
                timeSpan1.dtpEndDate.Value = dt.AddDays(1);
                timeSpan1.dtpStartDate.Value = dt.AddMonths(-1);

                // The first load uses an exclusive upper bound ('<'), while btnSearch_list_Click
                // uses '<=' for the same range.
                query = string.Format(" GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ",
                  DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),
                  DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));

                page.RecordCount = buyInService.GetBuyListCount(query);
                page.PageIndex = 1;
                gridControlDataSourceChanged();

                // The monitor-code panel's starting state follows the global setting; changing
                // Checked raises chkMonCode_CheckedChanged.
                chkMonCode.Checked = Global.GetInstance().IsUseMonCode;

                // Width 0 keeps the advanced-query panel collapsed until btnSearchEx is used. The
                // table name tells it which table its filter applies to.
                ucQuery.Width = 0;
                // The handler is added on each LoadList call, so calling LoadList again would
                // attach it again.
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_BuyList";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "入库明细初始化失败!", ex);
            }
        }
        /// <summary>
        /// 列绑定LookUpEdit
        /// </summary>
        private void BandingLookUpEdit()
        {
            // Turns on the auto filter row and attaches lookup editors to IsRetailUnit, GoodType
            // and RptStatus, so those columns can be filtered by name instead of by raw code.
            gridViewData.OptionsView.ShowAutoFilterRow = true;
            List<ComboBoxItem> listState = BLLCmbItem.GetState();
            List<ComboBoxItem> listGoodType = BLLCmbItem.GetGoodTypeDev();
            List<ComboBoxItem> listRptStatus = BLLCmbItem.GetRptStatusDev();

            RepositoryItemLookUpEdit riletState = new RepositoryItemLookUpEdit();
            RepositoryItemLookUpEdit riletRetail = new RepositoryItemLookUpEdit();
            RepositoryItemLookUpEdit riletRptStatus = new RepositoryItemLookUpEdit();

            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, riletState, "IsRetailUnit", ItemStateEnum.isRetailUnit, listState);
            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, riletRetail, "GoodType", ItemStateEnum.GoodType, listGoodType);
            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, riletRptStatus, "RptStatus", ItemStateEnum.UpLoadState, listRptStatus);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            // When called from the thread pool through gridControlDataSourceChanged, this
            // re-invokes itself synchronously on the UI thread and returns. The fetch and the grid
            // update below therefore run on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new GetData(BindData));
                return;
            }
            // Fetches only the rows for the current page using the shared query and page size, so
            // column summaries cover this page alone.
            dataSource = buyInService.GetBuyList(query, page.PageIndex, page.PageSize, sort[0] + " " + sort[1]);
            FillData();
            // Refreshes the pager buttons after the data is in place, using the RecordCount set by
            // the search.
            page.SetBtnState();
        }

        /// <summary>
        /// Signature used by FillData to queue itself onto the UI thread.
        /// </summary>
        public delegate void FillGrid();

        /// <summary>
        /// 填充DataGridView控件
        /// 购进
        /// </summary>
        public void FillData()
        {
            // Reached from BindData on the UI thread, so the direct assignment branch is the one
            // normally taken. A call from another thread is posted asynchronously instead.
            if (gridControlData.InvokeRequired)
            {
                FillGrid fillGrid = new FillGrid(FillData);
                this.BeginInvoke(fillGrid);
            }
            else
            {
                gridControlData.DataSource = dataSource;
            }
        }

        #endregion
    }
}
