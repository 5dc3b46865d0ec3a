/*
 * Shows one spot-check stock-out bill in a view-only detail form and lets the user audit or delete
 * it. On Load the form loads the loss-reason lookup, hides buttons according to Flag, fills the
 * header from Model and queries the detail rows by bill number. Audit first totals each good,
 * batch and name and asks trdService whether stock would go negative. It then sends the header
 * with one negative-quantity batch record per row to loService. Delete removes the bill by the
 * number shown in the header. The formatting handler turns stored codes and flags into display
 * text, using the lookup filled at load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.TradeManage.SpotCheckOut
{
    public partial class frmSpotCheckMain : frmEdit
    {

        #region 属性
        /// <summary>
        /// Each form instance has its own services: loService reads, audits and deletes the bill,
        /// commonService supplies the time stamps for batch and adjustment records, and trdService
        /// checks stock.
        /// </summary>
        JXC_Trd_SpotCheckService loService = new JXC_Trd_SpotCheckService();
        Evsatra.Base.DBUtility.CommonService commonService = new Base.DBUtility.CommonService();
        TradeService trdService = new TradeService();
        /// <summary>
        /// 抽检单主表
        /// </summary>
        public JXC_Trd_LOMain Model { get; set; }

        /// <summary>
        /// 打开窗口类别0查看，1审核，2删除
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// Maps loss-reason keys to display text. GetDic fills it during Load and the LoReason
        /// column formatting reads it, so it is empty before Load runs.
        /// </summary>
        Hashtable htLoReason = new Hashtable();  

        #endregion

        /// <summary>
        /// 库存调整类型：抽检出库 CJ；销毁单 (frmDestroyMain) 为 XH
        /// </summary>
        protected virtual string BillType { get { return "CJ"; } }

        public frmSpotCheckMain()
        {
            MaximizeBox = true;
            InitializeComponent();
        }

        #region 初始化

        /// <summary>
        /// The order matters. GetDic runs before BindGoodList so reason cells can be translated,
        /// and the controls are disabled last, after all binding is done.
        /// </summary>
        private void frmLOMain_Load(object sender, EventArgs e)
        {
            try
            {
                #region 样式设置
                // Caps the maximized window at the primary screen's working area.
                MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvLOList);
                // The column layout is stored under "SpotCheck_" plus the grid name. The
                // set-column button uses the same key, so layouts saved there are applied here.
                frmSetDgvCol.RefreshCoulums(dgvLOList, "SpotCheck_" + dgvLOList.Name, StyleSet.dgvWidth_Pop);
                lbChkState.BackColor = StyleSet.bgColor;
                #endregion

                GetDic();
                // Flag 0 hides both Audit and Delete, 1 leaves only Audit, and 2 leaves only
                // Delete. Any other value leaves both buttons visible.
                if (Flag == 0)
                {
                    btnAudit.Visible = false;
                    btnDel.Visible = false;

                }
                else if (Flag == 1)
                {
                    btnDel.Visible = false;
                }
                else if (Flag == 2)
                {
                    btnAudit.Visible = false;
                }
                BindMainModelToForm();
                BindGoodList();

                // The code panel is bound to the bill number from Model and shown only when the
                // global setting is on.
                if (Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.strTrdNo = Model.LoNo;
                    ucMonCode1.BindMonCode();
                    ucMonCode1.Visible = true;
                }

                StyleSet.ControlEnabled(false, this);
            }
            catch (Exception ex)
            {
                // Any load failure is caught and logged, so the form still opens with whatever was
                // bound before the error.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单初始化失败!", ex, true);
            }
        }
        #endregion

        #region 操作相关

        #region 设置列
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // On OK the columns are reloaded under the same key, using the embedded width
                // setting instead of the popup width used at load.
                frmSetDgvCol frm = new frmSetDgvCol(dgvLOList);
                frm.OuterDgvName = "SpotCheck_" + dgvLOList.Name;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvLOList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }
        #endregion

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid blocks the audit before the user is asked anything.
                if (dgvLOList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("抽检单上没有商品，不能审核");
                    return;
                }
                if (CommonUtil.ShowQuestion("抽检单审核后不能修改(商品，批号，单位)，是否继续？"))
                {
                    // BindGoodList binds a List, so this cast returns the same rows the grid
                    // shows.
                    List<JXC_Trd_LOList> list = dgvLOList.DataSource as List<JXC_Trd_LOList>;
                    //验证负库存
                    if (!ValidateGoodQuanty(list))
                    {
                        return;
                    }
                    // The state is set on Model first so that the header passed to Audit carries
                    // the audited state.
                    Model.ChkState = true;
                    List<JXC_Good_Batch> batchList = new List<JXC_Good_Batch>();
                    // Builds one batch record per detail row. Rows sharing a good and batch stay
                    // separate here, although the stock check merged them.
                    foreach (JXC_Trd_LOList detail in list)
                    {
                        batchList.Add(GetBatchModel(detail));
                    }
                    loService.Audit(Model, batchList);
                    CommonUtil.ShowInformation("审核成功！");
                    // Setting OK closes the form when it is shown modally.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单审核失败!", ex, true);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // The number comes from the read-only header box filled from Model.LoNo. If it is
                // blank, the click does nothing.
                string newStkTakeNo = txtLoNo.Text.Trim();
                if (!string.IsNullOrEmpty(newStkTakeNo))
                {
                    if (CommonUtil.ShowQuestion("将要删除单据" + newStkTakeNo + "，是否继续？"))
                    {
                        List<JXC_Trd_LOList> list = new List<JXC_Trd_LOList>();
                        // Single quotes are doubled so the number stays inside the SQL string
                        // literal.
                        list = loService.GetLOList("LoNo='" + Model.LoNo.Replace("'", "''") + "'", "");

                        //删除抽检单
                        loService.DeleteEx(newStkTakeNo);
                        CommonUtil.ShowInformation("删除成功！");
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单删除失败!", ex, true);
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Changes only the displayed value; the bound objects keep their raw values. The branches
        /// are tested in order, so a column matched by an earlier branch is not checked by a later
        /// one.
        /// </summary>
        private void dgvLOList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {

                if (dgvLOList.Columns["ChkState"] != null && dgvLOList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // A null or false value shows as not audited; only a value that converts to
                    // true shows as audited.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvLOList.Columns[e.ColumnIndex].Name == "IsRetailUnit" || dgvLOList.Columns[e.ColumnIndex].Name == "IsPass")
                {
                    // Here null also falls to "否"; only true shows "是".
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
                    // Empty values are left as they are, and any other value is converted to int
                    // and mapped through Global.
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
                    // Translated through htLoReason, which GetDic filled at load.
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
                // Errors are caught for each cell, so one bad value is logged without stopping the
                // grid from painting.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格值出错!", ex, true);
            }
        }

        #region 判断负库存
        /// <summary>
        /// 验证是否负库存
        /// </summary>
        /// <returns></returns>
        /// <param name="list">抽检单明细</param>
        public bool ValidateGoodQuanty(List<JXC_Trd_LOList> list)
        {
            string strMsg = "";
            // The key joins code, batch and name with commas. Index 0 totals whole units and index
            // 1 totals retail units. Example: rows A,B1,N with 5 whole, 3 retail and 2 whole give
            // [7, 3].
            Dictionary<string, int[]> goodStkDic = new Dictionary<string, int[]>();
            //计算每个商品需要的库存
            foreach (JXC_Trd_LOList model in list)
            {
                if (goodStkDic.Keys.Contains(model.GoodCode + "," + model.BatchNo + "," + model.GoodName))
                {
                    goodStkDic[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][0] += model.IsRetailUnit ? 0 : model.Quantity;
                    goodStkDic[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][1] += model.IsRetailUnit ? model.Quantity : 0;
                }
                else
                {
                    goodStkDic.Add(model.GoodCode + "," + model.BatchNo + "," + model.GoodName, new int[] { model.IsRetailUnit ? 0 : model.Quantity, model.IsRetailUnit ? model.Quantity : 0 });
                }
            }
            //判断是否负库存
            strMsg += trdService.ValidateGoodQuanty(goodStkDic);
            // A non-empty message from the service lists the entries that would go negative.
            if (!string.IsNullOrEmpty(strMsg))
            {
                // When the global setting forbids negative stock, the audit stops with an error.
                // Otherwise the user may confirm and continue.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    strMsg = "执行此操作将出现负库存:\r\n" + strMsg;
                    CommonUtil.ShowError(strMsg);
                    return false;
                }
                //提示是否继续
                strMsg = "执行此操作将出现负库存:\r\n" + strMsg + "是否继续？";
                if (!CommonUtil.ShowQuestion(strMsg))
                {
                    return false;
                }
            }
            // Returns true when stock is enough or the user accepted the negative result.
            return true;
        }
        #endregion

        #region 获取字典

        public void GetDic()
        {
            ComboBoxItemService comboBll = new ComboBoxItemService();
            List<ComboBoxItem> reportReasonList = comboBll.GetKeyList(-1, "LoReason");
            // The list is read once per form; later formatting uses only the hash table.
            CommonHandle.FillHashTable(reportReasonList, htLoReason);
        }
        #endregion

        #region 控件数据绑定
        /// <summary>
        /// Requeries the rows from the service, using the grid's current Sort, whenever the grid
        /// raises this event.
        /// </summary>
        private void dgvLOList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            BindGoodList();
        }

        /// <summary>
        /// 绑定主表
        /// </summary>
        public void BindMainModelToForm()
        {
            JXC_Trd_LOMain model = Model;
            // A null Model is replaced by a blank one, so the header boxes are cleared instead of
            // throwing.
            if (model == null)
            {
                model = new JXC_Trd_LOMain();
            }
            //绑定控件
            txtLoNo.Text = model.LoNo;
            // The date is assigned only when it is later than the picker's 1900-01-01 minimum, so
            // a default DateTime leaves the picker at its own value instead of throwing an
            // out-of-range error.
            if (model.EnterTime > dateEnterTime.MinDate)
            {
                dateEnterTime.Value = Convert.ToDateTime(model.EnterTime);
            }
            txtTotalAmt.Text = model.TotalAmt.ToString();
            txtResult.Text = model.Result;
            txtRemark.Text = model.Remark;

            // The red stamp is visible only for audited bills. Its text is reset either way, so a
            // later rebind shows the right word.
            if (model.ChkState)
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
        /// 绑定抽检单商品列表
        /// </summary>
        public void BindGoodList()
        {
            List<JXC_Trd_LOList> detailList = new List<JXC_Trd_LOList>();
            // The query runs only when a bill number is shown. Otherwise an empty list is bound,
            // which clears the grid.
            if (!string.IsNullOrEmpty(txtLoNo.Text.Trim()))
            {
                 string strWhere = string.Format(" LoNo ='{0}' ", Model.LoNo.Replace("'", "''"));
                // The order clause is the Sort pair joined by a space; the designer's
                // {"CreateTime", null} gives "CreateTime ".
                detailList = loService.GetLOList(strWhere, dgvLOList.Sort[0] + " " + dgvLOList.Sort[1]);
            }

            dgvLOList.DataSource = detailList;
        }
        #endregion

       
        #region 获取抽检单详细信息
        #region 库存底表
        /// <summary>
        /// 获取登入批次对象
        /// </summary>
        /// <returns>登入批次对象</returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_LOList model)
        {
            JXC_Good_Batch batchModel = new JXC_Good_Batch();
            batchModel.GoodCode = model.GoodCode;  
            batchModel.GoodStdCode = model.GoodStdCode;  
            batchModel.BatchNo = model.BatchNo;  
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            // The quantity is negated because the bill takes stock out. A row of 4 retail units
            // gives RetailsStkQty -4 with the price in NewRetailsPurcPrice; a whole-unit row fills
            // StkQty and NewPurcPrice instead.
            int minChgQty = -model.Quantity;
            batchModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                batchModel.RetailsStkQty = minChgQty;
                batchModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batchModel.StkQty = minChgQty;
                batchModel.NewPurcPrice = model.Price;
            }
            // One time value fills both stamps, so they are equal on a new batch record.
            DateTime curTime = commonService.GetNow();

            batchModel.FirstCreateTime = curTime;
            batchModel.LastMdfTime = curTime;
            return batchModel;
        }
        #endregion

        #region 库存调整
        /// <summary>
        /// 获取库存调整对象
        /// </summary>
        /// <returns>库存调整对象</returns>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_LOList model)
        {
            // A null row returns null instead of building an empty adjustment.
            if (model == null)
            {
                return null;
            }
            JXC_Trd_StkAdjust adjustModel = new JXC_Trd_StkAdjust();
            adjustModel.GoodCode = model.GoodCode;
            adjustModel.GoodStdCode = model.GoodStdCode;
            adjustModel.BatchNo = model.BatchNo;
            // Links the adjustment to the bill number and to the detail row ID.
            adjustModel.TrdMainID = model.LoNo;
            adjustModel.TrdListID = model.ID;
            adjustModel.AdjTime = commonService.GetNow();
            // The type comes from the virtual BillType, so a subclass changes it without touching
            // this method.
            adjustModel.Trdype = BillType;
            // Uses the same sign rule as the batch record: 6 whole units give AllStcAdjQty -6,
            // while retail rows fill RetailStcAdjQty.
            int minChgQty = -model.Quantity;
            adjustModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                adjustModel.RetailStcAdjQty = minChgQty;
            }
            else
            {
                adjustModel.AllStcAdjQty = minChgQty;
            }
            return adjustModel;
        }

        #endregion
        #endregion
    }
}
