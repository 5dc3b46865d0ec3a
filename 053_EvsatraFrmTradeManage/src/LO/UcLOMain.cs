/*
 * Lists and pages the JXC_Trd_LOMain records whose LoNo starts with SY, and runs audit, edit,
 * adjust, delete, detail, print and supervision-code file actions on the selected row. The query
 * field holds the current filter text, written by the simple search, the advanced query panel and
 * LoadMain. dgvLOMain_BindingDataSourceChanged reads that filter together with the pager state and
 * the grid's Sort pair to fetch one page. SetBtnState runs after every rebind, selection change
 * and row update to enable buttons from the loaded permissions and the row's ChkState. LoadMain
 * must run once before use, because it loads the permissions, the initial date range, the sort
 * order and the advanced query wiring.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.FstRpt;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.TradeManage.LO
{
    public partial class UcLOMain : UserControl
    {
        /// <summary>
        /// Gates page_PageIndexChanged. It is false at construction and LoadMain sets it false
        /// again, so with the shown code every page change rebinds the grid.
        /// </summary>
        bool firstEnter = false;

        /// <summary>
        /// Filter text shared by GetLOMainCount and GetLOMainList, so the record count and the
        /// fetched page always come from the same condition. The simple search, the advanced query
        /// and LoadMain each replace it whole.
        /// </summary>
        private string query = "";//查询条件
        private JXC_Trd_LOService loService = new JXC_Trd_LOService();

        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();
        private CommonHandle commonHandle = new CommonHandle();

        /// <summary>
        /// Empty until LoadMain fills it from permission code "0206". Any SetBtnState call before
        /// that checks against an empty list.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();//权限对象集

        /// <summary>
        /// Cutoff read in LoadMain from the largest StmEndDate. If that value is null or empty, it
        /// keeps default(DateTime), so SetBtnState's FirstChkTime &lt;= monBaDt check only matches
        /// times at that minimum.
        /// </summary>
        public DateTime monBaDt;
        #region 主界面事件

        public UcLOMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fetches the current page with the current query, page index, page size and sort, then
        /// refreshes the pager buttons and the action buttons. The sort text is the two Sort
        /// entries joined by a space, e.g. {"LoNo","desc"} gives "LoNo desc". Searches, paging and
        /// LoadMain call this directly with null arguments.
        /// </summary>
        private void dgvLOMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<JXC_Trd_LOMain> listLOMain = loService.GetLOMainList(query, page.PageIndex, page.PageSize,
                                                                 dgvLOMain.Sort[0] + " " + dgvLOMain.Sort[1]);
                dgvLOMain.DataSource = listLOMain;
                page.SetBtnState();//设置分页按钮
                // The bound rows and the current row have just changed, so the button states must
                // be recalculated.
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定损溢单出错!", ex, true);
            }
        }
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)//如果第一次加载则不会触发
            {
                // Runs only while firstEnter is false, so LoadMain's own PageIndex assignment does
                // not cause a second fetch.
                dgvLOMain_BindingDataSourceChanged(null, null);
            }
        }

        /// <summary>
        /// The column dialog and LoadMain both use the key "UcLOMain_dgvLOMain", so the columns
        /// chosen here are also applied when the control next loads.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSet = new frmSetDgvCol(dgvLOMain);
                frmSet.OuterDgvName = "UcLOMain_" + dgvLOMain.Name;
                DialogResult dr = frmSet.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Column settings are reapplied only when the dialog returns OK. Cancel leaves
                    // the grid unchanged.
                    frmSetDgvCol.RefreshCoulums(dgvLOMain, frmSet.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }
        /// <summary>
        /// Changes only the displayed text and never the bound model. ChkState is found by column
        /// name, the other columns by DataPropertyName. A null or false value shows the first
        /// label, e.g. ChkState false shows 未审核.
        /// </summary>
        private void dgvLOMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvLOMain.Columns["ChkState"] != null && dgvLOMain.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
                else if (dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty status values are left as they are. Other values go through
                    // Convert.ToInt32 to Global.GetUpLoadState. A non-numeric value throws and is
                    // logged by the catch below for that cell.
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

        /// <summary>
        /// Builds the filter from the SY prefix, the date range and an optional number fragment.
        /// The end date gets one extra day and the upper bound is exclusive, so the whole end day
        /// is included: an end of day 10 gives EnterTime &lt; day 11. The count is refreshed before
        /// the page index is reset, so the pager total matches the new filter.
        /// </summary>
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                query = "LoNo Like 'SY%' And";
                query += string.Format(" EnterTime >= '{0}' and EnterTime < '{1}' ",
                          DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));
                if (!string.IsNullOrEmpty(txtLoNo.Text.Trim()))
                {
                    // A non-blank number becomes a contains match, passed through
                    // CommonUtil.InputText before it is placed in the filter.
                    query += string.Format("  and LoNo like '%{0}%' ", CommonUtil.InputText(txtLoNo.Text.Trim()));
                }

                page.RecordCount = loService.GetLOMainCount(query);
                page.PageIndex = 1;
                dgvLOMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "入库单查询失败!", ex, true);
            }
        }

        private void dgvLOMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so a double-click there does not open the detail
            // form.
            if (e.RowIndex >= 0)
            {
                btnOPMain_DetailClick(null, null);
            }
        }
        #endregion

        #region 主界面按钮事件
        /// <summary>
        /// Opens frmLOMain with Flag 1 as a modal dialog, then writes frm.Model back into the
        /// current row whatever the dialog returned. SetBtnState only enables this button for an
        /// unaudited current row.
        /// </summary>
        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_LOMain model = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                frmLOMain frm = new frmLOMain();
                frm.Flag = 1;
                frm.Model = model;
                frm.ShowDialog();

                //更新行数据
                dgvLOMain.SelectionChanged -= new EventHandler(dgvLOMain_SelectionChanged);
                dgvLOMain.UpdateRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow.Index, frm.Model);
                dgvLOMain.SelectionChanged += new EventHandler(dgvLOMain_SelectionChanged);

               
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "入库单审核失败!", ex, true);
            }

        }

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
        private void btnOPMain_EditClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_LOMain model = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                // Repeats the SetBtnState rule: only unaudited orders can be edited. For an
                // audited order the click does nothing.
                if (!model.ChkState)
                {
                    frmLOEdit frm = new frmLOEdit();
                    frm.Model = model;
                    frm.Flag = 1;
                    frm.ShowDialog();
                    dgvLOMain.SelectionChanged -= new EventHandler(dgvLOMain_SelectionChanged);
                    dgvLOMain.UpdateRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow.Index, frm.Model);
                    dgvLOMain.SelectionChanged += new EventHandler(dgvLOMain_SelectionChanged);

                    SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损益单编辑窗体弹出出错!", ex, true);
            }
        }

        /// <summary>
        /// Same form as audit and delete, but opened with Flag 0. No row update follows, so changes
        /// made in this form are not shown until the next rebind.
        /// </summary>
        private void btnOPMain_DetailClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_LOMain model = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);

                frmLOMain frm = new frmLOMain();
                frm.Flag = 0;
                frm.Model = model;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损益单详细窗体弹出出错!", ex, true);
            }
        }

        private void btnOPMain_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                // With no current row the click does nothing. The other actions rely on
                // SetBtnState having disabled their buttons in that case.
                if (dgvLOMain.CurrentRow != null)
                {
                    JXC_Trd_LOMain model = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);

                    frmLOMain frm = new frmLOMain();
                    frm.Flag = 2;
                    frm.Model = model;

                    DialogResult dr = frm.ShowDialog();
                    // The row is removed only when the dialog returns OK. DeleteRefresDataGridView
                    // receives the pager so paging can follow the removed row.
                    if (dr == DialogResult.OK)
                    {
                        dgvLOMain.DeleteRefresDataGridView(page, dgvLOMain.CurrentRow.Index);
                        SetBtnState();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损益单删除窗体弹出出错!", ex, true);
            }
        }

        /// <summary>
        /// Opens frmLOEdit with Flag 3. SetBtnState enables this only for audited orders whose
        /// FirstChkTime is after monBaDt, and only with the 调整 permission.
        /// </summary>
        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_LOMain model = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                frmLOEdit frm = new frmLOEdit();
                frm.Model = model;
                frm.Flag = 3;
                frm.ShowDialog();

                //更新行数据
                dgvLOMain.SelectionChanged -= new EventHandler(dgvLOMain_SelectionChanged);
                dgvLOMain.UpdateRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow.Index, frm.Model);
                dgvLOMain.SelectionChanged += new EventHandler(dgvLOMain_SelectionChanged);

                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损益单调整窗体弹出出错!", ex, true);
            }
        }

        #endregion


        private void btnBuildMonCodeFile_Click(object sender, EventArgs e)
        {
            BuildMonCodeFile();
        }

        /// <summary>
        /// Does nothing unless Global's IsUseMonCode is set. Checks the five destroy fields in
        /// order and reports only the first empty one. When all are filled it loads the order's
        /// lines, converts the header and lines, and asks trdService to write the file. On success
        /// it stores IsBuildMCDFile as true for this LoNo and redraws the row.
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_LOMain model = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                    if (string.IsNullOrEmpty(model.DestroyReason.ToString()))
                    {
                        CommonUtil.ShowInformation("销毁原因为空,不能生成上报文件!");
                    }
                    else if (string.IsNullOrEmpty(model.DestroyExecutor))
                    {
                        CommonUtil.ShowInformation("销毁执行人为空,不能生成上报文件!");
                    }
                    else if (string.IsNullOrEmpty(model.DestroyExecutorNum))
                    {
                        CommonUtil.ShowInformation("执行人证件号码为空,不能生成上报文件!");
                    }
                    else if (string.IsNullOrEmpty(model.DestroySupervisor))
                    {
                        CommonUtil.ShowInformation("销毁监督人为空,不能生成上报文件!");
                    }
                    else if (string.IsNullOrEmpty(model.DestroySupervisorNum))
                    {
                        CommonUtil.ShowInformation("销毁监督人证件号码为空,不能生成上报文件!");
                    }
                    else
                    {
                        // Lines are selected by this LoNo with LoType 1 excluded and ordered by
                        // GoodCode, so each MonCodeInfo follows that order.
                        List<JXC_Trd_LOList> listLoList = loService.GetLOList(string.Format("LoNo='{0}' and  LoType!=1 ", model.LoNo), "GoodCode");
                        MainMonCodeInfo modelMonCode = ConvertToMainMonModel(model);
                        List<MonCodeInfo> listMonCode = ConvToMonCodeInfo(model, listLoList);

                        if (!trdService.BuildMonCodeFile(modelMonCode, listMonCode))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true",
                                string.Format("LoNo='{0}' ", model.LoNo));

                            // The handler is detached around UpdateRow for the same reason as in
                            // the audit handler.
                            dgvLOMain.SelectionChanged -= new EventHandler(dgvLOMain_SelectionChanged);
                            dgvLOMain.UpdateRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow.Index, model);
                            dgvLOMain.SelectionChanged += new EventHandler(dgvLOMain_SelectionChanged);

                            // The message names MCDBuildFilePath, or MonCodeDir under the startup
                            // path when that is empty, with the file named after LoNo plus .xml.
                            CommonUtil.ShowInformation(string.Format("监管码上报文件生成成功，文件路径:{0}\\{1}.xml！",
                                string.IsNullOrEmpty(Global.GetInstance().MCDBuildFilePath) ? Application.StartupPath + "\\MonCodeDir" : Global.GetInstance().MCDBuildFilePath, model.LoNo));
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
        /// 将损溢单转换为证监码报表单据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_LOMain model)
        {
            // Fills fixed event fields and empty return fields, copies the five destroy fields
            // from the order, and derives CorpOrderID from EnterTime as a time string. Actor comes
            // from the Global setting when it is non-empty, otherwise from MakerName. ActDate is
            // the server time from commonService, not the local clock.
            MainMonCodeInfo modelMainMon = new MainMonCodeInfo();
            modelMainMon.EventID = "StockOut";
            modelMainMon.Name = "205";
            modelMainMon.InCorpOrderID = "";
            modelMainMon.ReturnType = "";
            modelMainMon.ReturnCase = "";


            modelMainMon.DestoryType = model.DestroyReason.ToString();
            modelMainMon.DestructionExecutor = model.DestroyExecutor;

            modelMainMon.DestrExecutorCID = model.DestroyExecutorNum;
            modelMainMon.DestructionSupervisor = model.DestroySupervisor;
            modelMainMon.DestrSupervisorCID = model.DestroySupervisorNum;
            modelMainMon.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.EnterTime);//时间不同会导致重复单号

            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                modelMainMon.Actor = Global.GetInstance().Actor;
            }
            else
            {
                modelMainMon.Actor = model.MakerName;
            }
            modelMainMon.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());

            return modelMainMon;
        }

        //生成证监码信息（药品信息）
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_LOMain model, List<JXC_Trd_LOList> list)
        {
            // Produces one MonCodeInfo per line, in list order. An empty list gives an empty
            // result. Actor is MakerID, or an empty string when MakerID is null. ActDate is
            // AdjSubmitTime's default ToString text, so its format follows the current culture.
            List<MonCodeInfo> listMonCode = new List<MonCodeInfo>();

            foreach (JXC_Trd_LOList modelList in list)
            {
                listMonCode.Add(new MonCodeInfo
                {
                    Code = modelList.MonCode,

                    Actor = (model.MakerID == null ? "" : model.MakerID.ToString()),
                    ActDate = model.AdjSubmitTime.ToString(),
                    CorpOrderID = "",
                    CorpProductID = "",
                    CorpBatchNo = modelList.BatchNo,
                    ProduceDate = modelList.MftDate.ToString(),
                });
            }

            return listMonCode;
        }

        #region 快捷键操作

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the number box runs the same search as the 查询 button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_main_Click(null, null);
            }
        }
        private void timeSpan1_eventTimeSpanChanged()
        {
            // Any change to the date range re-runs the simple search at once, which also resets
            // paging to page 1.
            btnSearch_main_Click(null, null);
        }

        #endregion

        /// <summary>
        /// Prints the selected order through frmQueryFstRpt, with the current date range, file type
        /// "sy" and the row's LoNo. An OK result triggers nothing further here.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_LOMain model = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                if (model != null)
                {
                    DialogResult dr = new frmQueryFstRpt(timeSpan1.StartDate, timeSpan1.EndDate)
                    {
                        FileType = "sy",
                        IsTime = true,
                        FileCode = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow).LoNo
                    }.ShowDialog();

                    if (dr == DialogResult.OK)
                    {

                    }
                }
                else
                {
                    // Shown when GetModelByRow returns null for the current row.
                    CommonUtil.ShowInformation("请选择要操作的行！");
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "打印单据出错！", ex, true);
            }
        }

        #region 基本操作

        #region 事件
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Only calls CloseQueryTemplate on the side panel. The advanced search itself arrives
            // later through ucQuery_BtnClickEvent.
            ucQuery.CloseQueryTemplate();
        }
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template text replaces the whole filter, so the SY prefix and the date range
                // from the simple search no longer apply unless the template includes them.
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

        #region 方法

        /// <summary>
        /// Order matters: styles, permissions and saved columns come first, then the server-time
        /// date range, the filter, the count, the sort and the first bind. The advanced query
        /// wiring, the monBaDt cutoff and the final button states follow. Each call adds another
        /// BtnClickEvent handler, so it should run once per control instance.
        /// </summary>
        public void LoadMain()
        {
            try
            {
                //--------加载显示列
                StyleSet.SetDataGridView(dgvLOMain);
                permissions = commonHandle.GetPermissionsByCode("0206");
                frmSetDgvCol.RefreshCoulums(dgvLOMain, "UcLOMain_" + dgvLOMain.Name, StyleSet.dgvWidth_Emb);
                //----第一次加载数据

                firstEnter = false;

                //获取服务器端的时间
                DateTime dt = commonService.GetNow();
                // Uses server time: end is now plus one day, start is one month back. Unlike the
                // simple search, the initial filter below uses EndDate directly, without adding
                // another day.
                timeSpan1.dtpEndDate.Value = dt.AddDays(1);
                timeSpan1.dtpStartDate.Value = dt.AddMonths(-1);

                query = string.Format(" EnterTime >= '{0}' and EnterTime < '{1}' And LoNo Like 'SY%' "
                        , DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));

                page.RecordCount = loService.GetLOMainCount(query);
                page.PageIndex = 1;
                // The sort is set before the first bind, so the first page shows the highest LoNo
                // first.
                dgvLOMain.Sort = new string[] { "LoNo", "desc" };
                dgvLOMain_BindingDataSourceChanged(null, null);
                //----加载高级查询模板
                ucQuery.Width = 0;
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_LOMain";

                //单据作废截止日期
                object obj = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                // monBaDt changes only when the balance table returns a non-empty value. Otherwise
                // it keeps its earlier or default value.
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                {
                    monBaDt = Convert.ToDateTime(obj);
                }

                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定损溢单出错!", ex, true);
            }
        }

        /// <summary>
        /// Edit, delete, audit and adjust are switched off first and then enabled from permission
        /// and ChkState. An unaudited order allows edit, delete and audit. An audited order allows
        /// adjust and, when the feature is on, the code file. Add is only ever disabled here.
        /// </summary>
        public void SetBtnState()
        {
            if (!commonHandle.IsPermissionMatch(permissions, "新增"))
            {
                btnOPMain.btnAdd.Enabled = false;
            }

            btnOPMain.btnEdit.Enabled = false;
            btnOPMain.btnDel.Enabled = false;
            btnOPMain.btnAudit.Enabled = false;
            btnOPMain.btnAdjust.Enabled = false;

            if (dgvLOMain.CurrentRow != null)
            {
                btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_LOMain model = dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(dgvLOMain.CurrentRow);
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnOPMain.btnEdit.Enabled = !model.ChkState;
                }

                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnOPMain.btnDel.Enabled = !model.ChkState;
                }

                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnOPMain.btnAudit.Enabled = !model.ChkState;
                }

                if (commonHandle.IsPermissionMatch(permissions, "调整"))
                {
                    btnOPMain.btnAdjust.Enabled = model.ChkState;
                }

                // Disabled first so that only the audited branch below can enable it.
                btnBuildMonCodeFile.Enabled = false;

                if (model.ChkState)
                {
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        btnBuildMonCodeFile.Visible = true;
                        btnBuildMonCodeFile.Enabled = true;
                    }

                    // An audited order first checked on or before the balance cutoff is locked:
                    // the code file button is hidden and adjust is turned off. For example, an
                    // order first audited before the last StmEndDate can no longer be adjusted.
                    if (model.FirstChkTime <= monBaDt)
                    {
                        btnBuildMonCodeFile.Visible = false;
                        btnOPMain.btnAdjust.Enabled = false;
                    }
                }

            }
            else
            {
                // With no current row, every row action is off, including detail and the code file
                // button.
                btnOPMain.btnEdit.Enabled = false;
                btnOPMain.btnDel.Enabled = false;
                btnOPMain.btnAudit.Enabled = false;
                btnOPMain.btnAdjust.Enabled = false;
                btnOPMain.btnDetail.Enabled = false;
                btnBuildMonCodeFile.Enabled = false;
            }
        }

        #endregion

        #endregion
    }
}
