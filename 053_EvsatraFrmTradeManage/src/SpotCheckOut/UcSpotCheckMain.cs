/*
 * Lists spot-check documents (those whose LoNo starts with "CJ") in a paged grid and opens dialogs
 * to view, edit, audit, adjust, delete and print them. The query string is built by the plain
 * search, the advanced query template or LoadMain, and every rebind runs through
 * dgvLOMain_BindingDataSourceChanged with the pager's page and the grid's sort. After each bind,
 * selection change or dialog, SetBtnState enables buttons from the loaded permissions, the row's
 * ChkState and the month-balance date monBaDt. For audited rows it can also build a
 * monitoring-code XML file from the document's detail lines. LoadMain must run first, since it
 * loads permissions and the sort order and clears firstEnter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.FstRpt;
using Evsatra.Common.UserDataCrl.QueryEx;


namespace Evsatra.Frm.TradeManage.SpotCheckOut
{
    /// <summary>
    /// 流通抽检 Main
    /// </summary>
    public partial class UcSpotCheckMain : UserControl
    {
        /// <summary>
        /// WHERE clause shared by the count and page queries. The plain search, the advanced query
        /// and LoadMain each replace it, and every later page change reuses it.
        /// </summary>
        private string query = "";
        private JXC_Trd_SpotCheckService loService = new JXC_Trd_SpotCheckService();
        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();
        private CommonHandle commonHandle = new CommonHandle();
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// Stays true until LoadMain finishes its setup, so page changes raised during construction
        /// do not query the database.
        /// </summary>
        private bool firstEnter;

        /// <summary>
        /// Latest StmEndDate from JXC_Sta_MonBalan, set in LoadMain. It stays DateTime.MinValue
        /// when that table has no value, and SetBtnState compares FirstChkTime against it.
        /// </summary>
        public DateTime monBaDt;

        public UcSpotCheckMain()
        {
            firstEnter = true;
            InitializeComponent();
        }

        private void dgvLOMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches only the current page using the shared query, e.g. PageIndex 2 with
                // PageSize 20 and Sort {"LoNo","desc"} passes the order text "LoNo desc".
                List<JXC_Trd_LOMain> trKindList = loService.GetLOMainList(query, page.PageIndex, page.PageSize,
                                                                             dgvLOMain.Sort[0] + " " + dgvLOMain.Sort[1]);
                dgvLOMain.DataSource = trKindList;
                // The pager buttons are refreshed before the row buttons, because the bound list
                // can change which row is current.
                page.SetBtnState();
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定抽检单出错!", ex, true);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Ignored before LoadMain, whose own explicit bind covers the first load.
            if (!firstEnter)
            {
                dgvLOMain_BindingDataSourceChanged(null, null);
            }
        }

        #region 设置列
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(dgvLOMain);
                frm.OuterDgvName = "SpotCheckMain_" + dgvLOMain.Name;
                DialogResult R = frm.ShowDialog();
                if (R == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvLOMain, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }
        #endregion

        private void dgvLOMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The audit column is matched by column name, but the other two columns are
                // matched by DataPropertyName, so renaming a column only affects the ChkState
                // branch.
                if (dgvLOMain.Columns["ChkState"] != null && dgvLOMain.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // A null or false value displays as 未审核, so rows with no audit flag read as
                    // not audited.
                    if (e.Value == null || !Convert.ToBoolean(e.Value)) { e.Value = "未审核"; }
                    else { e.Value = "已审核"; }
                }
                else if (dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value)) { e.Value = "否"; }
                    else { e.Value = "是"; }
                }
                else if (dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                        || dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty status values keep their raw text, and only non-empty ones are
                    // converted to int and mapped through Global.GetUpLoadState.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }

        }


        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {

                // Restricts results to spot-check numbers with the "CJ" prefix before any user
                // filter is added.
                query = " LoNo Like 'CJ%' And ";
                // The upper bound uses a strict < comparison, so one day is added to the chosen
                // end date before formatting.
                query += string.Format(" EnterTime >= '{0}' and EnterTime < '{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));

                if (!string.IsNullOrEmpty(txtLoNo.Text.Trim()))
                {
                    // Appends a contains-match on LoNo using the typed text after it passes
                    // through CommonUtil.InputText.
                    query += string.Format("  and LoNo like '%{0}%' ", CommonUtil.InputText(txtLoNo.Text.Trim()));
                }

                // The total is recounted and the pager reset to page 1 before binding, so the page
                // buttons match the new filter. The explicit bind below runs whether or not
                // setting PageIndex raised PageIndexChanged.
                page.RecordCount = loService.GetLOMainCount(query);
                page.PageIndex = 1;
                dgvLOMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单查询失败!", ex, true);
            }
        }

        private void dgvLOMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                btnOPMain_DetailClick(null, null);
            }
        }

        #region 审核
        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                // Audit passes Flag 1 to frmSpotCheckMain, and the grid row is then overwritten
                // with whatever Model the dialog holds when it closes.
                JXC_Trd_LOMain lomain = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                frmSpotCheckMain frmtr = new frmSpotCheckMain();
                frmtr.Flag = 1;
                frmtr.Model = lomain;
                frmtr.ShowDialog();
                // SelectionChanged is detached while the row is replaced, so SetBtnState does not
                // run against a half-updated row. It is called once explicitly afterwards.
                dgvLOMain.SelectionChanged -= new EventHandler(dgvLOMain_SelectionChanged);
                dgvLOMain.UpdateRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow.Index, frmtr.Model);
                this.dgvLOMain.SelectionChanged += new EventHandler(dgvLOMain_SelectionChanged);

                // The file is built from the row's LoNo whatever the dialog returned, whenever
                // both real-time generation and monitoring codes are switched on.
                if (Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
                {
                    trdService.BuildMonCodeFile(lomain.LoNo);
                }
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单审核失败!", ex, true);
            }
        }
        #endregion

        private void dgvLOMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex, true);
            }
        }

        #region 编辑
        private void btnOPMain_EditClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_LOMain lomain = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                // Audited documents cannot be edited here, so nothing happens for them even if the
                // button was enabled.
                if (!lomain.ChkState)
                {
                    frmSpotCheckEdit frmtr = new frmSpotCheckEdit();
                    frmtr.Model = lomain;
                    frmtr.Flag = 1;
                    frmtr.ShowDialog();
                    this.dgvLOMain.SelectionChanged -= new EventHandler(dgvLOMain_SelectionChanged);
                    dgvLOMain.UpdateRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow.Index, frmtr.Model);
                    this.dgvLOMain.SelectionChanged += new EventHandler(dgvLOMain_SelectionChanged);
                    SetBtnState();
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单编辑窗体弹出出错!", ex, true);
            }
        }
        #endregion

        #region 详细
        private void btnOPMain_DetailClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_LOMain lomain = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                frmSpotCheckMain frmtr = new frmSpotCheckMain();
                // Detail opens the same dialog as audit and delete with Flag 0, and the grid is
                // not refreshed afterwards.
                frmtr.Flag = 0;
                frmtr.Model = lomain;
                frmtr.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单详细窗体弹出出错!", ex, true);
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        private void btnOPMain_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (dgvLOMain.CurrentRow != null)
                {
                    JXC_Trd_LOMain lomain = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                    frmSpotCheckMain frmtr = new frmSpotCheckMain();
                    frmtr.Flag = 2;
                    frmtr.Model = lomain;
                    DialogResult R = frmtr.ShowDialog();
                    // The row is removed from the grid and pager only when the dialog returns OK.
                    if (R == DialogResult.OK)
                    {
                        dgvLOMain.DeleteRefresDataGridView(page, dgvLOMain.CurrentRow.Index);
                        SetBtnState();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单删除窗体弹出出错!", ex, true);

            }
        }
        #endregion

        #region 调整
        /// <summary>
        /// 调整
        /// </summary>
        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                // Adjust does not check ChkState itself. It relies on SetBtnState enabling the
                // button only for audited rows that are newer than monBaDt.
                JXC_Trd_LOMain lomain = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                frmSpotCheckEdit frmtr = new frmSpotCheckEdit();
                frmtr.Model = lomain;
                frmtr.Flag = 3;
                frmtr.ShowDialog();
                dgvLOMain.SelectionChanged -= new EventHandler(dgvLOMain_SelectionChanged);
                dgvLOMain.UpdateRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow.Index, frmtr.Model);
                this.dgvLOMain.SelectionChanged += new EventHandler(dgvLOMain_SelectionChanged);
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单调整窗体弹出出错!", ex, true);
            }
        }
        #endregion

        private void btnBuildMonCodeFile_Click(object sender, EventArgs e)
        {
            BuildMonCodeFile();
        }

        #region 监管码操作相关函数
        public void BuildMonCodeFile()
        {
            try
            {
                // With monitoring codes off, the whole method does nothing, not even show a
                // message.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_LOMain model = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                    // Loads the document's detail lines whose LoType is not 1, with "GoodCode" as
                    // the second argument. Each one becomes one code entry.
                    List<JXC_Trd_LOList> loListList = loService.GetLOList(string.Format("LoNo='{0}' and  LoType!=1 ", model.LoNo), "GoodCode");

                    MainMonCodeInfo monModel = ConvertToMainMonModel(model);
                    List<MonCodeInfo> monList = ConvToMonCodeInfo(model, loListList);

                    if (!trdService.BuildMonCodeFile(monModel, monList))
                    {
                        CommonUtil.ShowInformation("监管码上报文件生成失败！");
                    }
                    else
                    {
                        // A successful build with no code entries neither flags the document nor
                        // shows a message.
                        if (monList != null && monList.Count > 0)
                        {
                            // Sets IsBuildMCDFile to true in JXC_Trd_LOMain for this LoNo, which
                            // the grid shows as 是 through CellFormatting.
                            commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true", string.Format("LoNo='{0}' ", model.LoNo));
                            dgvLOMain.SelectionChanged -= new EventHandler(dgvLOMain_SelectionChanged);
                            dgvLOMain.UpdateRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow.Index, model);
                            this.dgvLOMain.SelectionChanged += new EventHandler(dgvLOMain_SelectionChanged);

                            // The reported path uses MCDBuildFilePath, or StartupPath\MonCodeDir
                            // when that setting is empty. For example, document CJ001 with no
                            // setting is reported as StartupPath\MonCodeDir\CJ001.xml.
                            CommonUtil.ShowInformation(string.Format("监管码上报文件生成成功，文件路径:{0}\\{1}.xml！",
                              string.IsNullOrEmpty(Global.GetInstance().MCDBuildFilePath) ? Application.StartupPath
                              + "\\MonCodeDir" : Global.GetInstance().MCDBuildFilePath, model.LoNo));
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }
        }

        /// <summary>
        /// 转化为监管码 Main 文件模型
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_LOMain model)
        {
            // Builds the header of the monitoring-code file from fixed event fields plus the
            // document's data.
            MainMonCodeInfo data = new MainMonCodeInfo();
            data.EventID = "StockOut";
            data.Name = "206";
            // CorpOrderID is the document's EnterTime rendered by datetime_to_timestring.
            data.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.EnterTime);
            // The configured global Actor takes precedence, and the document's MakerName is used
            // only when that setting is null or empty.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                data.Actor = Global.GetInstance().Actor;
            }
            else
            {
                data.Actor = model.MakerName;
            }
            // ActDate comes from commonService.GetNow().
            data.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            return data;
        }


        /// <summary>
        /// 转化为监管码的list文件格式
        /// </summary>
        /// <param name="model"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_LOMain model, List<JXC_Trd_LOList> list)
        {
            // Produces one MonCodeInfo per detail line, copying only MonCode. An empty list gives
            // an empty result, which makes BuildMonCodeFile skip its success handling.
            List<MonCodeInfo> monList = new List<MonCodeInfo>();
            foreach (JXC_Trd_LOList loList in list)
            {
                MonCodeInfo temp = new MonCodeInfo();
                temp.Code = loList.MonCode;
                monList.Add(temp);
            }
            return monList;
        }

        #endregion

        #region 响应回车键，查询
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a wired control runs the plain search. This replaces any advanced
            // query that was active.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_main_Click(null, null);
            }
        }
        #endregion

        private void timeSpan1_eventTimeSpanChanged()
        {
            // Changing the date range re-runs the plain search at once, resetting to page 1.
            btnSearch_main_Click(null, null);
        }

        #region 打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_LOMain model = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                // Shows a prompt instead of the report when no model can be read from the current
                // row.
                if (model != null)
                {
                    // The report dialog receives the grid's current date range, type "cj" and the
                    // selected LoNo.
                    frmQueryFstRpt frmCX = new frmQueryFstRpt(timeSpan1.StartDate, timeSpan1.EndDate);
                    frmCX.FileType = "cj";//抽检
                    frmCX.IsTime = true;
                    frmCX.FileCode = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow).LoNo;
                    frmCX.ShowDialog();
                }
                else
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "打印单据出错！", ex, true);
            }
        }
        #endregion 打印

        #region 高级查询
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's string replaces the query wholesale, so the "CJ" prefix and date
                // range of the plain search are not added here.
                query = str;
                page.RecordCount = loService.GetLOMainCount(query);
                page.PageIndex = 1;
                dgvLOMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }

        }
        #endregion

        #region 加载 btnState
        public void LoadMain()
        {
            try
            {
                // Setup order matters: styling and saved column layout come first. Permissions
                // must be loaded before any SetBtnState call, and firstEnter is cleared before the
                // pager is touched.
                StyleSet.SetDataGridView(dgvLOMain);

                frmSetDgvCol.RefreshCoulums(dgvLOMain, "SpotCheckMain_" + dgvLOMain.Name, StyleSet.dgvWidth_Emb);
                permissions = commonHandle.GetPermissionsByCode("0214");   //加载权限
                firstEnter = false;

                /******时间范围默认为近一个月*******/
                DateTime now = commonService.GetNow();
                // The end date is set one day past now, so the query below can use the end date
                // directly without adding a day.
                timeSpan1.dtpEndDate.Value = now.AddDays(1);
                // The start date is one month before now, which gives the default last-month
                // range.
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);


                // Same conditions as the plain search but without the LoNo filter and without
                // adding a day to the end bound.
                query = string.Format(" EnterTime >= '{0}' and EnterTime < '{1}' And LoNo Like 'CJ%' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));

                page.RecordCount = loService.GetLOMainCount(query);
                page.PageIndex = 1;
                // Sort must be assigned before the bind, because the bind reads Sort[0] and
                // Sort[1] to build the order clause.
                dgvLOMain.Sort = new string[] { "LoNo", "desc" };
                dgvLOMain_BindingDataSourceChanged(null, null);

                /**********高级查询模板加载*******/
                ucQuery.Width = 0;
                // The advanced query reports its result through BtnClickEvent, which feeds
                // ucQuery_BtnClickEvent.
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_LOMain";

                // Reads the latest month-balance end date. A null or empty result leaves monBaDt
                // unchanged.
                object maxDateObj = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                if (maxDateObj != null && !string.IsNullOrEmpty(maxDateObj.ToString()))
                {
                    monBaDt = Convert.ToDateTime(maxDateObj);
                }
                SetBtnState();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定抽检单出错!", ex, true);
            }
        }



        public void SetBtnState()
        {
            // The Add button is only ever disabled here, never re-enabled, so it keeps its
            // designer state when the permission is present.
            if (!commonHandle.IsPermissionMatch(permissions, "新增"))
            {
                btnOPMain.btnAdd.Enabled = false;
            }
            // Edit, delete, audit and adjust start disabled, and each is re-enabled below only
            // when both the permission and the row state allow it.
            btnOPMain.btnEdit.Enabled = false;
            btnOPMain.btnDel.Enabled = false;
            btnOPMain.btnAudit.Enabled = false;
            btnOPMain.btnAdjust.Enabled = false;

            if (dgvLOMain.CurrentRow != null)
            {
                btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_LOMain lomain = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    // Edit, delete and audit require an unaudited row, while adjust requires an
                    // audited one. At most one of these two groups is enabled for a row.
                    btnOPMain.btnEdit.Enabled = !lomain.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnOPMain.btnDel.Enabled = !lomain.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnOPMain.btnAudit.Enabled = !lomain.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "调整"))
                {
                    btnOPMain.btnAdjust.Enabled = lomain.ChkState;
                }
                // The build button is disabled first, and only an audited row with monitoring
                // codes on can turn it back on.
                btnBuildMonCodeFile.Enabled = false;

                if (lomain.ChkState)
                {
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        btnBuildMonCodeFile.Visible = true;
                        btnBuildMonCodeFile.Enabled = true;
                    }
                    // If monBaDt was never set it is DateTime.MinValue, so this branch fires only
                    // when FirstChkTime equals that minimum.
                    if (lomain.FirstChkTime <= monBaDt)//加载时间为最大账月结期后才允许调整
                    {
                        btnBuildMonCodeFile.Visible = false;
                        btnOPMain.btnAdjust.Enabled = false;
                    }
                }
            }
            else
            {
                // With no current row, every row-dependent button is disabled, including Detail.
                btnOPMain.btnEdit.Enabled = false;
                btnOPMain.btnDel.Enabled = false;
                btnOPMain.btnAudit.Enabled = false;
                btnOPMain.btnAdjust.Enabled = false;
                btnOPMain.btnDetail.Enabled = false;
                btnBuildMonCodeFile.Enabled = false;
            }
        }
        #endregion
    }
}
