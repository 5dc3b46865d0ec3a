/*
 * Shows one stock-adjustment slip read-only: its header fields come from Model and its detail rows
 * from loService, filtered by the slip number. Flag decides which of the audit and delete buttons
 * stay visible. Audit first totals the rows per goods and batch and checks stock through
 * ValidateGoodQuanty. It then converts each row into a signed batch record with GetBatchModel and
 * passes them to loService.Audit. CellFormatting turns stored codes into display text, using the
 * reason table that GetDic fills during load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.Utility;
using System.Collections;
using System.Linq;
using System.Drawing;



namespace Evsatra.Frm.TradeManage.LO
{
    public class frmLOMain : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        
        #region 成员变量 属性
        /// <summary>
        /// Serves the detail-row query, the delete and the audit calls for this form.
        /// </summary>
        JXC_Trd_LOService loService = new JXC_Trd_LOService();
        CommonService commonService = new CommonService();
        TradeService trdService = new TradeService();
        /// <summary>
        /// Maps LoReason codes to display text; it is empty until GetDic runs in the Load handler.
        /// </summary>
        Hashtable htLoReason = new Hashtable();
        public JXC_Trd_LOMain Model { get; set; }
        /// <summary>
        /// 0 hides audit and delete, 1 hides delete, 2 hides audit; any other value leaves both
        /// buttons visible.
        /// </summary>
        public int Flag { get; set; }
        #endregion

        #region Init
        public frmLOMain()
        {
            InitializeComponent();
        }

        private void frmLOMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens maximized, so its size is capped at the primary screen's working
                // area.
                MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvLOList);
                // Restores the saved column layout under the key "frmLOMain_" plus the grid name,
                // using the popup width setting.
                frmSetDgvCol.RefreshCoulums(dgvLOList, "frmLOMain_" + dgvLOList.Name, StyleSet.dgvWidth_Pop);

                lbChkState.BackColor = StyleSet.bgColor;
            
                // Fills the reason table before any rows are bound, so formatted LoReason cells
                // can find their text.
                GetDic();
                if (Flag == 0) //新增
                {
                    btnAudit.Visible = false;
                    btnDel.Visible = false;
                }
                else if (Flag == 1) //编辑
                {
                    btnDel.Visible = false;
                }
                else if (Flag == 2) //查看
                {
                    btnAudit.Visible = false;
                }

                // Must run before BindGoodList, which only queries rows when txtLoNo, filled here,
                // is non-empty.
                BindMainModelToForm();
                BindGoodList();
                // Reads Model.LoNo directly, whereas BindMainModelToForm substitutes an empty
                // entity when Model is null.
                if (Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.strTrdNo = Model.LoNo;
                    ucMonCode1.BindMonCode();
                    ucMonCode1.Visible = true;
                }

                // Runs last, after every value has been bound, and passes false for the whole
                // form.
                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                // Any failure in the steps above stops the rest of loading and goes to
                // ErrorHandler with the slip-initialisation message.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单初始化失败!", ex, true);
            }
        }

        #endregion

        #region  Button Event

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the column-settings dialog for this grid under the same key used at load;
                // on OK the layout is reapplied with the embedded width setting.
                frmSetDgvCol frm = new frmSetDgvCol(dgvLOList);
                frm.OuterDgvName = "frmLOMain_" + dgvLOList.Name;
                DialogResult drt = frm.ShowDialog();
                if (drt == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvLOList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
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
                // An empty grid cannot be audited; the user gets a warning and nothing is sent.
                if (dgvLOList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("报溢单上没有商品，不能审核");
                    return;
                }
                if (!CommonUtil.ShowQuestion("报溢单审核后不能修改(商品，批号，单位)，是否继续？"))
                {
                    return;
                }
                // BindGoodList always binds a List<JXC_Trd_LOList>, so the cast yields the bound
                // rows.
                List<JXC_Trd_LOList> list = dgvLOList.DataSource as List<JXC_Trd_LOList>;
                // Stops when the stock check fails or when the user declines the negative-stock
                // prompt.
                if (!ValidateGoodQuanty(list)) //如果检验销售的药品的库存数量，不通过，则不能保存
                {
                    return;
                }
                // The header is flagged as audited in memory before the service call that persists
                // it.
                Model.ChkState = true;
                List<JXC_Good_Batch> batchList = new List<JXC_Good_Batch>();
                // Each detail row gives one batch record; the quantity sign depends on LoType (see
                // GetBatchModel).
                foreach (JXC_Trd_LOList model in list)
                {
                    batchList.Add(GetBatchModel(model));
                }

                loService.Audit(Model, batchList);
                CommonUtil.ShowInformation("审核成功！");
                // Setting DialogResult closes the modal form and reports OK to the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单审核失败!", ex, true);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion is keyed on the displayed slip number; an empty number does nothing.
                string LoNo = txtLoNo.Text.Trim();
                if (!string.IsNullOrEmpty(LoNo))
                {
                    if (!CommonUtil.ShowQuestion("将要删除单据" + LoNo + "，是否继续？"))
                    {
                        return;
                    }
                    List<JXC_Trd_LOList> loList = new List<JXC_Trd_LOList>();
                    loList = loService.GetLOList("LoNo='" + Model.LoNo.Replace("'", "''") + "'", "");
                    // The delete goes by the trimmed text-box number, while the lookup above uses
                    // Model.LoNo.
                    loService.DeleteEx(LoNo);
                    CommonUtil.ShowInformation("删除成功！");
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单删除失败!", ex, true);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Event
        private void dgvLOList_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The ChkState column is found by name; a null or false value shows the unaudited
                // text.
                if (dgvLOList.Columns["ChkState"] != null && 
                         dgvLOList.Columns["ChkState"].Index == e.ColumnIndex)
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
                else if (dgvLOList.Columns[e.ColumnIndex].Name == "IsRetailUnit" ||                   
                            dgvLOList.Columns[e.ColumnIndex].Name == "IsPass")
                {
                    // Both flag columns show the "yes" text only for a true value; null shows
                    // "no".
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetLOType(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoReason")
                {
                    // Looks the reason code up in htLoReason.
                    CommonHandle.SetCellValue(e, htLoReason);
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" ||
                        dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格值出错!", ex, true);
            }
        }
        #endregion
        #region Other
        /// <summary>
        /// Loads the key list named "LoReason" (first argument -1) and copies it into htLoReason
        /// for cell formatting.
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService service = new ComboBoxItemService();
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> list = null;
            list = service.GetKeyList(-1, "LoReason");
            CommonHandle.FillHashTable(list, htLoReason);
        }

        /// <summary>
        /// Re-queries the rows whenever the grid's binding source changes, using the grid's current
        /// Sort.
        /// </summary>
        private void dgvLOList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            BindGoodList();
        }

        /// <summary>
        /// 检验销售的药品的库存数量，判断是否允许负库存
        /// </summary>
        /// <returns>True:通过 False:不通过</returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_LOList> list)
        {
            string strErr = "";
            // Keyed "GoodCode,BatchNo,GoodName"; slot 0 holds whole-unit quantity and slot 1
            // retail-unit quantity.
            Dictionary<string, int[]> cachList = new Dictionary<string, int[]>();

            foreach (JXC_Trd_LOList model in list)
            {
                // Rows for the same goods, batch and name are merged. For example, a LoType 0 row
                // of 5 whole units plus a LoType 1 row of 3 retail units gives [5, -3].
                if (cachList.Keys.Contains(model.GoodCode + "," + model.BatchNo + "," + model.GoodName))//保存用的库存数量
                {
                    // LoType 0 adds and LoType 1 subtracts, the opposite of the signs
                    // GetBatchModel writes. Rows with any other LoType add nothing.
                    if (model.LoType == 0)
                    {
                        cachList[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][0] += (model.IsRetailUnit ? 0 : model.Quantity);
                        cachList[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][1] += (model.IsRetailUnit ? model.Quantity : 0);
                    }
                    else if (model.LoType == 1)
                    {
                        cachList[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][0] -= (model.IsRetailUnit ? 0 : model.Quantity);
                        cachList[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][1] -= (model.IsRetailUnit ? model.Quantity : 0);
                    }
                }
                else
                {
                    if (model.LoType == 0)
                    {
                        cachList.Add(model.GoodCode + "," + model.BatchNo + "," + model.GoodName, new int[] { (model.IsRetailUnit ? 0 : model.Quantity), (model.IsRetailUnit ? model.Quantity : 0) });
                    }
                    else if (model.LoType == 1)
                    {
                        cachList.Add(model.GoodCode + "," + model.BatchNo + "," + model.GoodName, new int[] { (model.IsRetailUnit ? 0 : -model.Quantity), (model.IsRetailUnit ? -model.Quantity : 0) });
                    }
                }
            }
            // The service returns error text for the totals; an empty string means the check
            // passed.
            strErr += trdService.ValidateGoodQuanty(cachList);
            if (!string.IsNullOrEmpty(strErr))
            {
                // Without the negative-stock setting the error is final. With it, the user may
                // confirm and continue.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    strErr = "执行此操作将出现负库存:\r\n" + strErr;
                    CommonUtil.ShowError(strErr);
                    return false;
                }
                strErr = "执行此操作将出现负库存:\r\n" + strErr + "是否继续？";
                if (!CommonUtil.ShowQuestion(strErr))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Copies the header into the read-only fields; a null Model is replaced by a blank entity,
        /// so the fields get default values.
        /// </summary>
        public void BindMainModelToForm()
        {
            JXC_Trd_LOMain LOMain = Model;
            if (LOMain == null) LOMain = new JXC_Trd_LOMain();

            txtLoNo.Text = LOMain.LoNo;
            // Only dates after the picker's MinDate (1900-01-01) are assigned, because a
            // DateTimePicker throws on values outside its range, such as DateTime.MinValue.
            if (LOMain.EnterTime > dateEnterTime.MinDate)
            {
                dateEnterTime.Value = Convert.ToDateTime(LOMain.EnterTime);
            }        
            txtTotalAmt.Text = LOMain.TotalAmt.ToString();
            txtResult.Text = LOMain.Result;
            txtRemark.Text = LOMain.Remark;
            // The red status label is shown only for audited slips.
            if (LOMain.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
            else
            {
                lbChkState.Visible = false;
                lbChkState.Text = "未审核";
            }
        }

        /// <summary>
        /// Without a slip number an empty list is bound, which clears the grid.
        /// </summary>
        public void BindGoodList()
        {
            List<JXC_Trd_LOList> detailList = new List<JXC_Trd_LOList>();
            if (!string.IsNullOrEmpty(txtLoNo.Text.Trim()))
            {
                // Single quotes are doubled so the number stays a literal inside the SQL condition
                // text.
                string condition = string.Format(" LoNo ='{0}' ", Model.LoNo.Replace("'", "''"));
                // Sort holds {column, direction}; the designer default {"CreateTime", null} gives
                // the order text "CreateTime ".
                detailList = loService.GetLOList(condition, dgvLOList.Sort[0] + " " + dgvLOList.Sort[1]);
            }
            dgvLOList.DataSource = detailList;
        }


        /// <summary>
        /// Builds the batch change one detail row causes, for the audit. For example, LoType 0 with
        /// Quantity 4 in retail units gives RetailsStkQty -4 and NewRetailsPurcPrice = Price.
        /// </summary>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_LOList model)
        {
            JXC_Good_Batch batch = new JXC_Good_Batch();
            batch.GoodCode = model.GoodCode;
            batch.GoodStdCode = model.GoodStdCode;
            batch.BatchNo = model.BatchNo;
            batch.MftDate = model.MftDate;
            batch.UsefulDate = model.UsefulDate;
            int allNum = 0;
            // LoType 0 gives a negative quantity and LoType 1 a positive one; any other value
            // leaves it 0.
            if (model.LoType == 0)
            {
                allNum =  - model.Quantity;
            }
            if (model.LoType == 1)
            {
                allNum = model.Quantity;
            }
            batch.IsRetailUnit = model.IsRetailUnit;
            // Only the quantity and price for the row's unit are set; the other pair keeps its
            // default.
            if (model.IsRetailUnit)
            {
                batch.RetailsStkQty = allNum;
                batch.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batch.StkQty = allNum;
                batch.NewPurcPrice = model.Price;
            }
            // Both timestamps take one value from commonService, so creation time and modification
            // time match.
            DateTime dt = commonService.GetNow();
            batch.FirstCreateTime = batch.LastMdfTime = dt;
            return batch;
        }

        /// <summary>
        /// Maps a detail row to an adjustment record and returns null for a null row. LoType 0
        /// gives code "BS" with -Quantity and LoType 1 gives "BY" with +Quantity; other values
        /// leave the code unset and the quantity 0.
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_LOList model)
        {
            if (model == null) return null;
            JXC_Trd_StkAdjust stkAdjust = new JXC_Trd_StkAdjust();
            stkAdjust.GoodCode = model.GoodCode;
            stkAdjust.GoodStdCode = model.GoodStdCode;
            stkAdjust.BatchNo = model.BatchNo;
            stkAdjust.TrdMainID = model.LoNo;
            stkAdjust.TrdListID = model.ID;
            stkAdjust.AdjTime = commonService.GetNow(); 
            int allCount = 0;
            if (model.LoType == 0)
            {
                stkAdjust.Trdype = "BS";
                allCount =   - model.Quantity;
            }
            if (model.LoType == 1)
            {
                stkAdjust.Trdype = "BY";
                allCount =  model.Quantity;
            }
            // The signed quantity goes to the retail or the whole-unit field, following the row's
            // unit.
            stkAdjust.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                stkAdjust.RetailStcAdjQty = allCount;
            }
            else
            {
                stkAdjust.AllStcAdjQty = allCount;
            }
            return stkAdjust;
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the designer components that take this container, and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then hands off to the base
        /// form.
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
        /// Builds and lays out the header fields, the grid and the buttons. It sets the grid's
        /// default sort to CreateTime and wires the Load, click, CellFormatting and
        /// BindingDataSourceChanged handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.dateMakeTime = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtLoNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtMaker = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.dateFirstChkTime = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtAuditor = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.dateEnterTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dateAdjSubmitTime = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtResult = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.dgvLOList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLOList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.lbChkState);
            this.panelData.Controls.Add(this.ucMonCode1);
            this.panelData.Controls.Add(this.dgvLOList);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(869, 367);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Controls.Add(this.btnDel);
            this.panelBottom_Base.Controls.Add(this.btnAudit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 414);
            this.panelBottom_Base.Size = new System.Drawing.Size(870, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnAudit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnDel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(105, 14);
            this.lbTitle.Text = "损益单详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(860, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 40);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 40);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(42, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(839, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(870, 47);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.dateMakeTime);
            this.gbMain.Controls.Add(this.txtTotalAmt);
            this.gbMain.Controls.Add(this.txtLoNo);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.txtMaker);
            this.gbMain.Controls.Add(this.labelBase3);
            this.gbMain.Controls.Add(this.dateFirstChkTime);
            this.gbMain.Controls.Add(this.txtAuditor);
            this.gbMain.Controls.Add(this.labelBase1);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.dateEnterTime);
            this.gbMain.Controls.Add(this.dateAdjSubmitTime);
            this.gbMain.Controls.Add(this.txtResult);
            this.gbMain.Controls.Add(this.labelBase17);
            this.gbMain.Controls.Add(this.labelBase8);
            this.gbMain.Controls.Add(this.labelBase5);
            this.gbMain.Controls.Add(this.labelBase7);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(869, 94);
            this.gbMain.TabIndex = 5;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // dateMakeTime
            // 
            this.dateMakeTime.Location = new System.Drawing.Point(272, 65);
            this.dateMakeTime.Name = "dateMakeTime";
            this.dateMakeTime.ReadOnly = true;
            this.dateMakeTime.Size = new System.Drawing.Size(142, 21);
            this.dateMakeTime.TabIndex = 12;
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.CustomMaxDecimalLength = 0;
            this.txtTotalAmt.CustomMaxIntegerLength = 9;
            this.txtTotalAmt.CustomMinDecimalLength = 0;
            this.txtTotalAmt.CustomMinIntegerLength = 0;
            this.txtTotalAmt.Location = new System.Drawing.Point(505, 11);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(129, 21);
            this.txtTotalAmt.TabIndex = 9;
            this.txtTotalAmt.Text = "0";
            this.txtTotalAmt.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // txtLoNo
            // 
            this.txtLoNo.Location = new System.Drawing.Point(69, 11);
            this.txtLoNo.Name = "txtLoNo";
            this.txtLoNo.ReadOnly = true;
            this.txtLoNo.Size = new System.Drawing.Size(129, 21);
            this.txtLoNo.TabIndex = 2;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(212, 69);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 34;
            this.labelBase4.Text = "录入时间:";
            // 
            // txtMaker
            // 
            this.txtMaker.Location = new System.Drawing.Point(69, 65);
            this.txtMaker.Name = "txtMaker";
            this.txtMaker.ReadOnly = true;
            this.txtMaker.Size = new System.Drawing.Size(129, 21);
            this.txtMaker.TabIndex = 12;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(21, 69);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(47, 12);
            this.labelBase3.TabIndex = 34;
            this.labelBase3.Text = "录入人:";
            // 
            // dateFirstChkTime
            // 
            this.dateFirstChkTime.Location = new System.Drawing.Point(505, 38);
            this.dateFirstChkTime.Name = "dateFirstChkTime";
            this.dateFirstChkTime.ReadOnly = true;
            this.dateFirstChkTime.Size = new System.Drawing.Size(129, 21);
            this.dateFirstChkTime.TabIndex = 12;
            // 
            // txtAuditor
            // 
            this.txtAuditor.Location = new System.Drawing.Point(272, 38);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.ReadOnly = true;
            this.txtAuditor.Size = new System.Drawing.Size(142, 21);
            this.txtAuditor.TabIndex = 12;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(224, 42);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(47, 12);
            this.labelBase1.TabIndex = 34;
            this.labelBase1.Text = "审核人:";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(69, 38);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(129, 21);
            this.txtRemark.TabIndex = 12;
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(27, 42);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 34;
            this.labelBase19.Text = "备 注:";
            // 
            // dateEnterTime
            // 
            this.dateEnterTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateEnterTime.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateEnterTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateEnterTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateEnterTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateEnterTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateEnterTime.Enabled = false;
            this.dateEnterTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEnterTime.Location = new System.Drawing.Point(272, 9);
            this.dateEnterTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateEnterTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateEnterTime.Name = "dateEnterTime";
            this.dateEnterTime.Size = new System.Drawing.Size(142, 21);
            this.dateEnterTime.TabIndex = 5;
            // 
            // dateAdjSubmitTime
            // 
            this.dateAdjSubmitTime.Location = new System.Drawing.Point(732, 37);
            this.dateAdjSubmitTime.Name = "dateAdjSubmitTime";
            this.dateAdjSubmitTime.ReadOnly = true;
            this.dateAdjSubmitTime.Size = new System.Drawing.Size(129, 21);
            this.dateAdjSubmitTime.TabIndex = 10;
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(732, 10);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(129, 21);
            this.txtResult.TabIndex = 10;
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(469, 15);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(35, 12);
            this.labelBase17.TabIndex = 0;
            this.labelBase17.Text = "总额:";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(648, 42);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(83, 12);
            this.labelBase8.TabIndex = 5;
            this.labelBase8.Text = "调整提交时间:";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(672, 15);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(59, 12);
            this.labelBase5.TabIndex = 27;
            this.labelBase5.Text = "处理结果:";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(421, 42);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(83, 12);
            this.labelBase7.TabIndex = 5;
            this.labelBase7.Text = "首次审核时间:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(9, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 6;
            this.labelBase6.Text = "损溢单号:";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(212, 15);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 5;
            this.labelBase14.Text = "制表时间:";
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetColumn.Location = new System.Drawing.Point(12, 8);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 161;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // dgvLOList
            // 
            this.dgvLOList.AllowUserToOrderColumns = true;
            this.dgvLOList.AllowUserToResizeRows = false;
            this.dgvLOList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLOList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLOList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLOList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLOList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLOList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLOList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLOList.EnableHeadersVisualStyles = false;
            this.dgvLOList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvLOList.Location = new System.Drawing.Point(0, 94);
            this.dgvLOList.MultiSelect = false;
            this.dgvLOList.Name = "dgvLOList";
            this.dgvLOList.ReadOnly = true;
            this.dgvLOList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLOList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLOList.RowHeadersVisible = false;
            this.dgvLOList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvLOList.RowTemplate.Height = 23;
            this.dgvLOList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLOList.Size = new System.Drawing.Size(869, 273);
            this.dgvLOList.Sort = new string[] { "CreateTime", null };
            this.dgvLOList.TabIndex = 9;
            this.dgvLOList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvLOList_BindingDataSourceChanged);
            this.dgvLOList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvLOList_CellFormatting);
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.BackColor = System.Drawing.Color.Transparent;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(597, 309);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 30;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(697, 8);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 74;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(697, 8);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 74;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(778, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 162;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(696, 166);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 34;
            this.ucMonCode1.Visible = false;
            // 
            // frmLOMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(870, 454);
            this.Name = "frmLOMain";
            this.Text = "损溢单明细";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLOMain_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLOList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; the header text boxes and the date picker are bound by
        /// BindMainModelToForm.
        /// </summary>
        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtLoNo;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtTotalAmt;
        private System.Windows.Forms.Label labelBase19;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvLOList;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtResult;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateEnterTime;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMaker;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.Label labelBase7;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx dateFirstChkTime;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAuditor;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Button btnDel;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx dateMakeTime;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx dateAdjSubmitTime;
        private System.Windows.Forms.Button btnClose;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;

        #endregion
        #endregion
    }
}
