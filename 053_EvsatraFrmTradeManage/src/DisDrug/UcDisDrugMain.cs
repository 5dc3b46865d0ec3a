/*
 * Shows dispensing records in a paged grid, filtered either by a date range plus text boxes or by
 * an advanced query panel, and opens detail, audit, edit, adjust and delete dialogs for the
 * selected row. The string field query is the shared state. Search, advanced search and LoadMain
 * each rebuild it, reset the pager to page 1 and rebind. Page changes rebind with the same query.
 * LoadMain has to run before anything else, because it fills the bill-type lookup, the permissions
 * and monBaDt that formatting and SetBtnState read. For audited rows it can also build a MonCode
 * upload file from the record's stored codes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.FstRpt;
using Evsatra.Common.UserDataCrl.QuerySolvivexFacty;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.TradeManage.DisDrug
{
    /// <summary>
    /// 剂发药管理
    /// </summary>
    public partial class UcDisDrugMain : UserControl
    {
        /// <summary>
        /// Current WHERE-clause fragment used for both the row count and every page fetch; it stays
        /// empty until LoadMain or a search sets it.
        /// </summary>
        string query = "";   
        JXC_Trd_DisDrugService rtnService = new JXC_Trd_DisDrugService(); 
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// Maps BillType values to display text for CellFormatting; it stays empty until GetDic
        /// runs.
        /// </summary>
        Hashtable htBillType = new Hashtable();
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Loaded in LoadMain; while empty, every IsPermissionMatch check in SetBtnState presumably
        /// fails and the guarded buttons stay disabled.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// Set in LoadMain from the largest StmEndDate in JXC_Sta_MonBalan. If that value is empty
        /// it keeps default(DateTime), i.e. DateTime.MinValue, so the adjust cut-off in SetBtnState
        /// then only blocks a FirstChkTime equal to MinValue.
        /// </summary>
        public DateTime monBaDt;    /// 月结日期
        public UcDisDrugMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing, so the grid, permissions and lookups stay empty until LoadMain is called.
        /// </summary>
        private void UcRtnOutMain_Load(object sender, EventArgs e)
        {

        }

        private void dgvRtnMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches one page using the shared query, the pager's index and size, and an
                // order string built from Sort. With Sort {"DisDrugNo","desc"} this gives
                // "DisDrugNo desc"; with the designer's {"DisDrugNo", null} the null concatenates
                // as empty, giving "DisDrugNo ".
                List<JXC_Trd_DisDrugMain> list = rtnService.GetDisDrugMainList(query, page.PageIndex, page.PageSize, dgvDisDrugMain.Sort[0] + " " + dgvDisDrugMain.Sort[1]);
                this.dgvDisDrugMain.DataSource = list;
                // Button states are refreshed after every rebind, because the current row may have
                // changed or vanished.
                page.SetBtnState();
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据源绑定出错!", ex, true);
            }

        }

        /// <summary>
        /// Rebinds with the existing query and count; only the page index differs.
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            //查询
            dgvRtnMain_BindingDataSourceChanged(null, null);
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol fs = new frmSetDgvCol(dgvDisDrugMain);
                // The same key is used by LoadMain to restore the saved columns, so the two must
                // stay identical.
                fs.OuterDgvName = "UcDisDrugMain_" + this.dgvDisDrugMain.Name;
                DialogResult rlt = fs.ShowDialog();
                if (rlt == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvDisDrugMain, fs.OuterDgvName, StyleSet.dgvWidth_Emb);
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
                // ChkState is matched by column name, the other columns by DataPropertyName. A
                // null or false value shows as not audited, true as audited.
                if (this.dgvDisDrugMain.Columns["ChkState"] != null && this.dgvDisDrugMain.Columns["ChkState"].Index == e.ColumnIndex)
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
                else if (this.dgvDisDrugMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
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
                else if (this.dgvDisDrugMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || this.dgvDisDrugMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty values are left as they are; anything else is converted to int and
                    // mapped through Global.GetUpLoadState, so a non-numeric value throws and is
                    // logged.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvDisDrugMain.Columns[e.ColumnIndex].DataPropertyName == "BillType")
                {
                    // Relies on htBillType having been filled by GetDic; before that the lookup
                    // table is empty.
                    CommonHandle.SetCellValue(e, htBillType);
                }
                else if (this.dgvDisDrugMain.Columns[e.ColumnIndex].DataPropertyName == "IDType")
                {
                    // Same handling as the status columns: empty values are kept, others are
                    // mapped through Global.GetIDType.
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
        /// Loads the BillType key list and copies it into htBillType for CellFormatting.
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService cs = new ComboBoxItemService();
            List<ComboBoxItem> list = cs.GetKeyList(-1, "BillType");
            CommonHandle.FillHashTable(list, htBillType);
        }

        
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // Upper bound is EndDate plus one day, compared with <, so every time on the end
                // date itself is included. If EndDate falls on day D, rows up to but not including
                // midnight of D+1 match.
                query = string.Format(" DisDrugTime >= '{0}' and DisDrugTime<'{1}' ",DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));
                if (!string.IsNullOrEmpty(txtInvoiceNo.Text.Trim()))
                {
                    // Each non-empty box adds a LIKE '%text%' condition after passing through
                    // CommonUtil.InputText. The supplier filter matches on the name text, not on
                    // the ID stored in txtSupplier.Tag.
                    query += string.Format(" and InvoiceNo like '%{0}%' ", CommonUtil.InputText(txtInvoiceNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtOBuyNo.Text.Trim()))
                {
                    query += string.Format("  and OBuyNo like '%{0}%' ", CommonUtil.InputText(txtOBuyNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ", CommonUtil.InputText(txtSupplier.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtDisDrugNo.Text.Trim()))
                {
                    query += string.Format("  and DisDrugNo like '%{0}%' ", CommonUtil.InputText(txtDisDrugNo.Text.Trim()));
                }
                // The count must be taken before the page reset and rebind, so the pager knows the
                // total for the new query.
                page.RecordCount = rtnService.GetDisDrugMainCount(query);
                page.PageIndex = 1;
                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单查询失败!", ex, true);
            }
        }

        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored; any data cell opens the detail view.
        /// </summary>
        private void dgvRtnMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            btnOPMain_DetailClick(null, null);
        }

        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                // The model is read before the dialog opens, so the file built below uses this
                // pre-dialog object's DisDrugNo. The grid row is updated with fr.Model whatever
                // the dialog result is.
                JXC_Trd_DisDrugMain model = dgvDisDrugMain.GetModelByRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow);

                frmDisDrugMain fr = new frmDisDrugMain();
                fr.Flag = 1;
                fr.Model = model;
                DialogResult rlt = fr.ShowDialog();
                // SelectionChanged is detached while the row is replaced and SetBtnState is then
                // called explicitly. Removing with a new delegate instance works because delegates
                // with the same target and method compare equal.
                this.dgvDisDrugMain.SelectionChanged -= new EventHandler(dgvRtnMain_SelectionChanged);
                this.dgvDisDrugMain.UpdateRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow.Index, fr.Model);
                this.dgvDisDrugMain.SelectionChanged += new EventHandler(dgvRtnMain_SelectionChanged);


                // The file is only generated when the audit dialog returns OK and both global
                // settings are on.
                if (rlt == DialogResult.OK && Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
                {
                    trdService.BuildMonCodeFile(model.DisDrugNo);//生成监管码上传文件
                }
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出出库单审核出错!", ex, true);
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
                JXC_Trd_DisDrugMain model = dgvDisDrugMain.GetModelByRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow);
                // Already audited rows are silently skipped, which matches SetBtnState disabling
                // Edit for them.
                if (!model.ChkState)
                {
                    frmDisDrugEdit fr = new frmDisDrugEdit();
                    fr.lbTitle.Text = "详细信息";
                    fr.Model = model;
                    fr.Flag = 1;
                    fr.ShowDialog();
                    this.dgvDisDrugMain.SelectionChanged -= new EventHandler(dgvRtnMain_SelectionChanged);
                    this.dgvDisDrugMain.UpdateRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow.Index, fr.Model);
                    this.dgvDisDrugMain.SelectionChanged += new EventHandler(dgvRtnMain_SelectionChanged);
                    SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出出库单编辑出错!", ex, true);
            }
        }

        private void btnOPMain_DetailClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_DisDrugMain model = dgvDisDrugMain.GetModelByRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow);
                frmDisDrugMain fr = new frmDisDrugMain();
                fr.Flag = 0;
                fr.Model = model;
                fr.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出出库单详细出错!", ex, true);
            }
        }

        private void btnOPMain_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Only this handler checks CurrentRow; the others pass it straight to
                // GetModelByRow.
                if (this.dgvDisDrugMain.CurrentRow != null)
                {
                    JXC_Trd_DisDrugMain model = dgvDisDrugMain.GetModelByRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow);

                    frmDisDrugMain fr = new frmDisDrugMain();
                    fr.Flag = 2;
                    fr.Model = model;
                    DialogResult rlt = fr.ShowDialog();
                    if (rlt == DialogResult.OK)
                    {
                        // The row is removed through the grid helper together with the pager, so
                        // the totals can be adjusted without re-running the query.
                        this.dgvDisDrugMain.DeleteRefresDataGridView(page, this.dgvDisDrugMain.CurrentRow.Index);
                        SetBtnState();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出出库单删除出错!", ex, true);
            }
        }

        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the edit form with Flag 3, as opposed to Flag 1 in the Edit handler, and
                // writes the returned model back into the current row.
                JXC_Trd_DisDrugMain model = dgvDisDrugMain.GetModelByRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow);
                frmDisDrugEdit fr = new frmDisDrugEdit();
                fr.Model = model;
                fr.Flag = 3;
                fr.ShowDialog();
                this.dgvDisDrugMain.SelectionChanged -= new EventHandler(dgvRtnMain_SelectionChanged);
                this.dgvDisDrugMain.UpdateRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow.Index, fr.Model);
                this.dgvDisDrugMain.SelectionChanged += new EventHandler(dgvRtnMain_SelectionChanged);
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出出库单调整出错!", ex, true);
            }
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                //选择机构来源
                frmQuerySolvivexFacty fr = new frmQuerySolvivexFacty();
                DialogResult rlt = fr.ShowDialog();
                if (rlt == DialogResult.OK)
                {
                    // Tag keeps the selected ID, but the search query only uses the Text.
                    txtSupplier.Tag = fr.Model.ID;
                    txtSupplier.Text = fr.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "诊所选择出错!", ex, true);
            }
        }

        private void btnBuildMonCodeFile_Click(object sender, EventArgs e)
        {
            BuildMonCodeFile();
        }
        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                // Does nothing unless MonCode use is enabled. In SetBtnState the button is also
                // only enabled for audited rows.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_DisDrugMain model = dgvDisDrugMain.GetModelByRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow);
                    MainMonCodeInfo mainModel = ConvertToMainMonModel(model);//获取主表信息
                    List<MonCodeInfo> monCodeList = ConvToMonCodeInfo(model); //获取监管码信息
                    // A null or empty code list skips generation without any message.
                    if (monCodeList != null && monCodeList.Count > 0)
                    {
                        if (!trdService.BuildMonCodeFile(mainModel, monCodeList))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            // Sets IsBuildMCDFile to true in the database for this DisDrugNo. The
                            // grid row is then refreshed from the in-memory model.
                            commonService.UpdateFieldValue("JXC_Trd_DisDrugMain", "IsBuildMCDFile", "true", string.Format("DisDrugNo='{0}'", model.DisDrugNo));
                            this.dgvDisDrugMain.SelectionChanged -= new EventHandler(dgvRtnMain_SelectionChanged);
                            this.dgvDisDrugMain.UpdateRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow.Index, model);
                            this.dgvDisDrugMain.SelectionChanged += new EventHandler(dgvRtnMain_SelectionChanged);
                            // The path shown is MCDBuildFilePath, or StartupPath\MonCodeDir when
                            // that setting is empty. The file name is Name_CorpOrderID_BillID.xml,
                            // so with Name fixed as "321" it reads "321_<time
                            // string>_<BillID>.xml".
                            CommonUtil.ShowInformation(string.Format("监管码上报文件生成成功，文件路径:{0}\\{1}.xml！", string.IsNullOrEmpty(Global.GetInstance().MCDBuildFilePath) ? Application.StartupPath + "\\MonCodeDir" : Global.GetInstance().MCDBuildFilePath, mainModel.Name + "_" + mainModel.CorpOrderID + "_" + mainModel.BillID));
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
        /// 将销售出库主表信息转换为监管码主表信息
        /// </summary>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_DisDrugMain model)
        {
            MainMonCodeInfo msModel = new MainMonCodeInfo();
            msModel.EventID = "StockOut";//事件类型
            // EventID and Name are fixed values. Only CorpOrderID, Actor and ActDate depend on the
            // record or the environment.
            msModel.Name = "321";//单位类型
            // CorpOrderID is DisDrugTime formatted by datetime_to_timestring, so records with the
            // same DisDrugTime get the same CorpOrderID.
            msModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.DisDrugTime);//企业方单据标识，使用单据日期
            // A configured global Actor takes precedence; the record's MakerName is only used when
            // that setting is null or empty.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                msModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                msModel.Actor = model.MakerName;//业务操作人
            }
            // ActDate comes from commonService.GetNow rather than the local clock, the same source
            // LoadMain uses for the default date range.
            msModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());//业务操作时间
            return msModel;
        }
        /// <summary>
        /// 获取监管码列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_DisDrugMain model)
        {
            // This local query hides the field of the same name, so looking up codes leaves the
            // grid's current filter untouched.
            string query = string.Format(" {0}='{1}' ", "TrdNo", model.DisDrugNo);
            List<JXC_Trd_MonCode> list = trdService.GetMonCodeList(query, "");
            if (list != null && list.Count > 0)
            {
                List<MonCodeInfo> monIfoList = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode monModel in list)
                {
                    // Rows with an empty MonCode are skipped. If every row is empty the method
                    // returns an empty list rather than null, and BuildMonCodeFile treats both the
                    // same way.
                    if (!string.IsNullOrEmpty(monModel.MonCode))
                    {
                        monIfoList.Add(new MonCodeInfo()
                        {
                            Code = monModel.MonCode,
                            CustomerID = model.IDNum,   //经手人证件号码
                            CustomerIDType = model.IDType.ToString()//经手人证件类型,以枚举形式存储
                        });
                    }
                }
                return monIfoList;
            }
            else
            {
                // Null means no stored code rows exist for this TrdNo.
                return null;
            }
        }

        #region 事件
        #region UserControl的KeyDown事件
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Attached to all four filter boxes, so pressing Enter in any of them runs the same
            // search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_main_Click(null, null);
            }
        }
        #endregion

        #region 其他事件
        #region timeSpan1时间改变
        /// <summary>
        /// Any change of the range immediately re-runs the search with the current text filters.
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            btnSearch_main_Click(null, null);
        }
        #endregion
        #endregion

        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_DisDrugMain model = dgvDisDrugMain.GetModelByRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow);
                // GetModelByRow is expected to return null when no row is current, which this
                // branch reports to the user.
                if (model != null)
                {
                    // The report form gets the current date range and the record's DisDrugNo as
                    // FileCode.
                    frmQueryFstRpt fr = new frmQueryFstRpt(this.timeSpan1.StartDate,this.timeSpan1.EndDate);
                    fr.FileType = "db";
                    fr.IsTime = true;
                    fr.FileCode = model.DisDrugNo;
                    DialogResult rlt = fr.ShowDialog();
                    if (rlt == DialogResult.OK)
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

       

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // The advanced panel returns its condition through ucQuery_BtnClickEvent, which
            // LoadMain subscribes.
            ucQuery.CloseQueryTemplate();
        }

        #region 搜索事件
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The panel's string replaces the whole query, so the date range and text boxes do
                // not apply to advanced results.
                query = str;
                page.RecordCount = rtnService.GetDisDrugMainCount(query);
                page.PageIndex = 1;
                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }
        #endregion

        public void LoadMain()
        {
            try
            {
                // Must come before the first bind, because CellFormatting reads htBillType while
                // rows are painted.
                GetDic();
                StyleSet.SetDataGridView(dgvDisDrugMain);
                frmSetDgvCol.RefreshCoulums(dgvDisDrugMain, "UcDisDrugMain_" + this.dgvDisDrugMain.Name, StyleSet.dgvWidth_Emb);
                // Permissions are fetched once here; SetBtnState only reads this list afterwards.
                permissions = commonHandle.GetPermissionsByCode("0211");


                // The default range runs from one month before to one day after the server time.
                // This first query uses EndDate without the extra day that btnSearch_main_Click
                // adds.
                DateTime nowDt = commonService.GetNow();
                timeSpan1.dtpEndDate.Value = nowDt.AddDays(1);
                timeSpan1.dtpStartDate.Value = nowDt.AddMonths(-1);
                //查询
                query = string.Format(" DisDrugTime >= '{0}' and DisDrugTime<'{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
                page.RecordCount = rtnService.GetDisDrugMainCount(query);
                page.PageIndex = 1;
                // Overrides the designer's sort so the first page lists the highest DisDrugNo
                // first.
                dgvDisDrugMain.Sort = new string[] { "DisDrugNo", "desc" };
                dgvRtnMain_BindingDataSourceChanged(null, null);

                this.ucQuery.Width = 0;
                // Each call to LoadMain adds another subscription to BtnClickEvent.
                ucQuery.BtnClickEvent += new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_DisDrugMain";

                // monBaDt is read after the first bind, so the SetBtnState calls made during that
                // bind still see the previous value. The explicit call below applies the loaded
                // value.
                object obj = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                {
                    monBaDt = Convert.ToDateTime(obj);
                }
                SetBtnState();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单初始化失败!", ex, true);
            }
        }

        public void SetBtnState()
        {
            //权限判断
            if (!commonHandle.IsPermissionMatch(permissions, "新增"))
            {
                // Add is only ever disabled here, never re-enabled, and a missing permission keeps
                // it off.
                this.btnOPMain.btnAdd.Enabled = false;
            }
            // Every row-dependent button is cleared first and then re-enabled only when both the
            // permission and the row state allow it.
            btnOPMain.btnEdit.Enabled = false;
            btnOPMain.btnDel.Enabled = false;
            btnOPMain.btnAudit.Enabled = false;
            btnOPMain.btnAdjust.Enabled = false;
            if (this.dgvDisDrugMain.CurrentRow != null)
            {
                btnOPMain.btnDetail.Enabled = true;

                // Edit, Delete and Audit are for unaudited rows only, and Adjust is for audited
                // rows only. So for any given row, Adjust and the other three are never enabled
                // together.
                JXC_Trd_DisDrugMain model = dgvDisDrugMain.GetModelByRow<JXC_Trd_DisDrugMain>(this.dgvDisDrugMain.CurrentRow);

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

                btnBuildMonCodeFile.Enabled = false;
                if (model.ChkState)
                {
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        btnBuildMonCodeFile.Enabled = true;
                    }
                    // An audited record whose FirstChkTime is on or before monBaDt cannot be
                    // adjusted, even with the adjust permission. For example, with monBaDt at a
                    // month's end, a record first audited inside that month stays locked.
                    if (model.FirstChkTime <= this.monBaDt)
                    {
                        btnOPMain.btnAdjust.Enabled = false;
                    }
                }


            }
            else
            {
                // Without a current row nothing stays enabled except Add, and Add only if the
                // permission check above passed.
                btnOPMain.btnEdit.Enabled = false;
                btnOPMain.btnDel.Enabled = false;
                btnOPMain.btnAudit.Enabled = false;
                btnOPMain.btnAdjust.Enabled = false;
                btnOPMain.btnDetail.Enabled = false;
                btnBuildMonCodeFile.Enabled = false;

            }
        }
    }
}
