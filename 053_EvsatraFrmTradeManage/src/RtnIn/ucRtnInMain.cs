/*
 * Runs a paged list of return-in records in a grid, with search, advanced query, column setup,
 * printing and per-record dialogs for detail, audit, edit, adjust and delete. Search, the advanced
 * query and LoadMain each build a SQL filter into the shared query field, set the pager's record
 * count and page 1, then rebind. Every page change rebinds with that same filter. LoadMain must
 * run first: it loads permissions, the sort pair and the period-end date that SetBtnState relies
 * on. After any dialog changes a record, the row is replaced in place and SetBtnState re-derives
 * which buttons are enabled for the current row's audit state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.FstRpt;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.RtnIn
{
    public partial class UcRtnInMain : UserControl
    {
        /// <summary>
        /// Filter text (a SQL condition fragment) shared by the search handlers and the binder;
        /// keeping it here lets paging reuse the last search without rebuilding it.
        /// </summary>
        private string query = "";
        JXC_Trd_RtnInService rtnService = new JXC_Trd_RtnInService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Filled once in LoadMain; SetBtnState tests it by permission name, so an empty list
        /// leaves every permission-gated button disabled.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        /// <summary>
        /// Blocks page-change rebinding until LoadMain has finished its setup; cleared there before
        /// the first count and bind.
        /// </summary>
        bool firstEnter;
        /// <summary>
        /// 月级别最大日期
        /// </summary>
        public DateTime monBaDt;
        public UcRtnInMain()
        {
            firstEnter = true;
            InitializeComponent();
        }

        /// <summary>
        /// 绑定退入单主单
        /// </summary>
        private void dgvRtnMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Sort holds a column name and a direction, e.g. {"RtnNo","desc"} gives the order
                // text "RtnNo desc". It is set in LoadMain and must exist before this runs, since
                // both elements are read here.
                List<JXC_Trd_RtnInMain> list = rtnService.GetRtnInMainList(query, page.PageIndex, page.PageSize, dgvRtnMain.Sort[0] + " " + dgvRtnMain.Sort[1]);
                this.dgvRtnMain.DataSource = list;

                // Pager buttons first, then the toolbar, because the new rows may change which
                // record is current.
                page.SetBtnState();
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据源绑定出错!", ex, true);
            }
        }

        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            // Skips page events raised before LoadMain has set up the filter and sort.
            if (!firstEnter)
            {
                this.dgvRtnMain_BindingDataSourceChanged(null, null);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvRtnMain);
                // The key is prefixed with the control name so this grid's saved layout is
                // separate from other grids of the same name; LoadMain reads it back with the same
                // key.
                frm.OuterDgvName = "UcRtnInMain_" + ((DataGridView)this.dgvRtnMain).Name;

                DialogResult rs = frm.ShowDialog();
                if (rs == DialogResult.OK)
                {
                    // Layout is re-read from the saved settings only when the dialog is confirmed.
                    frmSetDgvCol.RefreshCoulums(this.dgvRtnMain, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        private void dgvRtnMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The audit column is found by column name, while the other cases below match on
                // DataPropertyName.
                if (this.dgvRtnMain.Columns["ChkState"] != null && ((DataGridView)this.dgvRtnMain).Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // A null or false flag is shown as not audited, so a row with no value never
                    // looks audited.
                    if (e.Value == null || Convert.ToBoolean(e.Value) == false)
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (((DataGridView)this.dgvRtnMain).Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile"
                    )
                {
                    if (e.Value == null || Convert.ToBoolean(e.Value) == false)
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
                else if (((DataGridView)this.dgvRtnMain).Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                    || ((DataGridView)this.dgvRtnMain).Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus"
                   )
                {
                    // Blank values are left as they are; anything else must parse as an integer
                    // for the lookup, and a parse failure lands in the catch below.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (((DataGridView)this.dgvRtnMain).Columns[e.ColumnIndex].DataPropertyName == "ReturnType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetReturnType(Convert.ToInt32(e.Value));
                    }
                }
                else if (((DataGridView)this.dgvRtnMain).Columns[e.ColumnIndex].DataPropertyName == "IDType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetIDType(Convert.ToInt32(e.Value));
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
                query = "";
                // The upper bound is the end date plus one day with a strict "<". For example, a
                // range of the 1st to the 10th gives RtnTime >= 1st and < 11th, so records from
                // the whole 10th day are included.
                query = string.Format(" RtnTime >= '{0}' and RtnTime < '{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));
                if (!string.IsNullOrEmpty(this.txtInvoiceNo.Text.Trim()))
                {
                    // Each optional filter is a substring LIKE appended with "and". Empty text
                    // boxes add nothing, and user text goes through CommonUtil.InputText first.
                    query += string.Format(" and InvoiceNo like '%{0}%' ", CommonUtil.InputText(this.txtInvoiceNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtRtnNo.Text.Trim()))
                {
                    query += string.Format("  and RtnNo like '%{0}%' ", CommonUtil.InputText(this.txtRtnNo.Text.Trim()));
                }
                // Index 0 is the first combo entry and adds no client filter; any later choice
                // filters on its display text, not its Value.
                if (this.cbClient.SelectedIndex > 0)
                {
                    query += string.Format("  and ClientName like '%{0}%' ", CommonUtil.InputText(this.cbClient.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtBillFileNo.Text.Trim()))
                {
                    query += string.Format("  and BillFileNo like '%{0}%' ", CommonUtil.InputText(this.txtBillFileNo.Text.Trim()));
                }
                // The count is taken before the page reset and rebind so the pager knows its page
                // total when the rows are loaded.
                this.page.RecordCount = this.rtnService.GetRtnInMainCount(query);
                this.page.PageIndex = 1;
                this.dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单查询失败!", ex, true);
            }
        }

        private void dgvRtnMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give row index -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                btnOPMain_DetailClick(null, null);
            }
        }

        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RtnInMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnInMain>(this.dgvRtnMain.CurrentRow);

                frmRtnInMain showform = new frmRtnInMain();
                // Flag 1 opens the main dialog for auditing; Detail uses 0 and Delete uses 2 on
                // the same form.
                showform.Flag = 1;
                showform.Model = model;
                DialogResult rs = showform.ShowDialog();

                // Selection events are detached while the row is replaced, so the swap does not
                // run SetBtnState through the selection handler. SetBtnState is then called once
                // below, after the row holds the dialog's model.
                this.dgvRtnMain.SelectionChanged -= dgvRtnMain_SelectionChanged;
                // The row is refreshed whatever the dialog result, so any change the dialog made
                // to its Model is shown.
                dgvRtnMain.UpdateRow(this.dgvRtnMain.CurrentRow.Index, showform.Model);
                this.dgvRtnMain.SelectionChanged += dgvRtnMain_SelectionChanged;

                // The supervision-code file is built straight after an audit only when the dialog
                // returned OK and both global settings are on; otherwise the user can build it
                // later with btnBuildMonCodeFile.
                if (rs == DialogResult.OK && Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
                {
                    trdService.BuildMonCodeFile(model.RtnNo);
                }

                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单审核失败!", ex, true);
            }
        }

        private void dgvRtnMain_SelectionChanged(object sender, EventArgs e)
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

                JXC_Trd_RtnInMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnInMain>(this.dgvRtnMain.CurrentRow);
                // Only unaudited records open for editing; SetBtnState also disables the edit
                // button for audited rows.
                if (model.ChkState == false)
                {
                    frmRtnInEdit showform = new frmRtnInEdit();

                    showform.Model = model;
                    // Flag 1 on the edit form is used for editing, and Adjust uses 3 on the same
                    // form.
                    showform.Flag = 1;

                    showform.ShowDialog();

                    this.dgvRtnMain.SelectionChanged -= dgvRtnMain_SelectionChanged;
                    this.dgvRtnMain.UpdateRow(this.dgvRtnMain.CurrentRow.Index, showform.Model);
                    this.dgvRtnMain.SelectionChanged += dgvRtnMain_SelectionChanged;

                    SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出编辑退入单出错!", ex, true);
            }
        }

        private void btnOPMain_DetailClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RtnInMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnInMain>(this.dgvRtnMain.CurrentRow);
                frmRtnInMain showform = new frmRtnInMain();
                showform.Flag = 0;
                showform.Model = model;
                showform.ShowDialog();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出退入单详细出错!", ex, true);
            }
        }

        private void btnOPMain_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Without a current row nothing opens and nothing is removed.
                if (this.dgvRtnMain.CurrentRow != null)
                {
                    JXC_Trd_RtnInMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnInMain>(this.dgvRtnMain.CurrentRow);
                    frmRtnInMain showform = new frmRtnInMain();
                    showform.Flag = 2;
                    showform.Model = model;
                    DialogResult rs = showform.ShowDialog();
                    if (rs == DialogResult.OK)
                    {
                        // The grid row is removed only after the dialog confirms with OK; the
                        // helper also receives the pager so paging can follow the removal.
                        this.dgvRtnMain.DeleteRefresDataGridView(this.page, this.dgvRtnMain.CurrentRow.Index);
                        SetBtnState();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出删除退入单出错!", ex, true);
            }
        }

        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RtnInMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnInMain>(this.dgvRtnMain.CurrentRow);
                //医保刷卡出来的单 整单退入，不能调整
                if (model != null && model.Remark != null && model.Remark.Contains("中心业务号"))
                {
                    CommonUtil.ShowInformation("医保刷卡整单退入，不能调整");
                }
                else
                {
                    frmRtnInEdit showform = new frmRtnInEdit();

                    showform.Model = model;
                    showform.Flag = 3;

                    showform.ShowDialog();

                    this.dgvRtnMain.SelectionChanged -= dgvRtnMain_SelectionChanged;
                    this.dgvRtnMain.UpdateRow(this.dgvRtnMain.CurrentRow.Index, showform.Model);
                    this.dgvRtnMain.SelectionChanged += dgvRtnMain_SelectionChanged;
                    SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出调整退入单出错!", ex, true);
            }
        }

        private void btnBuildMonCodeFile_Click(object sender, EventArgs e)
        {
            BuildMonCodeFile();

        }

        public void BuildMonCodeFile()
        {
            try
            {
                // Does nothing when supervision codes are turned off globally.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_RtnInMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnInMain>(this.dgvRtnMain.CurrentRow);
                    MainMonCodeInfo mainModel = ConvertToMainMonModel(model);
                    List<MonCodeInfo> monCodeList = ConvToMonCodeInfo(model);
                    // A null or empty code list means the record has no usable codes; the method
                    // then returns without any message.
                    if (monCodeList != null && monCodeList.Count > 0)
                    {
                        if (!trdService.BuildMonCodeFile(mainModel, monCodeList))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            //更新生成监管码上报文件
                            commonService.UpdateFieldValue("JXC_Trd_RtnInMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", model.RtnNo));
                            this.dgvRtnMain.SelectionChanged -= dgvRtnMain_SelectionChanged;
                            // The row is refreshed with the same model read above.
                            this.dgvRtnMain.UpdateRow(this.dgvRtnMain.CurrentRow.Index, model);
                            this.dgvRtnMain.SelectionChanged += dgvRtnMain_SelectionChanged;

                            // The folder is the configured MCDBuildFilePath, or MonCodeDir under
                            // the startup folder when that is empty. The file name joins Name,
                            // CorpOrderID and BillID with underscores, e.g. "103_" + the return
                            // time's string + "_" + BillID.
                            CommonUtil.ShowInformation(string.Format("监管码上报文件生成成功，文件路径:{0}\\{1}.xml！", !string.IsNullOrEmpty(Global.GetInstance().MCDBuildFilePath) ? Global.GetInstance().MCDBuildFilePath : Application.StartupPath + "\\MonCodeDir",
                                mainModel.Name + "_" + mainModel.CorpOrderID + "_" + mainModel.BillID));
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
        /// Builds the header part of the supervision-code file from one return-in record. Most
        /// fields are fixed literals or empty strings; the record supplies only the return type,
        /// return time and, as a fallback, the maker's name.
        /// </summary>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RtnInMain model)
        {
            MainMonCodeInfo monModel = new MainMonCodeInfo();
            monModel.EventID = "StockIn";
            monModel.Name = "103";
            monModel.OutBillNo = "";
            monModel.ReturnType = model.ReturnType.ToString();
            monModel.ReturnCase = "";
            // The return time, formatted by datetime_to_timestring, becomes CorpOrderID and so
            // also part of the output file name.
            monModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.RtnTime);
            // A globally configured Actor takes precedence; the record's maker name is used only
            // when that setting is empty.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                monModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                monModel.Actor = model.MakerName;
            }
            // The action date comes from commonService.GetNow, the same source LoadMain uses for
            // its default date range.
            monModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            monModel.FromCorpID = "";
            return monModel;
        }

        /// <summary>
        /// Collects the supervision codes stored under this record's return number, one entry per
        /// non-blank code, each tagged with the record's ID number and ID type. Returns null when
        /// none are stored, and an empty list when every stored code is blank; BuildMonCodeFile
        /// treats both as nothing to build.
        /// </summary>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RtnInMain model)
        {
            // This local query hides the class field, so the grid filter is not changed.
            string query = string.Format(" {0}='{1}' ", "TrdNo", model.RtnNo);
            List<JXC_Trd_MonCode> monCodeList = trdService.GetMonCodeList(query, "");
            if (monCodeList != null && monCodeList.Count > 0)
            {
                List<MonCodeInfo> infoList = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode monCode in monCodeList)
                {
                    if (!string.IsNullOrEmpty(monCode.MonCode))
                    {
                        infoList.Add(new MonCodeInfo
                        {
                            Code = monCode.MonCode,
                            UpperCorpOrderID = "",
                            CustomerID = model.IDNum,
                            CustomerIDType = model.IDType.ToString()
                        });
                    }
                }
                return infoList;
            }
            else
            {
                return null;
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to input controls so that pressing Enter runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_main_Click(null, null);
            }
        }

        private void timeSpan1_eventTimeSpanChanged()
        {
            // Changing the date range re-runs the search at once with the new bounds.
            btnSearch_main_Click(null, null);
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's string replaces the whole filter, so the date and text-box
                // filters are dropped until the next normal search.
                query = str;

                this.page.RecordCount = this.rtnService.GetRtnInMainCount(query);
                this.page.PageIndex = 1;
                this.dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RtnInMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnInMain>(this.dgvRtnMain.CurrentRow);
                if (model != null)
                {
                    // The report query opens with the grid's current date range and the selected
                    // return number as the document code.
                    frmQueryFstRpt frm = new frmQueryFstRpt(timeSpan1.StartDate, timeSpan1.EndDate);
                    frm.FileType = "tr";
                    frm.IsTime = true;
                    frm.FileCode = dgvRtnMain.GetModelByRow<JXC_Trd_RtnInMain>(this.dgvRtnMain.CurrentRow).RtnNo;

                    DialogResult rs = frm.ShowDialog();
                    // The report dialog's result is not used.
                    if (rs == DialogResult.OK)
                    { }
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

        /// <summary>
        /// 初始化本界面
        /// </summary>
        public void LoadMain()
        {
            try
            {
                StyleSet.SetDataGridView(this.dgvRtnMain);
                // Must run before SetBtnState below, since every permission check reads this list.
                permissions = commonHandle.GetPermissionsByCode("0203");
                BindCmBox();

                frmSetDgvCol.RefreshCoulums(this.dgvRtnMain, "UcRtnInMain_" + ((DataGridView)this.dgvRtnMain).Name, StyleSet.dgvWidth_Emb);
                // Cleared before PageIndex is set below, so page events from here on rebind
                // normally.
                this.firstEnter = false;
                DateTime dt = commonService.GetNow();
                // The default range runs from one month before now to one day after now, both
                // taken from commonService.GetNow.
                timeSpan1.dtpEndDate.Value = dt.AddDays(1);
                timeSpan1.dtpStartDate.Value = dt.AddMonths(-1);
                // Unlike btnSearch_main_Click, no day is added here, because EndDate was already
                // set one day ahead.
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
                this.page.RecordCount = this.rtnService.GetRtnInMainCount(query);
                this.page.PageIndex = 1;
                // Set before the first bind because the binder builds its order text from both
                // elements.
                this.dgvRtnMain.Sort = new string[2] { "RtnNo", "desc" };
                this.dgvRtnMain_BindingDataSourceChanged(null, null);

                // The advanced-query panel starts with zero width.
                this.ucQuery.Width = 0;
                this.ucQuery.BtnClickEvent += new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                this.ucQuery.TableName = "JXC_Trd_RtnInMain";

                // The latest StmEndDate becomes monBaDt. If there is none, monBaDt keeps
                // DateTime.MinValue and the adjust check in SetBtnState blocks nothing.
                object t = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                if (t != null && !string.IsNullOrEmpty(t.ToString()))
                {
                    this.monBaDt = Convert.ToDateTime(t);
                }

                this.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单初始化失败!", ex, true);
            }
        }

        public void SetBtnState()
        {
            // This only disables Add; nothing here enables it, so it keeps its designer state when
            // the permission is present.
            if (!commonHandle.IsPermissionMatch(permissions, "新增"))
            {
                this.btnOPMain.btnAdd.Enabled = false;
            }
            // Every row-dependent button starts disabled and is then enabled by permission and
            // audit state, so a stale state from the last row never carries over.
            this.btnOPMain.btnEdit.Enabled = false;
            this.btnOPMain.btnDel.Enabled = false;
            this.btnOPMain.btnAudit.Enabled = false;
            this.btnOPMain.btnAdjust.Enabled = false;

            if (this.dgvRtnMain.CurrentRow != null)
            {
                this.btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_RtnInMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnInMain>(this.dgvRtnMain.CurrentRow);
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    // Edit, delete and audit need an unaudited record; adjust below needs an
                    // audited one.
                    this.btnOPMain.btnEdit.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    this.btnOPMain.btnDel.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    this.btnOPMain.btnAudit.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "调整"))
                {
                    this.btnOPMain.btnAdjust.Enabled = model.ChkState;
                }

                this.btnBuildMonCodeFile.Enabled = false;
                if (model.ChkState)
                {
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        this.btnBuildMonCodeFile.Enabled = true;
                    }
                    // An audited record whose first audit time is on or before monBaDt cannot be
                    // adjusted even with the adjust permission. For example, if monBaDt is the
                    // 31st and the first audit was on the 30th, Adjust is disabled.
                    if (model.FirstChkTime <= monBaDt)
                    {
                        this.btnOPMain.btnAdjust.Enabled = false;
                    }
                }
            }
            else
            {
                // With no current row, every row-dependent button is disabled, including Detail
                // and the code-file button.
                this.btnOPMain.btnEdit.Enabled = false;
                this.btnOPMain.btnDel.Enabled = false;
                this.btnOPMain.btnAudit.Enabled = false;
                this.btnOPMain.btnAdjust.Enabled = false;
                this.btnOPMain.btnDetail.Enabled = false;
                this.btnBuildMonCodeFile.Enabled = false;
            }
        }

        public void BindCmBox()
        {
            ComboBoxItemService cmbService = new ComboBoxItemService();

            // The client combo is filled from the service's key list; btnSearch_main_Click treats
            // the entry at index 0 as no filter.
            List<ComboBoxItem> list3 = cmbService.GetKeyList(1, "Client");
            this.cbClient.DataSource = list3;
            this.cbClient.DisplayMember = "Text";
            this.cbClient.ValueMember = "Value";
        }
    }
}
