/*
 * Lists prescription sale records (JXC_Trd_RcpMain) in a paged, sortable grid. The rows are
 * filtered by a where-clause string held in the query field, which is built from the date range,
 * type combo and text boxes or handed in by the advanced query control. Every reload goes through
 * dgvRtnMain_BindingDataSourceChanged, which fetches the current page in the grid's sort order and
 * then recomputes the button states. Row actions open modal detail, edit, settle or delete
 * dialogs, write any returned model back into the grid, and reapply SetBtnState, which gates the
 * buttons on the permissions for code "0209" and on the row's settled flag. LoadMain must run
 * before the control is used, because it enables paging, loads permissions, the card-type
 * dictionary and the month-end date, and runs the first query. Settled rows can also be exported
 * as a monitoring-code XML file built from the codes stored for that prescription.
 */
using System;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.FstRpt;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.SaleDrug
{
    public class UcSaleDrugMain : UserControl
    {
        /// <summary>
        /// Supplies both the record count and the paged row reads, each driven by the same query
        /// string.
        /// </summary>
        SaleDrugService drugService = new SaleDrugService();
        /// <summary>
        /// Reads the monitoring-code rows for a prescription and writes the XML file built from
        /// them.
        /// </summary>
        TradeService trdService = new TradeService();
        Evsatra.Base.DBUtility.CommonService commonService = new Evsatra.Base.DBUtility.CommonService();
        /// <summary>
        /// Maps card-type ids to display text. GetDic fills it and the CardType branch of cell
        /// formatting reads it.
        /// </summary>
        Hashtable htCardType = new Hashtable();
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Permissions for code "0209". The list stays empty until LoadMain loads them.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        /// <summary>
        /// Stays true from construction until LoadMain runs. While it is true, pager index changes
        /// do not query, so nothing is read before the query and sort are ready.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// Latest month-end closing date, set by LoadMain. If the table holds no value, it stays at
        /// DateTime's default.
        /// </summary>
        public DateTime monBaDt;
        /// <summary>
        /// Current where-clause fragment, shared by the count and the page reads. Each basic search
        /// replaces it, and so does each advanced query.
        /// </summary>
        string query = "";
        public UcSaleDrugMain()
        {
            // Set before InitializeComponent, so any PageIndexChanged raised while the designer
            // code configures the pager is ignored.
            firstEnter = true;
            InitializeComponent();
        }
     
        /// <summary>
        /// This is the single reload path: the grid's BindingDataSourceChanged event calls it, and
        /// so do other methods directly. It reads one page for query at page.PageIndex and
        /// PageSize, with ordering taken from dgvRcpMain.Sort. For example, Sort {"RcpNo","desc"}
        /// gives "RcpNo desc".
        /// </summary>
        private void dgvRtnMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<Evsatra.Busi.Entity.JXC_Trd_RcpMain> rtnAllList = drugService.GetRcpMainList(query, page.PageIndex, page.PageSize, dgvRcpMain.Sort[0] + " " + dgvRcpMain.Sort[1]);
                dgvRcpMain.DataSource = rtnAllList;
                // The pager buttons are refreshed after the data arrives, and SetBtnState then
                // reads the newly bound current row.
                this.page.SetBtnState();
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定数据源出错!", ex, true);
            }

        }

        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            // Has no effect until LoadMain clears firstEnter. After that, each page change
            // re-reads that page with the same query and sort.
            if (!firstEnter)
                dgvRtnMain_BindingDataSourceChanged(null, null);

        }
        /// <summary>
        /// Opens the column setup dialog for this grid.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol vfrmSetCol = new frmSetDgvCol(this.dgvRcpMain);
                // The layout key is "UcSaleDrugMain_" plus the grid name. LoadMain restores
                // columns with the same key, so the two must stay equal.
                vfrmSetCol.OuterDgvName = "UcSaleDrugMain_" + dgvRcpMain.Name;
                DialogResult dr = vfrmSetCol.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Columns are reapplied only when the dialog returns OK.
                    frmSetDgvCol.RefreshCoulums(dgvRcpMain, vfrmSetCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// Turns stored values into display text. Columns are matched by DataPropertyName rather
        /// than by index, so formatting still works after the user reorders columns.
        /// </summary>
        private void dgvRcpMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {

                if (this.dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                {
                    // A null or false value means the record is not settled yet.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {

                        e.Value = "未结账";
                    }
                    else
                    {
                        e.Value = "已结账";
                    }
                }
                else if (this.dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "ClientSex")
                {
                    // Here null falls into the true branch, unlike the other flags in this method,
                    // which show their false text for null.
                    if (e.Value == null || Convert.ToBoolean(e.Value))
                    {
                        e.Value = "男";
                    }
                    else
                    {
                        e.Value = "女";
                    }
                }
                else if (this.dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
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
                else if (this.dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "IsInnerRcp")
                {
                    // For IsInnerRcp and IsSale, only a non-null true value gives 是; null and
                    // false both give 否.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "PayType")
                {
                    // Null or empty values are left unchanged. Any other value is converted to int
                    // and mapped by Global.GetPayType. A non-numeric value throws, and the catch
                    // below handles it.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetPayType(Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || this.dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Both status columns use the same upload-state mapping.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "IsSale")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "IDType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetIDType(Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "CardType")
                {
                     // Card types are looked up in htCardType, which GetDic fills.
                     CommonHandle.SetCellValue(e, htCardType);
                }
            }
            catch (Exception ex)
            {
                // Conversion failures in any branch land here.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        /// <summary>
        /// Loads the card-type items into htCardType. LoadMain calls it before the first reload so
        /// CardType cells can be formatted.
        /// </summary>
        public void GetDic()
        { 
            //卡类型
            ComboBoxItemService cbxItemService = new ComboBoxItemService();
           

            // Filter given as field/value pairs. There is one pair here, restricting the list to
            // IsCard = 1.
            string[][] cbSelId = new string[1][];
            cbSelId[0] = new string[] { "IsCard", "1" };
            List<ComboBoxItem> cardTypeSource = cbxItemService.GetCambistList(-1, cbSelId);
            CommonHandle.FillHashTable(cardTypeSource, htCardType);
        }

        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                // The query is rebuilt from scratch, so an earlier advanced query is dropped.
                query = "";
                // The end date is moved forward one day and compared with a strict <, so rows on
                // the chosen end day itself stay in range.
                query = string.Format(" MakeRcpTime >= '{0}' and MakeRcpTime< '{1}' ",
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate),
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate.AddDays(1)));

                // Index 0 is the "all" item from BindRcpType and adds no filter. Index 1 gives
                // IsInnerRcp = True and index 2 gives False, because string.Format writes the bool
                // comparison result.
                if (cbRcpType.SelectedIndex > 0)
                {
                    query += string.Format(" and IsInnerRcp = {0} ",cbRcpType.SelectedIndex ==1);
                }
                if (!string.IsNullOrEmpty(this.txtRcpNo.Text.Trim()))
                {
                    // Text filters use contains-matching with like '%…%', applied to the trimmed
                    // input after CommonUtil.InputText.
                    query += string.Format("  and RcpNo like '%{0}%' ", CommonUtil.InputText(this.txtRcpNo.Text.Trim()));
                }


                if (!string.IsNullOrEmpty(this.txtNotepaperNo.Text.Trim()))
                {
                    query += string.Format("  and NotepaperNo like '%{0}%' ", CommonUtil.InputText(this.txtNotepaperNo.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(this.txtClient.Text.Trim()))
                {
                    query += string.Format("  and Client like '%{0}%' ", CommonUtil.InputText(this.txtClient.Text.Trim()));
                }

                // The count is set first so the pager knows the page total. The view then returns
                // to page 1 and reloads explicitly.
                this.page.RecordCount = drugService.GetRcpMainCount(query);
                this.page.PageIndex = 1;

                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 详细页面查阅
        /// </summary>
        private void dgvRcpMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks, which are ignored. A double-click on a row opens
            // the detail dialog for the current row.
            if (e.RowIndex >= 0)
            {
                btnOPMain_DetailClick(null, null);
            }
        }

        /// <summary>
        /// Opens frmSaleDrugMain with Flag 1 for the action that LoadMain relabels 结账. The dialog's
        /// Model is written back into the current row whatever the dialog returns.
        /// </summary>
        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RcpMain model = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                frmSaleDrugMain frmAdd = new frmSaleDrugMain();
                frmAdd.Flag = 1;
                frmAdd.Model = model;
                frmAdd.ShowDialog();
                // SelectionChanged is detached around UpdateRow, so any selection change the
                // update raises does not run the handler. SetBtnState then runs once with the
                // updated model.
                dgvRcpMain.SelectionChanged -= new EventHandler(dgvRcpMain_SelectionChanged);
                dgvRcpMain.UpdateRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow.Index, frmAdd.Model);
                dgvRcpMain.SelectionChanged += new EventHandler(dgvRcpMain_SelectionChanged);
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单结账失败!", ex, true);
            }
        }
        private void dgvRcpMain_SelectionChanged(object sender, EventArgs e)
        {

            try
            {

                this.SetBtnState();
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
                JXC_Trd_RcpMain model = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                // Settled rows are skipped without a message. SetBtnState also disables Edit for
                // them.
                if(!model.ChkState)
                {
                    frmSaleDrugEdit frmAdd = new frmSaleDrugEdit();
                    frmAdd.Model = model;
                    frmAdd.Flag = 1;//修改
                    frmAdd.ShowDialog();
                    dgvRcpMain.SelectionChanged -= new EventHandler(dgvRcpMain_SelectionChanged);
                    dgvRcpMain.UpdateRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow.Index, frmAdd.Model);
                    dgvRcpMain.SelectionChanged += new EventHandler(dgvRcpMain_SelectionChanged);
                    SetBtnState();
                }
               
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计弹出处方编辑出错!", ex, true);
            }
        }
        private void btnOPMain_DetailClick(object sender, EventArgs e)
        {
            try
            {
                // Flag 0 is the detail view. Nothing from the dialog is written back to the grid.
                JXC_Trd_RcpMain model = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);

                frmSaleDrugMain frmAdd = new frmSaleDrugMain();
                frmAdd.Flag = 0;
                frmAdd.Model = model;
                frmAdd.ShowDialog();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出处方详细出错!", ex, true);
            }
        }

        private void btnOPMain_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Without a current row, nothing happens.
                if (dgvRcpMain.CurrentRow != null)
                {
                    JXC_Trd_RcpMain model = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);

                    frmSaleDrugMain frmAdd = new frmSaleDrugMain();
                    // Flag 2 is the delete view.
                    frmAdd.Flag = 2;
                    frmAdd.Model = model;
                    DialogResult dr = frmAdd.ShowDialog();
                    // The row is removed only when the dialog returns OK. DeleteRefresDataGridView
                    // receives the pager along with the row index.
                    if (dr == DialogResult.OK)
                    {
                        dgvRcpMain.DeleteRefresDataGridView(page, dgvRcpMain.CurrentRow.Index);
                        this.SetBtnState();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单删除失败!", ex, true);
            }
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frmSeller = new frmQuerySeller();
                DialogResult dr = frmSeller.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Shows the chosen seller's name and keeps its ID in Tag. The search filter
                    // reads only the Text.
                    this.txtClient.Tag = frmSeller.Model.ID;
                    this.txtClient.Text = frmSeller.Model.SupplierName;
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
            this.BuildMonCodeFile();
        }

        /// <summary>
        /// 生成监管码的XML文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                // Does nothing unless monitoring codes are enabled globally.
                if (Global.GetInstance().IsUseMonCode)
                {

                    JXC_Trd_RcpMain model = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                    MainMonCodeInfo mainModel = ConvertToMainMonModel(model);
                    List<MonCodeInfo> monCodeInfoList = ConvToMonCodeInfo(model);
                    // A null list (no stored rows) and an empty list (all codes blank) are both
                    // treated as nothing to export, and no message is shown.
                    if (monCodeInfoList != null && monCodeInfoList.Count > 0)
                    {
                        //生成监管码XML数据文件
                        if (!trdService.BuildMonCodeFile(mainModel, monCodeInfoList))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            // IsBuildMCDFile is set in the table only after the file builds
                            // successfully. RcpNo is escaped with QuoteLiteral inside the literal.
                            commonService.UpdateFieldValue("JXC_Trd_RcpMain", "IsBuildMCDFile", "true", string.Format("RcpNo='{0}'", QuoteLiteral(model.RcpNo)));
                            dgvRcpMain.SelectionChanged -= new EventHandler(dgvRcpMain_SelectionChanged);
                            dgvRcpMain.UpdateRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow.Index, model);
                            dgvRcpMain.SelectionChanged += new EventHandler(dgvRcpMain_SelectionChanged);
                            // The message shows MCDBuildFilePath, or MonCodeDir under the startup
                            // path when that setting is empty, plus the file name
                            // Name_CorpOrderID_BillID.xml. For example, Name "321" with a
                            // CorpOrderID taken from the make time gives a file name beginning
                            // "321_".
                            CommonUtil.ShowInformation(string.Format("监管码上报文件生成成功，文件路径:{0}\\{1}.xml！", string.IsNullOrEmpty(Global.GetInstance().MCDBuildFilePath) ? Application.StartupPath + "\\" + "MonCodeDir" : Global.GetInstance().MCDBuildFilePath, mainModel.Name + "_" + mainModel.CorpOrderID + "_" + mainModel.BillID));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }

        }

        //转换为监管主单上报数据
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RcpMain model)
        {
            // Event type and bill type are fixed values. The order id is the prescription's make
            // time written as a time string.
            MainMonCodeInfo mainModel = new MainMonCodeInfo();
            mainModel.EventID = "StockOut";//事件类型
            mainModel.Name = "321";//监管单类型

            mainModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.MakeRcpTime);
            // The globally configured actor takes precedence. If none is set, the prescription's
            // maker is used.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))//操作人
            {
                mainModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                mainModel.Actor = model.MakerName;
            }
            // The action time comes from commonService.GetNow instead of the local clock.
            mainModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            return mainModel;
        }
        //转换为监管码上报的数据
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RcpMain model)
        {
            string monQuery = string.Format(" {0}='{1}' ", "TrdNo", QuoteLiteral(model.RcpNo));
            List<JXC_Trd_MonCode> MCDList = trdService.GetMonCodeList(monQuery, "");

            if (MCDList != null && MCDList.Count > 0)
            {
                List<MonCodeInfo> newMCDList = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode tempModel in MCDList)
                {
                    if (!string.IsNullOrEmpty(tempModel.MonCode))
                    {
                        newMCDList.Add(new MonCodeInfo
                        {
                            Code = tempModel.MonCode,
                            CustomerID = model.ClientCard,
                            CustomerIDType = model.IDType.ToString()
                        });
                    }
                }
                return newMCDList;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '…' literal; for example, a'b
        /// becomes a''b. Null is returned as null.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Pressing Enter in any of the filter controls wired to this handler runs the basic
        /// search.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_main_Click(null, null);
            }
        }
        /// <summary>
        /// Any change to the date range reruns the basic search immediately.
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            this.btnSearch_main_Click(null, null);
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RcpMain model = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                // Printing needs a current-row model; otherwise the user is asked to select a row.
                if (model != null)
                {
                    // Opens the report query with the current date range, file type "kf", time
                    // filtering on, and the row's RcpNo as the file code.
                    DialogResult dr = new frmQueryFstRpt(this.timeSpan1.StartDate, this.timeSpan1.EndDate)
                    {
                        FileType = "kf",
                        IsTime=true,
                        FileCode = this.dgvRcpMain.GetModelByRow<Evsatra.Busi.Entity.JXC_Trd_RcpMain>(this.dgvRcpMain.CurrentRow).RcpNo
                    }.ShowDialog();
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
        /// 显示高级查询控件
        /// </summary>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Toggling is handled by ucQuery itself. LoadMain starts it at width 0.
            this.ucQuery.CloseQueryTemplate();
        }

        /// <summary>
        /// 灵活查询控件的寄宿控件
        /// </summary>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                this.query = str;
                this.page.RecordCount = drugService.GetRcpMainCount(query);
                this.page.PageIndex = 1;

                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }
        #region 公共函数
        /// <summary>
        /// 加载主界面数据
        /// </summary>
        public void LoadMain()
        {
            try
            {

                // Grid styling is applied before columns are restored and data is bound.
                StyleSet.SetDataGridView(this.dgvRcpMain);

                // Permissions are loaded before any reload, because every reload calls
                // SetBtnState.
                permissions = commonHandle.GetPermissionsByCode("0209");
                // Cleared here so that later page changes query. Everything below runs with paging
                // live.
                firstEnter = false;
                BindRcpType();
                // The audit button is relabelled 结账, which is the action btnOPMain_AuditClick
                // performs.
                btnOPMain.btnAudit.Text = "结账";
                frmSetDgvCol.RefreshCoulums(dgvRcpMain, "UcSaleDrugMain_" + dgvRcpMain.Name, StyleSet.dgvWidth_Emb);

                DateTime dtNow = commonService.GetNow();

                // The default range runs from one month back to tomorrow.
                timeSpan1.dtpEndDate.Value = dtNow.AddDays(1);
                timeSpan1.dtpStartDate.Value = dtNow.AddMonths(-1);


                GetDic();

                // Unlike the basic search, the end date is not moved forward here. It is already
                // tomorrow, so records made today are included.
                query = string.Format(" MakeRcpTime >= '{0}' and MakeRcpTime<'{1}' ",
                    DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
                if (cbRcpType.SelectedIndex > 0)
                {
                    query += string.Format(" and IsInnerRcp = {0} ", cbRcpType.SelectedIndex == 1);
                }
                this.page.RecordCount = drugService.GetRcpMainCount(query);
                this.page.PageIndex = 1;
                // Sets RcpNo descending before the first reload, replacing the designer's
                // {"RcpNo", null}.
                this.dgvRcpMain.Sort=new string[2]{"RcpNo","desc"};
                dgvRtnMain_BindingDataSourceChanged(null, null);
                //初始化查询控件
                this.ucQuery.Width = 0;
                // The handler is added on every call, so calling LoadMain twice adds a second
                // subscription.
                this.ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_RcpMain";
                //获取月结时间
                object objRtn = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                if (objRtn != null && !string.IsNullOrEmpty(objRtn.ToString()))
                {
                    monBaDt = Convert.ToDateTime(objRtn);
                }
                this.SetBtnState();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// Derives the button states from permissions and the current row. btnAdd and btnAdjust are
        /// only ever disabled here, never re-enabled.
        /// </summary>
        public void SetBtnState()
        {
            //新增
            if (!commonHandle.IsPermissionMatch(permissions, "新增"))
            {
                this.btnOPMain.btnAdd.Enabled = false;
            }
            // With a row selected, Edit, Delete and Audit are enabled only when the matching
            // permission exists and the row is not settled.
            if (this.dgvRcpMain.CurrentRow != null)
            {
                this.btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_RcpMain model = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                //修改
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    this.btnOPMain.btnEdit.Enabled = !model.ChkState;
                }
                else
                {
                    this.btnOPMain.btnEdit.Enabled = false;
                }
                //删除 
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    this.btnOPMain.btnDel.Enabled = !model.ChkState;
                }
                else
                {
                    this.btnOPMain.btnDel.Enabled = false;
                }
               //审核
                if(commonHandle.IsPermissionMatch(permissions,"审核"))
                {
                    this.btnOPMain.btnAudit.Enabled =!model.ChkState;
                }else
                {
                    this.btnOPMain.btnAudit.Enabled =false;
                }
              
                // The monitoring-code button is cleared first, so unsettled rows always leave it
                // off.
                this.btnBuildMonCodeFile.Enabled = false;
               
                if (model.ChkState)//如果处方单已结账  码文件生成按钮可用
                {
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        this.btnBuildMonCodeFile.Enabled = true;
                    }
                    // Adjust is disabled for a settled row whose first settle time is on or before
                    // the last month-end date. For example, a row first settled exactly at monBaDt
                    // is blocked.
                    if(model.FirstChkTime<=this.monBaDt)
                    {
                        this.btnOPMain.btnAdjust.Enabled = false;
                    }

                }
              
            }
            else
            {
                // With no current row, every row action is disabled.
                this.btnOPMain.btnEdit.Enabled = false;
                this.btnOPMain.btnDel.Enabled = false;
                this.btnOPMain.btnAudit.Enabled = false;
                this.btnOPMain.btnAdjust.Enabled = false;
                this.btnOPMain.btnDetail.Enabled = false;
                btnBuildMonCodeFile.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// Fills the type combo with the items all, internal and external.
        /// </summary>
        public void BindRcpType()
        {
            List<ComboBoxItem> layerItems = new List<ComboBoxItem>();
            // Order matters here: the search code tests SelectedIndex rather than Value, so index
            // 1 must stay internal and index 2 external.
            layerItems.Add(new ComboBoxItem() { Value = "-1", Text = "全部" });
            layerItems.Add(new ComboBoxItem() { Value = "1", Text = "内部处方" });
            layerItems.Add(new ComboBoxItem() { Value = "0", Text = "外部处方" }); 

            this.cbRcpType.DataSource = layerItems;
            this.cbRcpType.DisplayMember = "Text";
            this.cbRcpType.ValueMember = "Value";


        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when disposing, then the base control.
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
        /// Designer layout: the grid fills the space between the top filter panel and the bottom
        /// pager panel, with ucQuery docked on the right. The grid is read-only with single
        /// full-row selection. Its events, the pager, the row-action buttons and the filter KeyDown
        /// handlers are all wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dgvRcpMain = new DataGridViewEx(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvRcpMain)).BeginInit();
            this.panelBottom_main.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvRcpMain
            // 
            this.dgvRcpMain.AllowUserToOrderColumns = true;
            this.dgvRcpMain.AllowUserToResizeRows = false;
            this.dgvRcpMain.BackgroundColor = SystemColors.Window;
            this.dgvRcpMain.BorderStyle = BorderStyle.None;
            this.dgvRcpMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvRcpMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRcpMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvRcpMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRcpMain.Dock = DockStyle.Fill;
            this.dgvRcpMain.EnableHeadersVisualStyles = false;
            this.dgvRcpMain.GridColor = SystemColors.GradientActiveCaption;
            this.dgvRcpMain.Location = new Point(0, 56);
            this.dgvRcpMain.MultiSelect = false;
            this.dgvRcpMain.Name = "dgvRcpMain";
            this.dgvRcpMain.ReadOnly = true;
            this.dgvRcpMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvRcpMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRcpMain.RowHeadersVisible = false;
            this.dgvRcpMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRcpMain.RowTemplate.Height = 23;
            this.dgvRcpMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRcpMain.Size = new Size(936, 404);
            this.dgvRcpMain.Sort = new string[] { "RcpNo", null };
            this.dgvRcpMain.TabIndex = 31;
            this.dgvRcpMain.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvRcpMain_CellDoubleClick);
            this.dgvRcpMain.BindingDataSourceChanged += new DataGridViewEx.EventHandler(this.dgvRtnMain_BindingDataSourceChanged);
            this.dgvRcpMain.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvRcpMain_CellFormatting);
            this.dgvRcpMain.SelectionChanged += new EventHandler(this.dgvRcpMain_SelectionChanged);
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
            this.panelBottom_main.Size = new Size(956, 32);
            this.panelBottom_main.TabIndex = 33;
            // 
            // btnBuildMonCodeFile
            // 
            this.btnBuildMonCodeFile.Location = new Point(411, 4);
            this.btnBuildMonCodeFile.Name = "btnBuildMonCodeFile";
            this.btnBuildMonCodeFile.Size = new Size(77, 23);
            this.btnBuildMonCodeFile.TabIndex = 2;
            this.btnBuildMonCodeFile.Text = "生成码文件";
            this.btnBuildMonCodeFile.UseVisualStyleBackColor = true;
            this.btnBuildMonCodeFile.Click += new EventHandler(this.btnBuildMonCodeFile_Click);
            // 
            // page
            // 
            this.page.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.page.BackColor = Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new Point(554, 1);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new Size(400, 31);
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page.PageIndexChanged += new WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // btnOPMain
            // 
            this.btnOPMain.AddVisible = false;
            this.btnOPMain.AdjustVisible = false;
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
            this.btnOPMain.Size = new Size(334, 27);
            this.btnOPMain.TabIndex = 1;
            this.btnOPMain.DeleteClick += new OpButton.BtnClickDeleate(this.btnOPMain_DeleteClick);
            this.btnOPMain.EditClick += new OpButton.BtnClickDeleate(this.btnOPMain_EditClick);
            this.btnOPMain.AuditClick += new OpButton.BtnClickDeleate(this.btnOPMain_AuditClick);
            this.btnOPMain.DetailClick += new OpButton.BtnClickDeleate(this.btnOPMain_DetailClick);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new Point(331, 4);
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
            this.txtNotepaperNo.Location = new Point(652, 7);
            this.txtNotepaperNo.MaxLength = 64;
            this.txtNotepaperNo.Name = "txtNotepaperNo";
            this.txtNotepaperNo.Size = new Size(129, 21);
            this.txtNotepaperNo.TabIndex = 167;
            this.txtNotepaperNo.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new Point(605, 11);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new Size(47, 12);
            this.labelBase18.TabIndex = 168;
            this.labelBase18.Text = "便签号:";
            // 
            // cbRcpType
            // 
            this.cbRcpType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRcpType.FormattingEnabled = true;
            this.cbRcpType.Location = new Point(256, 7);
            this.cbRcpType.Name = "cbRcpType";
            this.cbRcpType.SelectedValueEX = null;
            this.cbRcpType.SelectedValueEX_Int = null;
            this.cbRcpType.SelectedValueEX_Str = "";
            this.cbRcpType.Size = new Size(146, 20);
            this.cbRcpType.TabIndex = 166;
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
            this.labelBase4.Text = "开方日期:";
            // 
            // txtClient
            // 
            this.txtClient.Location = new Point(442, 7);
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new Size(159, 21);
            this.txtClient.TabIndex = 40;
            this.txtClient.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new Point(197, 11);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new Size(59, 12);
            this.labelBase3.TabIndex = 42;
            this.labelBase3.Text = "单据类型:";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new Point(408, 11);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new Size(35, 12);
            this.labelBase2.TabIndex = 42;
            this.labelBase2.Text = "客户:";
            // 
            // btnSearchEx_main
            // 
            this.btnSearchEx_main.Location = new Point(624, 29);
            this.btnSearchEx_main.Name = "btnSearchEx_main";
            this.btnSearchEx_main.Size = new Size(75, 23);
            this.btnSearchEx_main.TabIndex = 2;
            this.btnSearchEx_main.Text = "高级查询";
            this.btnSearchEx_main.UseVisualStyleBackColor = true;
            this.btnSearchEx_main.Click += new EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new Point(543, 29);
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
            this.ucQuery.Size = new Size(20, 460);
            this.ucQuery.TabIndex = 34;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(706, 29);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "打 印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // UcSaleDrugMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvRcpMain);
            this.Controls.Add(this.panelTop_main);
            this.Controls.Add(this.ucQuery);
            this.Controls.Add(this.panelBottom_main);
            this.Name = "UcSaleDrugMain";
            this.Size = new Size(956, 492);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRcpMain)).EndInit();
            this.panelBottom_main.ResumeLayout(false);
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// DataGridViewEx provides the Sort, GetModelByRow, UpdateRow and BindingDataSourceChanged
        /// members used throughout this control.
        /// </summary>
        private DataGridViewEx dgvRcpMain;
        private Panel panelBottom_main;
        private OpButton btnOPMain;
        /// <summary>
        /// The designer sets a page size of 15, which every page read uses.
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
        private ComboBoxEx cbRcpType;
        private Label labelBase3;
        private Button btnBuildMonCodeFile;
        private TextBoxEx txtNotepaperNo;
        private Label labelBase18;
        private Button btnPrint;
    }
}
