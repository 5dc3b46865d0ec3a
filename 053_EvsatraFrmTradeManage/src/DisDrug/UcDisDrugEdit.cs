/*
 * Edits one outbound bill (a header plus item lines shown in dgvDisDrugList), with the Model field
 * as the shared header that the handlers rebuild from the form and pass to rtnService. Adding,
 * editing and deleting a line each branch on Model.ChkState. An unchecked bill only writes the
 * bill records, while a checked one also builds sale, batch and stock-adjust objects and sends
 * them in the same service call. Audit creates a new sale number and sale, sale-line and batch
 * objects for the grid lines, then starts a fresh bill through the add handler. Supervision codes
 * typed into txtMonCode are stored with a line and listed in ucMonCode1, and BuildMonCodeFile
 * turns the stored codes for the bill into a report file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.TelService;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.DisDrug
{
    public partial class UcDisDrugEdit : UserControl
    {

        public UcDisDrugEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 0新增,1,修改
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// Header of the bill being edited. btnAddMain_Click sets it to null, and the save-line,
        /// audit and edit handlers rebuild it from the form. After an edit it is replaced by the
        /// dialog's header, while btnDel_Click uses it as it stands.
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Trd_DisDrugMain Model { get; set; }
        public bool IsDel { get; set; }
        /// <summary>
        /// Writes bill lines: the plain add and delete calls, their checked-bill variants that also
        /// carry sale, batch and adjust objects, and the audit call.
        /// </summary>
        JXC_Trd_DisDrugService rtnService = new JXC_Trd_DisDrugService();
        /// <summary>
        /// Looks up stored supervision codes and builds the code report files.
        /// </summary>
        TradeService trdService = new TradeService();
        /// <summary>
        /// Reads and updates single fields, finds the highest bill number for a prefix and supplies
        /// the current time for reports.
        /// </summary>
        CommonService commonService = new CommonService();
        List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();
        List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();
        int retailStkQtk = 0;
        int stkQty = 0;
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        /// <summary>
        /// Copied onto the supervision-code record that btnSaveGood_Click builds for a new line.
        /// </summary>
        string monCodeDrgFlag = "";
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Searched for the "审核" (audit) entry before btnAudit is shown; it starts as an empty list
        /// here.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null comes back as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 事件处理
        /// <summary>
        /// Puts the cursor in the supplier box when the control loads.
        /// </summary>
        private void UcRtnEdit_Load(object sender, EventArgs e)
        {
            this.txtSupplier.Select();
        }
        /// <summary>
        /// Reloads the grid with the lines of the bill number in txtDisDrugNo. An empty number
        /// leaves the new empty list as the data source, which clears the grid.
        /// </summary>
        public void BindGoodList()
        {
            try
            {
                List<JXC_Trd_DisDrugList> rtnList = new List<JXC_Trd_DisDrugList>();
                if (!string.IsNullOrEmpty(this.txtDisDrugNo.Text.Trim()))
                {
                    string exp = string.Format(" DisDrugNo ='{0}' ", SqlText(this.txtDisDrugNo.Text.Trim()));
                    // The first two entries of the grid's Sort are joined with a space and passed
                    // as the order argument.
                    rtnList = rtnService.GetDisDrugList(exp, this.dgvDisDrugList.Sort[0] + " " + this.dgvDisDrugList.Sort[1]);
                }
                this.dgvDisDrugList.DataSource = rtnList;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定数据源出错!", ex, true);
            }
        }

        /// <summary>
        /// A double click on a data row opens the edit dialog, and the header row (index -1) is
        /// ignored.
        /// </summary>
        private void dgvRtnList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            this.btnEdit_Click(null, null);
        }

        /// <summary>
        /// Turns raw values into display text, chosen by the column's DataPropertyName, and leaves
        /// other columns untouched.
        /// </summary>
        private void dgvRtnList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "State")
                {
                    // Null or false shows as 未审核 (not audited), true as 已审核 (audited).
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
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
                else if (this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "MonCode")
                {
                    // The MonCode column is read as a boolean here, so null or false shows 否 and
                    // true shows 是.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty values are skipped so Convert.ToInt32 never sees an empty string;
                    // other values become text through the Global lookup.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvDisDrugList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }
        #endregion

        #region 监管码相关
        /// <summary>
        /// Deletes the code selected in ucMonCode1, only when that code record carries a TrdID and
        /// the user confirms.
        /// </summary>
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_MonCode mon = this.ucMonCode1.Model;
                if (mon != null && !string.IsNullOrEmpty(mon.TrdID))
                {
                    if (CommonUtil.ShowQuestion("是否删除监管码:" + mon.MonCode + "?"))
                    {
                        DeleteMonCode(mon);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "删除监管码商品失败!", ex, true);
            }
        }
        /// <summary>
        /// Column settings are stored under "UcDisDrugEdit_" plus the grid name, and the same key
        /// is used to reapply them on OK.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvDisDrugList);
                frm.OuterDgvName = "UcDisDrugEdit_" + this.dgvDisDrugList.Name;
                DialogResult dr = frm.ShowDialog();
                if(dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvDisDrugList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch(Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }
        #endregion

        #region 主表
        /// <summary>
        /// Starts a new bill: Model cleared, Flag 0, supplier button enabled, then LoadEdit refills
        /// the form. btnAudit becomes visible only when the permission list has the audit entry.
        /// The audit handler also calls this to start over after a bill is audited.
        /// </summary>
        private void btnAddMain_Click(object sender, EventArgs e)
        {
            try
            {
                this.Model = null;
                Flag = 0;
                this.btnSupplier.Enabled = true;
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Visible = true;
                }
                LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单新增失败!", ex, true);
            }
        }
        /// <summary>
        /// After SaveMain succeeds, the detail group is unlocked. txtMonCode stays read-only unless
        /// supervision codes are in use, and focus goes to the good code box in that case,
        /// otherwise to the code box.
        /// </summary>
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSuccess = SaveMain();
                if (isSuccess)
                {
                    CommonUtil.ShowInformation("保存成功！");
                    CommonUtil.SetContainerReadEable(this.gbDetail, true);
                    this.txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                    if (this.txtMonCode.ReadOnly)
                    {
                        CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                    }
                    else
                    {
                        CommonHandle.SetMonCodeFocus(this.txtMonCode);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage","出库单保存失败!", ex, true);
            }
        }
        #endregion
        #region 商品表
        /// <summary>
        /// Adds one line to a saved bill. The bill number must exist and ValidateList must pass
        /// before anything is written.
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (!StkNoExist())
                {
                    CommonUtil.ShowWarning("请先保存出库单");
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                    return;
                }
                if (ValidateList())
                {
                    Model = GetMainModelFromFrm();
                    JXC_Trd_DisDrugList listModel = null;
                    listModel = GetListModelFromFrm();
                    List<JXC_Trd_DisDrugList> listAdd = new List<JXC_Trd_DisDrugList> { listModel };
                    // The header total grows by quantity times price, e.g. 3 × 2.5 adds 7.5, and
                    // Payment is set equal to the new total.
                    this.Model.DueAmt += listModel.Quantity * listModel.Price;
                    this.Model.Payment = this.Model.DueAmt;
                    JXC_Trd_MonCode mon = new JXC_Trd_MonCode();
                    // The code record is filled only when a code was typed; otherwise an empty
                    // record is still handed to the service.
                    if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                    {
                        mon.TrdNo = Model.DisDrugNo;
                        mon.TrdID = listModel.ID;
                        mon.MonCode = this.txtMonCode.Text.Trim();
                        mon.Quantity = listModel.Quantity;
                        mon.MonCodeDrgFlag = this.monCodeDrgFlag;
                        mon.GoodCode = listModel.GoodCode;
                    }
                    // On a checked bill, stock quantities are validated first, and a failure
                    // returns before any write.
                    if (Model.ChkState)
                    {
                        if (!ValidateGoodQuanty(listAdd))
                        {
                            return;
                        }
                        // saleNo is the sale number already recorded for this bill, looked up into
                        // obj and used by the following calls.
                        object obj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + SqlText(this.Model.DisDrugNo) + "'");
                        string saleNo = Convert.ToString(obj);
                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(Model, saleNo);
                        List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(listAdd,saleNo);
                        // The same mode value 4 goes to both the batch and adjust builders; delete
                        // passes 6 and audit passes 3.
                        JXC_Good_Batch batchModel = GetBatchModel(listModel, 4);
                        JXC_Trd_StkAdjust stkAdjustModel = GetAdjustModel(listModel,4);
                        rtnService.AdjAddDisDrugModel(Model, listModel, saleMainModel, saleListModel[0], batchModel, stkAdjustModel, mon, Global.GetInstance().RegisterNo);
                    }
                    else
                    {
                        rtnService.AddDisDrugModel(Model, listModel, mon);
                    }
                    // Grid and total are updated only after the service call returns, so a thrown
                    // error leaves the screen unchanged.
                    this.txtDueAmt.Text = Model.DueAmt.ToString();
                    // 绑定表体
                    this.dgvDisDrugList.AddRow<JXC_Trd_DisDrugList>(this.dgvDisDrugList.RowCount, listModel);
                    dgvDisDrugList.SetCurrentRow(this.dgvDisDrugList.RowCount - 1);
                    // The code list is rebound only when a code was actually stored with this
                    // line.
                    if (!string.IsNullOrEmpty(mon.MonCode))
                    {
                        ucMonCode1.strTrdNo = Model.DisDrugNo;
                        ucMonCode1.BindMonCode();
                    }
                    // Entry fields are cleared for the next line, and focus returns to the code
                    // box.
                    ResetFrm();
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单添加商品失败!", ex, true);
            }
        }
        /// <summary>
        /// Audits the bill. This needs at least one grid row and the user's confirmation, and
        /// quantities are checked for every line before anything is built.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvDisDrugList.RowCount > 0)
                {
                    if (CommonUtil.ShowQuestion("出库单审核后不能修改，是否继续？"))
                    {
                        JXC_Trd_DisDrugMain mainModel = GetMainModelFromFrm();
                        List<JXC_Trd_DisDrugList> listModel = this.dgvDisDrugList.DataSource as List<JXC_Trd_DisDrugList>;
                        if (!ValidateGoodQuanty(listModel))
                        {
                            return;
                        }
                        // The sale number prefix is "XS6" plus RegisterNo padded to two digits
                        // ("d2", e.g. 5 gives "05"). The highest existing SaleNo with that prefix
                        // goes to GetBillNo to make the next number.
                        object maxBillNo = commonService.GetMaxBillNo("XS6" + Global.GetInstance().RegisterNo.ToString("d2"), "JXC_Trd_SaleMain", "SaleNo");
                        string saleNo = CommonHandle.GetBillNo("XS6" + Global.GetInstance().RegisterNo.ToString("d2"), maxBillNo.ToString());
                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(Model, saleNo);
                        List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(listModel,saleNo);
                        List<JXC_Good_Batch> batchModelList = new List<JXC_Good_Batch>();
                        // One batch object is built per grid line, in grid order.
                        foreach (var item in listModel)
                        {
                            batchModelList.Add(GetBatchModel(item,3));
                        }
                        rtnService.Audit(Model,saleMainModel,saleListModel,batchModelList, Global.GetInstance().RegisterNo);

                        //审核商品时：自动生成上报文件
                        if (Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
                        {
                            // The report file is built only when real-time generation and
                            // supervision codes are both enabled.
                            trdService.BuildMonCodeFile(mainModel.DisDrugNo);
                        }

                        // Reuses the add handler to clear the form for a new bill after a
                        // successful audit.
                        this.btnAddMain_Click(null, null);
                    }
                }
                // Focus returns to the bill number box whether or not the audit ran.
                CommonUtil.SetControlFocus(this.txtDisDrugNo);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单审核失败!", ex, true);
            }
        }
        /// <summary>
        /// Clears the entry fields and puts focus on the good code box when txtMonCode is
        /// read-only, otherwise on the code box.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                ResetFrm();
                if (this.txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单重置失败!", ex, true);
            }
        }
        /// <summary>
        /// Opens frmDisDrugGood for the current row. flag 2 is passed for a checked bill and 0
        /// otherwise, and the dialog gets the rebuilt header and the row's line.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.dgvDisDrugList.Rows.Count == 0 || this.dgvDisDrugList.CurrentRow == null)
            {
                return;
            }
            try
            {
                JXC_Trd_DisDrugList listModel = this.dgvDisDrugList.GetModelByRow<JXC_Trd_DisDrugList>(this.dgvDisDrugList.CurrentRow);
                if (listModel != null)
                {
                    Model = GetMainModelFromFrm();
                    frmDisDrugGood frm = new frmDisDrugGood();
                    if (Model.ChkState)
                    {
                        frm.flag = 2;
                    }
                    else
                    {
                        frm.flag = 0;
                    }
                    frm.mainModel = this.Model;
                    frm.listModel = listModel;
                    DialogResult dr = frm.ShowDialog();
                    // On OK the dialog's header replaces Model and the shown total. A null line
                    // from the dialog means the line was removed, so the row is removed; otherwise
                    // the row is updated in place.
                    if (dr == DialogResult.OK)
                    {
                        this.txtDueAmt.Text = frm.mainModel.DueAmt.ToString();
                        this.Model = frm.mainModel;
                        if (frm.listModel == null)
                        {
                            this.dgvDisDrugList.RemoveRow<JXC_Trd_DisDrugList>(this.dgvDisDrugList.CurrentRow.Index);
                        }
                        else
                        {
                            this.dgvDisDrugList.UpdateRow<JXC_Trd_DisDrugList>(this.dgvDisDrugList.CurrentRow.Index, frm.listModel);
                        }
                    }
                    // The code list is rebound even when the dialog was cancelled.
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        ucMonCode1.strTrdNo = Model.DisDrugNo;
                        ucMonCode1.BindMonCode();
                    }

                    // With no rows left, audit is disabled until lines are added again.
                    if (this.dgvDisDrugList.RowCount == 0)
                    {
                        btnAudit.Enabled = false;
                    }
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出编辑窗体出错!", ex, true);
            }
        }
        /// <summary>
        /// Deletes the current line after confirmation, using Model as it stands without rebuilding
        /// it from the form.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.dgvDisDrugList.Rows.Count == 0) || this.dgvDisDrugList.CurrentRow == null)
                {
                    return;
                }
                JXC_Trd_DisDrugList listModel = this.dgvDisDrugList.GetModelByRow<JXC_Trd_DisDrugList>(this.dgvDisDrugList.CurrentRow);
                if (CommonUtil.ShowQuestion("将删除商品" + listModel.GoodName + listModel.Quantity + listModel.Unit + ",是否继续?"))
                {
                    // The line's TotalAmt is subtracted and WaitPayAmt follows, e.g. a total of 20
                    // less a 7.5 line leaves 12.5 in both.
                    Model.DueAmt -= listModel.TotalAmt;
                    Model.WaitPayAmt = Model.DueAmt;
                    if (Model.ChkState)
                    {
                        // On a checked bill, the sale number stored with RcpNo equal to this bill
                        // number feeds the sale objects, and mode 6 goes to the batch and adjust
                        // builders.
                        object obj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + SqlText(this.Model.DisDrugNo) + "'");
                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(Model, obj.ToString());
                        List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(new List<JXC_Trd_DisDrugList>() { listModel },obj.ToString());
                        JXC_Good_Batch batchModel = GetBatchModel(listModel,6);
                        JXC_Trd_StkAdjust stkAdjustModel = GetAdjustModel(listModel,6);
                        rtnService.AdjDelDisDrugModel(Model, listModel, saleMainModel, saleListModel[0], batchModel, stkAdjustModel, Global.GetInstance().RegisterNo);
                    }
                    else
                    {
                        rtnService.DelDisDrugModel(Model, listModel);
                    }
                    this.txtDueAmt.Text = Model.DueAmt.ToString();
                    // The row is removed only after the service call succeeds.
                    this.dgvDisDrugList.RemoveRow<JXC_Trd_DisDrugList>(this.dgvDisDrugList.CurrentRow.Index);

                    if (Global.GetInstance().IsUseMonCode)
                    {
                        ucMonCode1.strTrdNo = Model.DisDrugNo;
                        ucMonCode1.BindMonCode();
                    }

                    if (this.dgvDisDrugList.RowCount == 0)
                    {
                        btnAudit.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单商品删除失败!", ex, true);
            }
        }
        #endregion
        #region 上报
        /// <summary>
        /// 生成监管码明细文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            // Runs only when supervision codes are enabled. The file is built only if the bill has
            // at least one non-empty code, and on success IsBuildMCDFile is set to true for this
            // bill number.
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_DisDrugMain dd = this.Model;
                    MainMonCodeInfo main = ConvertToMainMonModel(dd);
                    List<MonCodeInfo> listMon = ConvToMonCodeInfo(dd);
                    if (listMon != null && listMon.Count > 0)
                    {
                        if (trdService.BuildMonCodeFile(main, listMon))
                        {
                            //更新上报表示为已生成
                            commonService.UpdateFieldValue("JXC_Trd_DisDrugMain", "IsBuildMCDFile", "true", string.Format("DisDrugNo='{0}'", SqlText(dd.DisDrugNo)));
                        }
                        else
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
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
        /// Builds the report header: event "StockOut", the fixed Name value, CorpOrderID from the
        /// bill time, and ActDate from commonService.GetNow. Actor comes from the global setting,
        /// or from the bill's maker when that setting is empty.
        /// </summary>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_DisDrugMain model)
        {
            MainMonCodeInfo mainModel = new MainMonCodeInfo();
            mainModel.EventID = "StockOut";//出库事件
            mainModel.Name = "321";
            mainModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.DisDrugTime);//记录时间
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                mainModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                mainModel.Actor = model.MakerName;
            }
            mainModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());//上报时间

            return mainModel;
        }
        /// <summary>
        /// Loads the stored codes whose TrdNo is the bill number and keeps the non-empty ones, each
        /// tagged with the bill's IDNum and IDType. The result is null when no records exist, and
        /// an empty list when all codes are empty; the caller treats both as nothing to build.
        /// </summary>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_DisDrugMain model)
        {
            string exp = string.Format(" {0}='{1}' ", "TrdNo", SqlText(model.DisDrugNo));
            List<JXC_Trd_MonCode> listMonc = trdService.GetMonCodeList(exp, "");
            if (listMonc != null && listMonc.Count > 0)
            {
                List<MonCodeInfo> listMon = new List<MonCodeInfo>();
                foreach (var item in listMonc)
                {
                    if (!string.IsNullOrEmpty(item.MonCode))
                    {
                        listMon.Add(new MonCodeInfo() { Code = item.MonCode, CustomerID = model.IDNum, CustomerIDType = model.IDType.ToString() });
                    }
                }
                return listMon;
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Enter moves focus to the next control in the parent's tab order.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //当前控件
                Control cCtrl = sender as Control;
                //下一个控件
                Control nCtrl = cCtrl.Parent.GetNextControl(cCtrl, true);
                if (nCtrl != null)
                {
                    // A disabled next control is skipped by recursing with it as the sender, until
                    // an enabled control or the end of the order is reached.
                    if (!nCtrl.Enabled)
                    {
                        control_KeyDown(nCtrl, e);
                    }
                    else if (nCtrl is GoodSelectControl)
                    {
                        // For the good selector, focus goes to its code box, or to the unit box
                        // when the select button is disabled.
                        this.goodSelectControl1.txtGoodCode.Select();
                        if (goodSelectControl1.btnSelectGood.Enabled == false)
                        {
                            cbUnit.Select();
                        }
                    }
                    else if (nCtrl.Name.Equals("txtPrice"))
                    {
                        // With quick save on, the price box is skipped by handling Enter as if it
                        // came from txtTotalAmt_list.
                        if (Global.GetInstance().IsQuickSave)
                        {
                            control_KeyDown(txtTotalAmt_list, e);
                        }
                        else
                        {
                            this.error.Clear();
                            CommonUtil.SetControlFocus(nCtrl);
                        }
                    }
                    else
                    {
                        // Errors shown by the error provider are cleared before focus moves on.
                        this.error.Clear();
                        CommonUtil.SetControlFocus(nCtrl);
                    }
                }
            }
        }
    }
}
