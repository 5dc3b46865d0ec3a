/*
 * Shows one stock-count document, its header fields and its batch lines, and lets the user make it
 * effective, reverse it, or delete it, depending on Flag. On load the combo boxes are filled,
 * Model is copied into the header controls, and the line grid is then reloaded from the service
 * for the document number now in txtChkNo. BindMainModelToForm must therefore run before
 * BindGoodList. The audit button either makes the count effective or reverses it, based on
 * Model.ChkState. Each path writes the new state into Model before the service call and restores
 * the old values in a finally block if the call does not return true. A successful delete, audit
 * or reversal ends the dialog with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.TradeManage.Chk
{
    /// <summary>
    /// 盘点单
    /// </summary>
    public partial class frmChkMain : frmEdit
    {
        /// <summary>
        /// One instance of each service is created per form and shared by every handler below.
        /// </summary>
        private JXC_Trd_ChkService chkService = new JXC_Trd_ChkService();
        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Header record shown and changed in place by the audit handler. When it is null, Load
        /// binds an empty record and btnAudit_Click returns at once.
        /// </summary>
        public JXC_Trd_ChkMain Model { get; set; }

        /// <summary>
        /// Picks the visible action buttons: 0 hides audit and delete, 1 hides delete, 2 hides
        /// audit, and any other value hides neither. Audit and delete sit at the same position in
        /// the bottom panel.
        /// </summary>
        public int Flag { get; set; }

        public frmChkMain()
        {
            InitializeComponent();
        }

        private void frmChkMain_Load(object sender, EventArgs e)
        {
            try
            {
                // 设置窗口样式
                StyleSet.SetfrmEdit(this);
                // Replaces the designer's transparent background of the state label with the
                // shared style colour.
                lbChkState.BackColor = StyleSet.bgColor;
                // 显示列设定
                frmSetDgvCol.RefreshCoulums(dgvChkList, "frmChkMain_" + dgvChkList.Name, StyleSet.dgvWidth_Pop);
                // 设置窗口最大化大小
                MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

                //增加可控制按钮显示
                if (this.Flag == 0)
                {
                    this.btnAudit.Visible = false;
                    this.btnDel.Visible = false;
                }
                else if (this.Flag == 1)
                {
                    this.btnDel.Visible = false;
                }
                else if (this.Flag == 2)
                {
                    this.btnAudit.Visible = false;
                }

                // Combos are filled first so the values set in BindMainModelToForm have items to
                // select. The header is bound before the grid because BindGoodList only queries
                // when txtChkNo is not empty.
                BindCombox();
                BindMainModelToForm(Model);
                BindGoodList();
                StyleSet.SetDataGridView(dgvChkList);
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "盘点单初始化失败!", ex, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // 显示列设定
                frmSetDgvCol frm = new frmSetDgvCol(dgvChkList);
                frm.OuterDgvName = "frmChkMain_" + dgvChkList.Name;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Reapplies columns under the same key used on load, but with the embedded
                    // width setting instead of the popup one.
                    frmSetDgvCol.RefreshCoulums(dgvChkList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }        

        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                if (Model == null)
                    return;

                // BindGoodList always assigns a List<JXC_Trd_ChkList>, so this cast normally
                // yields the bound lines passed to the service.
                List<JXC_Trd_ChkList> chkList = this.dgvChkList.DataSource as List<JXC_Trd_ChkList>;
                // A grid with a single row whose GoodCode is null counts as empty, the same as a
                // grid with no rows.
                if (dgvChkList.RowCount == 0 
                    || (dgvChkList.RowCount == 1 && dgvChkList.Rows[0].Cells["GoodCode"].Value == null))
                {
                    // The button caption, not Model.ChkState, chooses which warning is shown here.
                    if (this.btnAudit.Text == "反生效")
                    {
                        CommonUtil.ShowWarning("没有要反生效的商品！");
                    }
                    else
                    {
                        CommonUtil.ShowWarning("请添加需要盘点的商品！");
                    }
                    
                    return;
                }

                // The current user is recorded as auditor before either path runs, and this is not
                // undone if the service call fails.
                Model.AuditorID = Global.GetInstance().UserInfo.ID;
                Model.AuditorName = Global.GetInstance().UserInfo.UserName;

                if (Model.ChkState)//反生效
                {
                    Model.ChkState = false;
                    // reversed stays false if AuditNo throws, so the finally block puts ChkState
                    // back to true before the exception reaches the outer catch.
                    bool reversed = false;
                    try
                    {
                        reversed = this.chkService.AuditNo(Model, chkList);
                    }
                    finally
                    {
                        if (!reversed)
                        {
                            Model.ChkState = true;
                        }
                    }
                    if (reversed)
                    {
                        this.btnAudit.Text = "生 效";
                        this.lbChkState.Text = "未生效";
                        this.lbChkState.Visible = false;

                        CommonUtil.ShowInformation("盘点反生效成功！");
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("盘点反生效失败！");
                    }
                }
                else //生效
                {
                    // ValidateList shows its own warning or question; false simply stops the audit
                    // here.
                    if (ValidateList())
                    {
                        //盘点如果有不存在的批次，提示用户
                        if (this.Model.ChkType == 1)
                        {
                            // Applies only to type 1 (the "全部盘点" item). A positive count, filtered
                            // to batches with StkQty or RetailsStkQty above zero for this ChkNo,
                            // requires frmNExistBatch to return OK before the audit continues.
                            int nCount = this.trdService.GetNBatchExistsInChkCount(" (JXC_Good_Batch.StkQty>0 or JXC_Good_Batch.RetailsStkQty>0) ", Model.ChkNo);
                            if (nCount > 0)
                            {
                                if (new frmNExistBatch() { Model = this.Model }.ShowDialog() != DialogResult.OK)
                                {
                                    return;
                                };
                            }
                        }

                        // Time comes from the service rather than the local clock, as in
                        // ValidateList.
                        DateTime serverTime = commonService.GetNow();
                        // Old timestamps are kept so the finally block can restore them if Audit
                        // fails or throws.
                        var oldFirstChkTime = Model.FirstChkTime;
                        var oldAdjSubmitTime = Model.AdjSubmitTime;
                        // DateTime.MinValue marks a count never made effective. The first audit
                        // fills FirstChkTime; a later audit after a reversal keeps it and fills
                        // AdjSubmitTime instead.
                        if (Model.FirstChkTime == DateTime.MinValue)
                        {
                            Model.FirstChkTime = serverTime;
                        }
                        else
                        {
                            Model.AdjSubmitTime = serverTime;
                        }

                        Model.ChkState = true;
                        bool audited = false;
                        try
                        {
                            // audited stays false on an exception, so state and both timestamps
                            // roll back together.
                            audited = chkService.Audit(Model, chkList);
                        }
                        finally
                        {
                            if (!audited)
                            {
                                Model.ChkState = false;
                                Model.FirstChkTime = oldFirstChkTime;
                                Model.AdjSubmitTime = oldAdjSubmitTime;
                            }
                        }
                        if (audited)
                        {
                            this.btnAudit.Text = "反生效";
                            this.lbChkState.Text = "已生效";
                            this.lbChkState.Visible = true;

                            // For a full count the user may open the batch query dialog.
                            // DialogResult.OK is set whatever the answer.
                            if (this.Model.ChkType == 1)
                            {
                                if (CommonUtil.ShowQuestion("盘点生效成功！是否删除零库存批次?"))
                                {
                                    DialogResult dr =
                                        new Evsatra.Common.UserDataCrl.QueryBatch.frmQueryBatch()
                                                {
                                                    flag = 0
                                                }.ShowDialog();
                                }
                            }
                            else
                            {
                                CommonUtil.ShowInformation("盘点生效成功！");
                            }
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("盘点生效失败！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "盘点单操作失败!", ex, true);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // The question and the delete both use the number in txtChkNo, not Model.
                if (CommonUtil.ShowQuestion(string.Format("将要删除盘点单({0})，是否继续?", txtChkNo.Text)))
                {
                    if (this.chkService.DeleteEx(this.txtChkNo.Text))
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowWarning("盘点单删除失败!");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "盘点单删除失败!", ex, true);
            }
        }

        /// <summary>
        /// Turns boolean cells into display text for the ChkState and IsNewBatch columns. A null or
        /// false value shows the "not" text. A column missing from the grid is skipped, and a value
        /// Convert.ToBoolean rejects is caught and logged.
        /// </summary>
        private void dgvLOList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvChkList.Columns["ChkState"] != null && dgvChkList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || Convert.ToBoolean(e.Value) == false)
                    {
                        e.Value = "未生效";
                    }
                    else
                    {
                        e.Value = "已生效";
                    }
                }

                if (dgvChkList.Columns["IsNewBatch"] != null && dgvChkList.Columns["IsNewBatch"].Index == e.ColumnIndex)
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
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格出错!", ex, true);
            }
        }

        /// <summary>
        /// Rebinding the grid reloads the lines from the service for the current document number.
        /// </summary>
        private void dgvChkList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            BindGoodList();
        }

        #region 方法
        /// <summary>
        /// 检验列表数据
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            // Errors go into three buckets and are reported in priority order: missing batch
            // numbers, then missing or invalid dates, then rows with zero quantities. Only the
            // last can be accepted by the user.
            string errors = "";
            string errDate = "";
            string errZeroData = "";
            DateTime serverNow = commonService.GetNow();
            for (int i = 0; i < dgvChkList.Rows.Count; i++)
            {
               
                // Each row is read back as its entity, so every bound row is checked.
                JXC_Trd_ChkList model = dgvChkList.GetModelByRowIndex<JXC_Trd_ChkList>(i);
                if (string.IsNullOrEmpty(model.BatchNo))
                {
                    errors += string.Format("商品{0}({1});\r\n",
                        model.GoodName, model.GoodCode);
                }
                // Only accuracy values 0 and 1 require a production date; any other value skips
                // the date checks.
                if (model.MftDateAccuracy==0 || model.MftDateAccuracy == 1)
                {

                    if (string.IsNullOrEmpty(model.MftDateEx))
                    {
                        errDate += string.Format("商品{0}({1})-批号{2};\r\n",
                                                model.GoodName, model.GoodCode, model.BatchNo);
                    }
                    else
                    {
                        // Convert.ToDateTime throws on text it cannot parse, and that exception
                        // reaches btnAudit_Click's catch rather than this method's messages.
                        if (!CommonHandle.ValidateGoodDate(serverNow,Convert.ToDateTime(model.MftDateEx), model.MftDateAccuracy, true))
                        {
                            errDate +=
                                string.Format("商品{0}({1})-批号{2}生产日期不能大于当前系统日期{0}，请重新录入;\r\n"
                                              ,model.GoodName,model.GoodCode,model.BatchNo,model.MftDateEx);

                        }
                    }
                }
                // The expiry date is only checked for presence, not compared with the server date.
                if (model.ValidPeriodAccuracy == 0 || model.ValidPeriodAccuracy == 1)
                {
                    if (string.IsNullOrEmpty(model.UsefulDateEx))
                    {
                        errDate += string.Format("商品{0}({1})-批号{2};\r\n",
                                              model.GoodName, model.GoodCode, model.BatchNo);
                    }
                }
              
                // A row is flagged only when both quantities are zero. For example, ActualQty 0
                // with ActualRetailQty 5 passes.
                if (model.ActualQty ==0 && model.ActualRetailQty == 0)
                {
                    errZeroData += string.Format("商品{0}({1})-批号{2};", model.GoodName, model.GoodCode, model.BatchNo);
                }
            }

            if (!string.IsNullOrEmpty(errors))
            {
                errors = "错误信息:请修改盘点单，录入商品批号：\r\n" + errors;
                CommonUtil.ShowWarning(errors);
                return false;
            }
            if (!string.IsNullOrEmpty(errDate))
            {
                errDate = "错误信息:请修改盘点单，录入以下商品批次的生产日期或有效期：\r\n" + errDate;
                CommonUtil.ShowWarning(errDate);
                return false;
            }
            if (!string.IsNullOrEmpty(errZeroData))
            {
                errZeroData = "警告信息:盘点单中以下商品库存为零,是否继续？\r\n" + errZeroData;
                if (!CommonUtil.ShowQuestion(errZeroData))
                {
                    return false;
                }
            } 
            return true;
        }      

        /// <summary>
        /// 绑定主信息到窗体
        /// </summary>
        /// <param name="model"></param>
        public void BindMainModelToForm(JXC_Trd_ChkMain model)
        {
            // A null model is replaced by a new record so the controls are reset to its defaults.
            if (model == null) 
                model = new JXC_Trd_ChkMain();

            this.txtChkNo.Text = model.ChkNo;

            // The picker is only moved earlier. A ChkTime later than the picker's current value
            // leaves the picker unchanged.
            if (model.ChkTime < dateChkTime.Value)
            {
                dateChkTime.Value = model.ChkTime;
            }
            
            cbChkType.SelectedValueEX_Int = model.ChkType;
            cbChkStaff.SelectedValueEX_Int = model.ChkStaffID;
            txtRemark.Text = model.Remark;

            // The difference total goes into a box that the designer keeps hidden together with
            // its label.
            txtDiffTotalAmt.Text = model.DiffTotalAmt.ToString();
            txtTotalAmt.Text = model.TotalAmt.ToString();
            txtSaleTotalAmt.Text = model.SaleTotalAmt.ToString();

            // ChkState drives both the button caption, which btnAudit_Click checks, and whether
            // the red state label is shown.
            if (model.ChkState == true)
            {
                btnAudit.Text = "反生效";
                lbChkState.Text = "已生效";
                lbChkState.Visible = true;
            }
            else
            {
                btnAudit.Text = "生效";
                lbChkState.Text = "未生效";
                lbChkState.Visible = false;
            }
        }
        /// <summary>
        /// 从数据库获得盘点单的商品信息,绑定到界面
        /// </summary>
        public void BindGoodList()
        {
            // With no document number the grid is bound to an empty list, which clears it.
            List<JXC_Trd_ChkList> chkList = new List<JXC_Trd_ChkList>();
            if (!string.IsNullOrEmpty(this.txtChkNo.Text.Trim()))
            {
                // The filter takes its number from Model.ChkNo rather than the text box, with
                // single quotes doubled for the SQL string literal.
                string filter = string.Format(" IsSelectBatch=true and ChkNo ='{0}' ", (Model.ChkNo ?? "").Replace("'", "''"));
                // Sort comes from the grid's Sort pair. With the designer values "ChkSqo" and null
                // it becomes "ChkSqo ".
                chkList = chkService.GetChkList(filter, dgvChkList.Sort[0] + " " + dgvChkList.Sort[1]);
            }
            this.dgvChkList.DataSource = chkList;
        }

        /// <summary>
        /// 绑定CombBox
        /// </summary>
        public void BindCombox()
        {
            ComboBoxItemService comboxService = new ComboBoxItemService();
            List<ComboBoxItem> dataSource = new List<ComboBoxItem>();

            // Type 2 is partial and type 1 is full. The type 1 checks in btnAudit_Click depend on
            // these values.
            dataSource.Add(new ComboBoxItem { Value = 2, Text = "部分盘点" });
            dataSource.Add(new ComboBoxItem { Value = 1, Text = "全部盘点" });
            cbChkType.DataSource = dataSource;
            cbChkType.DisplayMember = "Text";
            cbChkType.ValueMember = "Value";

            // The same variable is reused; the staff combo gets the list returned by the service.
            dataSource = comboxService.GetUserList(0);
            cbChkStaff.DataSource = dataSource;
            cbChkStaff.DisplayMember = "Text";
            cbChkStaff.ValueMember = "Value";
           
        }

        #endregion

        /// <summary>
        /// Also runs on Esc, because the designer sets this button as the form's CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
