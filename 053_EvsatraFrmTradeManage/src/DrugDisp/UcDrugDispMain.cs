/*
 * Shows outpatient drug-dispensing records in a paged, read-only grid, filtered by a
 * dispensing-date range and by text fields. From the grid it opens dialogs to view, edit, audit,
 * adjust or delete the selected record, and it can write a supervision-code report file. LoadMain
 * must run first: it loads permissions, the date range, the first query, the sort order and the
 * month-end date, and it hooks up the advanced-query panel. Every search stores its WHERE fragment
 * in `query`, sets the pager's record count and page 1, then calls the bind handler, which fetches
 * one page. SetBtnState recomputes which buttons are enabled after each bind, selection change or
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.QuerySeller;    
using Evsatra.Common.UserDataCrl.FstRpt;      
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.CommonCrl;
namespace Evsatra.Frm.TradeManage.DrugDisp
{
    /// <summary>
    /// 门诊发药单
    /// </summary>
    public class UcDrugDispMain : UserControl
    {
        /// <summary>
        /// Only builds the controls and wires their events; no data is fetched, so the grid stays
        /// empty until LoadMain runs.
        /// </summary>
        public UcDrugDispMain()
        {
            InitializeComponent();
        }

        #region 变量定义
        private JXC_Trd_DrugDispService drugService = new JXC_Trd_DrugDispService();
        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();           //公共基础Service
        /// <summary>
        /// Filled by GetDic and read by the CardType branch of the cell formatter to turn stored
        /// card-type values into display text.
        /// </summary>
        private Hashtable htCardType = new Hashtable();//证件类型
        /// <summary>
        /// Defaults to false and is set false again in LoadMain; while false, every pager page
        /// change rebinds the grid.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// WHERE fragment shared by the count call and the page fetch, so both use the same filter.
        /// It is replaced, not appended to, by the simple search, the advanced search and LoadMain.
        /// </summary>
        private string query = "";//查询条件
        private CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Loaded in LoadMain and read only by SetBtnState. If it is empty, every permission check
        /// fails and the action buttons stay disabled.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();//权限
        /// <summary>
        /// Set in LoadMain from the latest StmEndDate. If no month-end row exists, it keeps
        /// default(DateTime), and the FirstChkTime test in SetBtnState then blocks almost no
        /// adjustment.
        /// </summary>
        public DateTime monBaDt;//上个月月结时间(用于调整单权限)
        #endregion

        #region DataGridView事件
        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void dgvDrugDispMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches only the current page. The order clause joins the grid's two-element
                // Sort array, e.g. {"DrugDispNo","desc"} gives "DrugDispNo desc". LoadMain sets
                // Sort before the first bind.
                List<JXC_Trd_DrugDispMain> listDrugDispMain = drugService.GetDrugDispMainList(query, page.PageIndex, page.PageSize, dgvDrugDispMain.Sort[0] + " "
                            + dgvDrugDispMain.Sort[1]);
                dgvDrugDispMain.DataSource = listDrugDispMain;

                // The pager's buttons are refreshed first; SetBtnState then reads the new
                // CurrentRow to enable the operation buttons.
                page.SetBtnState();
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定数据源出错!", ex, true);
            }
        }
        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            // Rebinds with the stored `query`, so moving between pages keeps the last filter and
            // sort.
            if (!firstEnter)
            {
                dgvDrugDispMain_BindingDataSourceChanged(null, null);
            }
        }

        /// <summary>
        /// 设置列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSet = new frmSetDgvCol(dgvDrugDispMain);
                // The key "UcDrugDispMain_dgvDrugDispMain" matches the one LoadMain uses, so a
                // saved column layout is reapplied the next time the control loads.
                frmSet.OuterDgvName = "UcDrugDispMain_" + dgvDrugDispMain.Name;
                DialogResult dr = frmSet.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Layout is reapplied only on OK; a cancelled dialog leaves the grid as it
                    // was.
                    frmSetDgvCol.RefreshCoulums(dgvDrugDispMain, frmSet.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }
        /// <summary>
        /// DataGridView格式化
        /// </summary>
        private void dgvRcpMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Turns raw column values into display text, matched by DataPropertyName. If a
                // conversion throws, for example on a non-boolean string, the catch below logs it.
                if (dgvDrugDispMain.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                {
                    // Null or false shows 未审核 and true shows 已审核. A null state therefore reads the
                    // same as not yet audited.
                    if (e.Value == null || !Convert.ToBoolean(e.Value)) { e.Value = "未审核"; }
                    else { e.Value = "已审核"; }
                }
                else if (dgvDrugDispMain.Columns[e.ColumnIndex].DataPropertyName == "ClientSex")
                {
                    // Here null falls into the first branch, so a missing sex is shown as 男, the
                    // same as true.
                    if (e.Value == null || Convert.ToBoolean(e.Value)) { e.Value = "男"; }
                    else { e.Value = "女"; }
                }
                else if (dgvDrugDispMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value)) { e.Value = "否"; }
                    else { e.Value = "是"; }
                }
                else if (dgvDrugDispMain.Columns[e.ColumnIndex].DataPropertyName == "IsInnerRcp")
                {
                    // Null or false shows 否; only a true value shows 是.
                    if (e.Value != null && Convert.ToBoolean(e.Value)) { e.Value = "是"; }
                    else { e.Value = "否"; }
                }
                else if (dgvDrugDispMain.Columns[e.ColumnIndex].DataPropertyName == "PayType")
                {
                    // Empty values are left unchanged; anything else must parse as an int before
                    // the Global lookup.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetPayType(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvDrugDispMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" ||
                    dgvDrugDispMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Both status columns share one lookup, Global.GetUpLoadState.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvDrugDispMain.Columns[e.ColumnIndex].DataPropertyName == "IsSale")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value)) { e.Value = "是"; }
                    else { e.Value = "否"; }
                }
                else if (dgvDrugDispMain.Columns[e.ColumnIndex].DataPropertyName == "CardType")
                {
                    // Uses the table that GetDic fills. If GetDic has not run, the table is empty.
                    CommonHandle.SetCellValue(e, htCardType);
                }
                else if (dgvDrugDispMain.Columns[e.ColumnIndex].DataPropertyName == "IDType")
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

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        public void GetDic()
        {
            // Asks the service for items matching the single condition IsCard = 1 and stores them
            // in htCardType for the CardType column.
            ComboBoxItemService itemService = new ComboBoxItemService();
            string[][] strWhere = new string[1][];
            strWhere[0] = new string[] { "IsCard", "1" };
            List<ComboBoxItem> listComboBoxItemCardType = itemService.GetCambistList(-1, strWhere);
            CommonHandle.FillHashTable(listComboBoxItemCardType, htCardType);
        }
        #endregion

        #region 主表操作
        /// <summary>
        /// 主表查询
        /// </summary>
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // One day is added to the end date and the comparison is strict "<", so records
                // from the whole end day are included: an end date of day D becomes "< D+1".
                query = string.Format(" DrugDispTime >= '{0}' and DrugDispTime < '{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));
                if (cbRcpType.SelectedIndex > 0)
                {
                    // Uses the position in the list, not the bound Value: index 1 adds "IsInnerRcp
                    // = True", index 2 adds "IsInnerRcp = False", and index 0 (全部) adds nothing.
                    // The order of items in BindRcpType must match.
                    query += string.Format(" and IsInnerRcp = {0} ", cbRcpType.SelectedIndex == 1);
                }
                if (!string.IsNullOrEmpty(txtRcpNo.Text.Trim()))
                {
                    // Each text filter is trimmed and passed through CommonUtil.InputText, then
                    // matched as a substring with LIKE '%…%'. An empty box adds no condition.
                    query += string.Format("  and DrugDispNo like '%{0}%' ", CommonUtil.InputText(txtRcpNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtNotepaperNo.Text.Trim()))
                {
                    query += string.Format("  and NotepaperNo like '%{0}%' ", CommonUtil.InputText(txtNotepaperNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtClient.Text.Trim()))
                {
                    query += string.Format("  and Client like '%{0}%' ", CommonUtil.InputText(txtClient.Text.Trim()));
                }
                // The total count is set before the page is reset to 1 and the rows are fetched,
                // so the pager's page count matches the new filter.
                page.RecordCount = drugService.GetDrugDispMainCount(query);
                page.PageIndex = 1;
                dgvDrugDispMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "门诊发药查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 双击打开明细
        /// </summary>
        private void dgvDrugDispMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored; a double-click on a data row opens
            // the same detail dialog as the Detail button.
            if (e.RowIndex >= 0)
            {
                btnOPMain_DetailClick(null, null);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_DrugDispMain model = dgvDrugDispMain.GetModelByRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow);
                frmDrugDispMain frm = new frmDrugDispMain();
                // Flag 1 opens frmDrugDispMain in its audit mode.
                frm.Flag = 1;//审核
                frm.Model = model;
                frm.ShowDialog();
                // SelectionChanged is detached while the row is replaced, so it cannot run
                // SetBtnState in the middle of the update. SetBtnState is called explicitly
                // afterwards. The row is replaced with frm.Model whatever the dialog returned.
                dgvDrugDispMain.SelectionChanged -= new EventHandler(dgvDrugDispMain_SelectionChanged);

                dgvDrugDispMain.UpdateRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow.Index, frm.Model);
                dgvDrugDispMain.SelectionChanged += new EventHandler(dgvDrugDispMain_SelectionChanged);
                //是否启用监管码&&实时生成监管码文件
                if (Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
                {
                    //生成监管码文件
                    trdService.BuildMonCodeFile(model.DrugDispNo);
                }
                // Runs after the optional monitor-code file step. A successful audit then disables
                // Edit, Delete and Audit and may enable Adjust.
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据审核失败!", ex, true);
            }
        }
        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_DrugDispMain model = dgvDrugDispMain.GetModelByRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow);
                frmDrugDispEdit frm = new frmDrugDispEdit();
                frm.Model = model;
                // Flag 3 opens frmDrugDispEdit in its adjust mode. SetBtnState enables this only
                // for audited records newer than monBaDt.
                frm.Flag = 3; //调整
                frm.ShowDialog();
                dgvDrugDispMain.SelectionChanged -= new EventHandler(dgvDrugDispMain_SelectionChanged);
                dgvDrugDispMain.UpdateRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow.Index, frm.Model);
                dgvDrugDispMain.SelectionChanged += new EventHandler(dgvDrugDispMain_SelectionChanged);
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出单据调整窗体出错!", ex, true);
            }
        }

        /// <summary>
        /// 选中行改变
        /// </summary>
        private void dgvDrugDispMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Every selection change re-evaluates the buttons against the newly selected
                // record.
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex, true);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void btnOPMain_EditClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_DrugDispMain model = dgvDrugDispMain.GetModelByRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow);
                // Audited records are skipped silently; SetBtnState also keeps Edit disabled for
                // them.
                if (model.ChkState == false)
                {
                    frmDrugDispEdit frm = new frmDrugDispEdit();
                    frm.Model = model;
                    // Flag 1 opens frmDrugDispEdit in its edit mode; the row is then refreshed
                    // from frm.Model, the same way as after an audit.
                    frm.Flag = 1;
                    frm.ShowDialog();
                    dgvDrugDispMain.SelectionChanged -= new EventHandler(dgvDrugDispMain_SelectionChanged);
                    dgvDrugDispMain.UpdateRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow.Index, frm.Model);
                    dgvDrugDispMain.SelectionChanged += new EventHandler(dgvDrugDispMain_SelectionChanged);
                    SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计弹出门诊发药编辑出错!", ex, true);
            }
        }

        /// <summary>
        /// 明细
        /// </summary>
        private void btnOPMain_DetailClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_DrugDispMain model = dgvDrugDispMain.GetModelByRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow);
                frmDrugDispMain frm = new frmDrugDispMain();
                // Flag 0 opens frmDrugDispMain in its detail mode. The row is not refreshed
                // afterwards.
                frm.Flag = 0;
                frm.Model = model;
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出门诊发药详细出错!", ex, true);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnOPMain_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (dgvDrugDispMain.CurrentRow != null)
                {
                    JXC_Trd_DrugDispMain model = dgvDrugDispMain.GetModelByRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow);
                    frmDrugDispMain frm = new frmDrugDispMain();
                    // Flag 2 opens the delete mode. The row is removed from the grid and pager
                    // only when the dialog returns OK.
                    frm.Flag = 2;//删除
                    frm.Model = model;
                    DialogResult dr = frm.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        dgvDrugDispMain.DeleteRefresDataGridView(page, dgvDrugDispMain.CurrentRow.Index);
                        SetBtnState();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "门诊发药单删除失败!", ex, true);
            }
        }
        #endregion

        #region 其他事件
        /// <summary>
        /// 供应商
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frm = new frmQuerySeller();
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The chosen supplier's ID is kept in Tag, but the search reads only
                    // txtClient.Text, matched with LIKE.
                    txtClient.Tag = frm.Model.ID;
                    txtClient.Text = frm.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择供应商出错!", ex, true);
            }
        }

        /// <summary>
        /// 生成监管码文件
        /// </summary>
        private void btnBuildMonCodeFile_Click(object sender, EventArgs e)
        {
            BuildMonCodeFile();
        }

        /// <summary>
        /// 生成监管码文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                // With monitor codes turned off, the method does nothing and shows no message.
                if (Global.GetInstance().IsUseMonCode)//只有用监管码时才生成
                {
                    JXC_Trd_DrugDispMain model = dgvDrugDispMain.GetModelByRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow);
                    MainMonCodeInfo mainMCDInfo = ConvertToMainMonModel(model);
                    List<MonCodeInfo> listMOnCodeInfo = ConvToMonCodeInfo(model);
                    // If the record has no non-empty monitor codes (null or empty list), no file
                    // is built and no message is shown.
                    if (listMOnCodeInfo != null && listMOnCodeInfo.Count > 0)
                    {
                        bool bl = trdService.BuildMonCodeFile(mainMCDInfo, listMOnCodeInfo);
                        if (!bl)
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            // On success, IsBuildMCDFile is set to true in the database for this
                            // DrugDispNo, and then the grid row is refreshed, again with
                            // SelectionChanged detached.
                            commonService.UpdateFieldValue("JXC_Trd_DrugDispMain", "IsBuildMCDFile", "true", string.Format("DrugDispNo='{0}'", model.DrugDispNo));
                            dgvDrugDispMain.SelectionChanged -= new EventHandler(dgvDrugDispMain_SelectionChanged);
                            dgvDrugDispMain.UpdateRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow.Index, model);
                            dgvDrugDispMain.SelectionChanged += new EventHandler(dgvDrugDispMain_SelectionChanged);
                            // The reported folder is MCDBuildFilePath, or MonCodeDir under the
                            // startup path when that setting is empty. The file name is
                            // Name_CorpOrderID_BillID.xml.
                            CommonUtil.ShowInformation(string.Format("监管码上报文件生成成功，文件路径:{0}\\{1}.xml！",
                                string.IsNullOrEmpty(Global.GetInstance().MCDBuildFilePath) ? Application.StartupPath + "\\MonCodeDir" : Global.GetInstance().MCDBuildFilePath,
                                mainMCDInfo.Name + "_" + mainMCDInfo.CorpOrderID + "_" + mainMCDInfo.BillID));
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
        /// 转换为主流通模型
        /// </summary>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_DrugDispMain model)
        {
            // Builds the file header from the record: a fixed event "StockOut" and the fixed Name
            // "321", with the dispensing time formatted as the order ID.
            MainMonCodeInfo mainMCDInfo = new MainMonCodeInfo();
            mainMCDInfo.EventID = "StockOut";
            mainMCDInfo.Name = "321";
            mainMCDInfo.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.DrugDispTime);
            // The Actor setting from Global takes priority; the record's maker name is used only
            // when that setting is empty.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                mainMCDInfo.Actor = Global.GetInstance().Actor;
            }
            else
            {
                mainMCDInfo.Actor = model.MakerName;
            }
            // The act date comes from commonService.GetNow rather than the record.
            mainMCDInfo.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            return mainMCDInfo;
        }
        /// <summary>
        /// 转换为监管码模型
        /// </summary>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_DrugDispMain model)
        {
            // Looks up the monitor codes stored against this record, where TrdNo equals
            // DrugDispNo.
            string strWhere = string.Format(" {0}='{1}' ", "TrdNo", model.DrugDispNo);
            List<JXC_Trd_MonCode> listTrdMonCode = trdService.GetMonCodeList(strWhere, "");
            if (listTrdMonCode != null && listTrdMonCode.Count > 0)
            {
                List<MonCodeInfo> listMonCodeInfo = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode temp in listTrdMonCode)
                {
                    // Entries with an empty code are skipped. Each kept code carries the record's
                    // client card and IDType as the customer.
                    if (!string.IsNullOrEmpty(temp.MonCode))
                    {
                        listMonCodeInfo.Add(new MonCodeInfo()
                        {
                            Code = temp.MonCode,
                            CustomerID = model.ClientCard,
                            CustomerIDType = model.IDType.ToString(),
                        });
                    }
                }
                // An empty list comes back when codes exist but all are empty; null comes back
                // when none were found. BuildMonCodeFile handles both the same way.
                return listMonCodeInfo;
            }
            return null;
        }
        #endregion

        #region 查询事件
        /// <summary>
        /// 回车键查询
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any of the filter boxes or the type combo runs the simple search.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_main_Click(null, null);
            }
        }
        private void timeSpan1_eventTimeSpanChanged()
        {
            // Changing the date range reruns the search at once, using the other filters as well.
            btnSearch_main_Click(null, null);
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Only calls ucQuery; a finished advanced query comes back through
            // ucQuery_BtnClickEvent, which LoadMain hooks up.
            ucQuery.CloseQueryTemplate();
        }
        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's condition replaces `query` completely, so the date range and text
                // boxes do not apply to it. The count, page reset and bind follow, as in the
                // simple search.
                query = str;
                page.RecordCount = drugService.GetDrugDispMainCount(query);
                page.PageIndex = 1;
                dgvDrugDispMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_DrugDispMain model = dgvDrugDispMain.GetModelByRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow);
                if (model != null)
                {
                    // Opens the report query for the current date range with file type "mz" and
                    // this record's DrugDispNo. Nothing further happens after the dialog closes.
                    frmQueryFstRpt frmQuery = new frmQueryFstRpt(timeSpan1.StartDate, timeSpan1.EndDate);
                    frmQuery.FileType = "mz";
                    frmQuery.IsTime = true;
                    frmQuery.FileCode = dgvDrugDispMain.GetModelByRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow).DrugDispNo;
                    DialogResult dr = frmQuery.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                    }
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
        #endregion

        #region 界面加载
        /// <summary>        
        /// 主表加载页面加载
        /// </summary>
        public void LoadMain()
        {
            try
            {
                StyleSet.SetDataGridView(dgvDrugDispMain);
                // Permissions come from the code "0210". They must load before the SetBtnState
                // calls below.
                permissions = commonHandle.GetPermissionsByCode("0210");
                // The type combo is bound before the query reads its SelectedIndex.
                BindRcpType();
                firstEnter = false;
                frmSetDgvCol.RefreshCoulums(dgvDrugDispMain, "UcDrugDispMain_" + dgvDrugDispMain.Name, StyleSet.dgvWidth_Emb);
                DateTime now = commonService.GetNow();
                timeSpan1.dtpEndDate.Value = now.AddDays(1);
                // Sets the default range: from one month before the server time to one day after
                // it.
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                GetDic();
                // No extra day is added here, unlike the simple search, because the end picker
                // already holds a date one day past the server time.
                query = string.Format(" DrugDispTime >= '{0}' and DrugDispTime<'{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
                if (cbRcpType.SelectedIndex > 0)
                {
                    query += string.Format(" and IsInnerRcp = {0} ", cbRcpType.SelectedIndex == 1);
                }
                page.RecordCount = drugService.GetDrugDispMainCount(query);
                page.PageIndex = 1;
                // Replaces the designer's {"DrugDispNo", null}, so the first page lists the
                // highest DrugDispNo first.
                dgvDrugDispMain.Sort = new string[] { "DrugDispNo", "desc" };
                dgvDrugDispMain_BindingDataSourceChanged(null, null);
                // Collapses the advanced-query panel. The handler is attached here, so advanced
                // queries work only after LoadMain.
                ucQuery.Width = 0;
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_DrugDispMain";
                // The latest month-end date sets monBaDt; null or empty values leave it unchanged.
                object obj = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                {
                    this.monBaDt =Convert.ToDateTime(obj);
                }
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "门诊发药单初始化失败!", ex, true);
            }
        }
        /// <summary>
        /// 设置按钮操作
        /// </summary>
        public void SetBtnState()
        {
            // Add is only ever disabled here, never enabled again.
            if (!commonHandle.IsPermissionMatch(this.permissions, "新增"))
            {
                btnOPMain.btnAdd.Enabled = false;
            }
            // The four row buttons start disabled, and each is enabled only when a permission and
            // the record's audit state allow it.
            btnOPMain.btnEdit.Enabled = false;
            btnOPMain.btnDel.Enabled = false;
            btnOPMain.btnAudit.Enabled = false;
            btnOPMain.btnAdjust.Enabled = false;
            if (dgvDrugDispMain.CurrentRow != null)
            {
                btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_DrugDispMain model = dgvDrugDispMain.GetModelByRow<JXC_Trd_DrugDispMain>(dgvDrugDispMain.CurrentRow);
                if (commonHandle.IsPermissionMatch(this.permissions, "修改"))
                {
                    // Edit, Delete and Audit are offered only for unaudited records; Adjust is
                    // offered only for audited ones.
                    btnOPMain.btnEdit.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(this.permissions, "删除"))
                {
                    btnOPMain.btnDel.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(this.permissions, "审核"))
                {
                    btnOPMain.btnAudit.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(this.permissions, "调整"))
                {
                    btnOPMain.btnAdjust.Enabled = model.ChkState;
                }
                btnBuildMonCodeFile.Enabled = false;
                // The code-file button needs an audited record and monitor codes turned on.
                if (model.ChkState)
                {
                    if (Global.GetInstance().IsUseMonCode)//只有用监管码时，生成码文件按钮才有效
                    {
                        btnBuildMonCodeFile.Enabled = true;
                    }
                    // Audited records first checked on or before the last month-end close cannot
                    // be adjusted. For example, with monBaDt at the last closed month's end, a
                    // record first audited within that month keeps Adjust disabled.
                    if (model.FirstChkTime <= this.monBaDt)
                    {
                        btnOPMain.btnAdjust.Enabled = false;
                    }
                }
            }
            else
            {
                // With no current row, every row-dependent button, including Detail and the
                // code-file button, is disabled.
                btnOPMain.btnEdit.Enabled = false;
                btnOPMain.btnDel.Enabled = false;
                btnOPMain.btnAudit.Enabled = false;
                btnOPMain.btnAdjust.Enabled = false;
                btnOPMain.btnDetail.Enabled = false;
                btnBuildMonCodeFile.Enabled = false;
            }
        }

        /// <summary>
        /// The item order matters: the searches map index 1 to inner prescriptions (内部) and index 2
        /// to outer ones (外部), not the Value strings.
        /// </summary>
        public void BindRcpType()
        {
            List<ComboBoxItem> listComboBoxItem = new List<ComboBoxItem>();
            listComboBoxItem.Add(new ComboBoxItem { Value = "-1", Text = "全部" });
            listComboBoxItem.Add(new ComboBoxItem { Value = "1", Text = "内部门诊发药" });
            listComboBoxItem.Add(new ComboBoxItem { Value = "0", Text = "外部门诊发药" });
            cbRcpType.DataSource = listComboBoxItem;
            cbRcpType.DisplayMember = "Text";
            cbRcpType.ValueMember = "Value";
        }

        #endregion

        #region 控件
        /// <summary>
        /// The grid's Sort array, GetModelByRow, UpdateRow, DeleteRefresDataGridView and
        /// BindingDataSourceChanged event carry all of the data flow above.
        /// </summary>
        private DataGridViewEx dgvDrugDispMain;
        private Panel panelBottom_main;
        private OpButton btnOPMain;
        /// <summary>
        /// The page size is set to 15 rows in InitializeComponent, and the bind handler passes
        /// PageIndex and PageSize to the service.
        /// </summary>
        private WinFormPager page;
        private Panel panelTop_main;
        private Button btnSearchEx_main;
        private Button btnSearch_main;
        private TextBoxEx txtRcpNo;
        private Label labelBase1;
        private TextBoxEx txtClient;
        private Label labelBase2;
        private Label labelBase4;
        private Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private UCQueryTemplate ucQuery;
        /// <summary>
        /// Created hidden, together with its label; its SelectedIndex is still read by both query
        /// builders.
        /// </summary>
        private ComboBoxEx cbRcpType;
        private Label labelBase3;
        private Button btnBuildMonCodeFile;
        private TextBoxEx txtNotepaperNo;
        private Label labelBase18;
        private Button btnPrint;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container as well as the base control when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every event handler used above: grid
        /// binding, formatting, selection and double-click; pager page changes; OpButton clicks;
        /// Enter keys; and date-range changes. ucQuery starts docked right at width 20 until
        /// LoadMain collapses it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            this.dgvDrugDispMain = new DataGridViewEx(this.components);
            this.panelBottom_main = new Panel();
            this.btnBuildMonCodeFile = new Button();
            this.page = new WinFormPager();
            this.btnOPMain = new OpButton();
            this.btnSetColumn = new Button();
            this.panelTop_main = new Panel();
            this.txtNotepaperNo = new TextBoxEx(this.components);
            this.labelBase18 = new Label();
            this.cbRcpType = new ComboBoxEx(this.components);
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.labelBase4 = new Label();
            this.txtClient = new TextBoxEx(this.components);
            this.labelBase3 = new Label();
            this.labelBase2 = new Label();
            this.btnSearchEx_main = new Button();
            this.btnSearch_main = new Button();
            this.txtRcpNo = new TextBoxEx(this.components);
            this.labelBase1 = new Label();
            this.ucQuery = new UCQueryTemplate();
            this.btnPrint = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugDispMain)).BeginInit();
            this.panelBottom_main.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDrugDispMain
            // 
            this.dgvDrugDispMain.AllowUserToOrderColumns = true;
            this.dgvDrugDispMain.AllowUserToResizeRows = false;
            this.dgvDrugDispMain.BackgroundColor = SystemColors.Window;
            this.dgvDrugDispMain.BorderStyle = BorderStyle.None;
            this.dgvDrugDispMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.FromArgb(247, 246, 239);
            columnHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dgvDrugDispMain.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dgvDrugDispMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.Wheat;
            defaultCellStyle.SelectionForeColor = Color.DarkSlateBlue;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvDrugDispMain.DefaultCellStyle = defaultCellStyle;
            this.dgvDrugDispMain.Dock = DockStyle.Fill;
            this.dgvDrugDispMain.EnableHeadersVisualStyles = false;
            this.dgvDrugDispMain.GridColor = SystemColors.GradientActiveCaption;
            this.dgvDrugDispMain.Location = new Point(0, 56);
            this.dgvDrugDispMain.MultiSelect = false;
            this.dgvDrugDispMain.Name = "dgvDrugDispMain";
            this.dgvDrugDispMain.ReadOnly = true;
            this.dgvDrugDispMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Window;
            rowHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dgvDrugDispMain.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.dgvDrugDispMain.RowHeadersVisible = false;
            this.dgvDrugDispMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDrugDispMain.RowTemplate.Height = 23;
            this.dgvDrugDispMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrugDispMain.Size = new Size(936, 404);
            this.dgvDrugDispMain.Sort = new string[] { "DrugDispNo", null };
            this.dgvDrugDispMain.TabIndex = 31;
            this.dgvDrugDispMain.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDrugDispMain_CellDoubleClick);
            this.dgvDrugDispMain.BindingDataSourceChanged += new DataGridViewEx.EventHandler(this.dgvDrugDispMain_BindingDataSourceChanged);
            this.dgvDrugDispMain.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvRcpMain_CellFormatting);
            this.dgvDrugDispMain.SelectionChanged += new EventHandler(this.dgvDrugDispMain_SelectionChanged);
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.btnBuildMonCodeFile);
            this.panelBottom_main.Controls.Add(this.page);
            this.panelBottom_main.Controls.Add(this.btnOPMain);
            this.panelBottom_main.Controls.Add(this.btnSetColumn);
            this.panelBottom_main.Dock = DockStyle.Bottom;
            this.panelBottom_main.Location = new Point(0, 460);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new Size(936, 32);
            this.panelBottom_main.TabIndex = 33;
            // 
            // btnBuildMonCodeFile
            // 
            this.btnBuildMonCodeFile.Location = new Point(489, 4);
            this.btnBuildMonCodeFile.Name = "btnBuildMonCodeFile";
            this.btnBuildMonCodeFile.Size = new Size(77, 23);
            this.btnBuildMonCodeFile.TabIndex = 2;
            this.btnBuildMonCodeFile.Text = "生成码文件";
            this.btnBuildMonCodeFile.UseVisualStyleBackColor = true;
            this.btnBuildMonCodeFile.Click += new EventHandler(this.btnBuildMonCodeFile_Click);
            // 
            // page
            // 
            this.page.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.page.BackColor = Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new Point(534, 1);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new Size(400, 31);
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = WinFormPager.TextImageRalitionEnum.TextAboveImage;
            this.page.PageIndexChanged += new WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // btnOPMain
            // 
            this.btnOPMain.AddVisible = false;
            this.btnOPMain.AdjustVisible = true;
            this.btnOPMain.AuditVisible = true;
            this.btnOPMain.BackColor = Color.Transparent;
            this.btnOPMain.CancelVisible = false;
            this.btnOPMain.CloseVisible = false;
            this.btnOPMain.DeleteVisible = true;
            this.btnOPMain.DetailVisible = true;
            this.btnOPMain.EditVisible = true;
            this.btnOPMain.Location = new Point(-5, 3);
            this.btnOPMain.Name = "btnOPMain";
            this.btnOPMain.SaveVisible = false;
            this.btnOPMain.Size = new Size(413, 27);
            this.btnOPMain.TabIndex = 1;
            this.btnOPMain.DeleteClick += new OpButton.BtnClickDeleate(this.btnOPMain_DeleteClick);
            this.btnOPMain.EditClick += new OpButton.BtnClickDeleate(this.btnOPMain_EditClick);
            this.btnOPMain.AdjustClick += new OpButton.BtnClickDeleate(this.btnOPMain_AdjustClick);
            this.btnOPMain.AuditClick += new OpButton.BtnClickDeleate(this.btnOPMain_AuditClick);
            this.btnOPMain.DetailClick += new OpButton.BtnClickDeleate(this.btnOPMain_DetailClick);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new Point(409, 4);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new Size(75, 23);
            this.btnSetColumn.TabIndex = 1;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new EventHandler(this.btnSetColumn_Click);
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = Color.Transparent;
            this.panelTop_main.Controls.Add(this.txtNotepaperNo);
            this.panelTop_main.Controls.Add(this.labelBase18);
            this.panelTop_main.Controls.Add(this.cbRcpType);
            this.panelTop_main.Controls.Add(this.timeSpan1);
            this.panelTop_main.Controls.Add(this.labelBase4);
            this.panelTop_main.Controls.Add(this.txtClient);
            this.panelTop_main.Controls.Add(this.labelBase3);
            this.panelTop_main.Controls.Add(this.labelBase2);
            this.panelTop_main.Controls.Add(this.btnPrint);
            this.panelTop_main.Controls.Add(this.btnSearchEx_main);
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtRcpNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Dock = DockStyle.Top;
            this.panelTop_main.Location = new Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new Size(936, 56);
            this.panelTop_main.TabIndex = 30;
            // 
            // txtNotepaperNo
            // 
            this.txtNotepaperNo.Location = new Point(519, 8);
            this.txtNotepaperNo.MaxLength = 64;
            this.txtNotepaperNo.Name = "txtNotepaperNo";
            this.txtNotepaperNo.Size = new Size(129, 21);
            this.txtNotepaperNo.TabIndex = 167;
            this.txtNotepaperNo.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new Point(472, 12);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new Size(47, 12);
            this.labelBase18.TabIndex = 168;
            this.labelBase18.Text = "便签号:";
            // 
            // cbRcpType
            // 
            this.cbRcpType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRcpType.FormattingEnabled = true;
            this.cbRcpType.Location = new Point(389, 31);
            this.cbRcpType.Name = "cbRcpType";
            this.cbRcpType.SelectedValueEX = null;
            this.cbRcpType.SelectedValueEX_Int = null;
            this.cbRcpType.SelectedValueEX_Str = "";
            this.cbRcpType.Size = new Size(146, 20);
            this.cbRcpType.TabIndex = 166;
            this.cbRcpType.Visible = false;
            this.cbRcpType.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new Point(59, 28);
            this.timeSpan1.Margin = new Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new Size(262, 25);
            this.timeSpan1.StartDate = new DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 163;
            this.timeSpan1.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.timeSpan1_eventTimeSpanChanged);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new Point(3, 34);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new Size(59, 12);
            this.labelBase4.TabIndex = 44;
            this.labelBase4.Text = "发药日期:";
            // 
            // txtClient
            // 
            this.txtClient.Location = new Point(270, 7);
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new Size(159, 21);
            this.txtClient.TabIndex = 40;
            this.txtClient.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new Point(330, 35);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new Size(59, 12);
            this.labelBase3.TabIndex = 42;
            this.labelBase3.Text = "单据类型:";
            this.labelBase3.Visible = false;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new Point(236, 11);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new Size(35, 12);
            this.labelBase2.TabIndex = 42;
            this.labelBase2.Text = "客户:";
            // 
            // btnSearchEx_main
            // 
            this.btnSearchEx_main.Location = new Point(655, 29);
            this.btnSearchEx_main.Name = "btnSearchEx_main";
            this.btnSearchEx_main.Size = new Size(75, 23);
            this.btnSearchEx_main.TabIndex = 2;
            this.btnSearchEx_main.Text = "高级查询";
            this.btnSearchEx_main.UseVisualStyleBackColor = true;
            this.btnSearchEx_main.Click += new EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new Point(574, 29);
            this.btnSearch_main.Name = "btnSearch_main";
            this.btnSearch_main.Size = new Size(75, 23);
            this.btnSearch_main.TabIndex = 1;
            this.btnSearch_main.Text = "查 询";
            this.btnSearch_main.UseVisualStyleBackColor = true;
            this.btnSearch_main.Click += new EventHandler(this.btnSearch_main_Click);
            // 
            // txtRcpNo
            // 
            this.txtRcpNo.Location = new Point(59, 7);
            this.txtRcpNo.Name = "txtRcpNo";
            this.txtRcpNo.Size = new Size(135, 21);
            this.txtRcpNo.TabIndex = 0;
            this.txtRcpNo.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new Point(15, 11);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new Size(47, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "单据号:";
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = Color.Transparent;
            this.ucQuery.Dock = DockStyle.Right;
            this.ucQuery.Location = new Point(936, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new Size(20, 492);
            this.ucQuery.TabIndex = 34;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(736, 29);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "打 印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // UcDrugDispMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvDrugDispMain);
            this.Controls.Add(this.panelBottom_main);
            this.Controls.Add(this.panelTop_main);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcDrugDispMain";
            this.Size = new Size(956, 492);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugDispMain)).EndInit();
            this.panelBottom_main.ResumeLayout(false);
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
