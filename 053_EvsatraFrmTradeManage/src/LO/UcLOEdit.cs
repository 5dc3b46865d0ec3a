/*
 * Edits one loss/overflow bill (损溢单). The bill has a header with its number, time, total, remark
 * and result. Each detail row holds a good, batch, unit, quantity and price, recorded as a loss or
 * an overflow. LoadEdit must run first: it loads permissions, picks the mode from Flag, and binds
 * the header, the row grid and the supervision-code panel. The header must be saved through
 * SaveMain before btnSaveGood_Click will add rows, and the shared Model carries the running total
 * between handlers. Scanning a supervision code fills the detail group, either from stored
 * code-to-good mappings or from a web service lookup. Auditing, or adding or deleting rows on an
 * audited bill, also writes batch stock changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using System.Collections;
using Evsatra.Base.DBUtility;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;
using System.Xml;

namespace Evsatra.Frm.TradeManage.LO
{
    /// <summary>
    /// 损溢单编辑界面
    /// </summary>
    public partial class UcLOEdit : UserControl
    {
        /// <summary>
        /// 操作标志(0:新建 1:编辑 2:查询 3:审核)
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// 主表
        /// </summary>
        public JXC_Trd_LOMain Model { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDel { get; set; }

        #region 私有成员

        /// <summary>
        /// Bill service used by every handler below: it counts, queries, adds, updates, deletes and
        /// audits bill headers and rows, and on audited bills also writes the batch and adjustment
        /// records passed to it.
        /// </summary>
        JXC_Trd_LOService loService = new JXC_Trd_LOService();
        /// <summary>
        /// Trade service for good records, batch lookups, stock shortfall checks, supervision-code
        /// repeat checks, code-to-good mappings and the code report file.
        /// </summary>
        TradeService trdService = new TradeService();
        /// <summary>
        /// Supplies server time through GetNow, the highest existing bill number for a prefix, and
        /// single-field updates by table name and where clause.
        /// </summary>
        CommonService commonService = new CommonService();
        /// <summary>
        /// Code-to-good mappings returned by the web service lookup in txtMonCode_Leave; ByGood
        /// reads pack data from its first entry and stores the list once a good is matched.
        /// </summary>
        List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();
        /// <summary>
        /// 保存待添加的商品列表
        /// </summary>
        private List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();
        int retailStkQtk = 0;
        int stkQty = 0;
        /// <summary>
        /// Good currently bound to the detail group. cbUnit_SelectedIndexChanged reads its prices.
        /// cbBatchNo_SelectedIndexChanged overwrites its date accuracies for the chosen batch, and
        /// GetListModelFromFrm and ValidateList read them back from here. BindGoodInfo compares its
        /// GoodCode to skip rebinding the same good, and ResetFrm replaces it with an empty
        /// instance.
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        /// <summary>
        /// Maps loss reason keys to display text; GetDic fills it, and the grid's cell formatting
        /// reads it for the LoReason column.
        /// </summary>
        Hashtable htLoReason = new Hashtable();
        /// <summary>
        /// The part of the scanned code that matched, or was last tried against, the mapping table.
        /// btnSaveGood_Click stores it with the code record, and ByGood passes it to frmImport.
        /// </summary>
        string monCodeDrgFlag = "";
        private CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Rights loaded in LoadEdit. The add, edit, delete and audit buttons, and the audit state
        /// set in ResetFrm, all depend on it, so it stays empty until LoadEdit runs.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        #endregion

        #region 构造方法

        /// <summary>
        /// Only builds the controls; permissions, combo items and the bill itself are loaded later
        /// by LoadEdit.
        /// </summary>
        public UcLOEdit()
        {
            InitializeComponent();
        }

        private void UcLOEdit_Load(object sender, EventArgs e)
        {
            // Puts the cursor on the bill time on first load; LoadEdit later moves focus again by
            // its own rules.
            CommonUtil.SetControlFocus(this.dateEnterTime);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindGoodList()
        {
            // Starts empty, so a blank bill number clears the grid instead of querying rows with
            // no number filter.
            List<JXC_Trd_LOList> listData = new List<JXC_Trd_LOList>();
            if (!string.IsNullOrEmpty(txtLoNo.Text.Trim()))
            {
                // Filters by bill number with quotes doubled by SqlText, and orders by the grid's
                // Sort pair; with the designer value {CreateTime, null} the order string is
                // "CreateTime ".
                string str = string.Format(" LoNo ='{0}' ", SqlText(txtLoNo.Text.Trim()));
                listData = loService.GetLOList(str, this.dgvLOList.Sort[0] + " " + this.dgvLOList.Sort[1]);
            }
            // Replaces the grid's data source. The audit, delete, code and sum methods read it
            // back as List<JXC_Trd_LOList>, so it must stay that type.
            this.dgvLOList.DataSource = listData;
        }

        /// <summary>
        /// 双击行处理
        /// </summary>
        private void dgvLOList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored; a data row opens the same
            // dialog as the edit button.
            if (e.RowIndex < 0) return;
            btnEdit_Click(null, null);
        }

        private void dgvLOList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Looks the ChkState column up by name, since column settings may hide or move it;
                // a null or false value shows 未审核.
                if (dgvLOList.Columns["ChkState"] != null && dgvLOList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                        e.Value = "未审核";
                    else
                        e.Value = "已审核";
                }
                else if (dgvLOList.Columns[e.ColumnIndex].Name == "IsRetailUnit" || dgvLOList.Columns[e.ColumnIndex].Name == "IsPass")
                {
                    // These flags show 是 only when the value converts to true; null shows 否.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                        e.Value = "是";
                    else
                        e.Value = "否";
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    // Type codes are turned into names through Global; empty values are left
                    // unchanged.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        e.Value = Global.GetLOType(Convert.ToInt32(e.Value));
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "LoReason")
                {
                    // Reason keys become text through htLoReason, so GetDic must have filled the
                    // table before the grid is shown.
                    CommonHandle.SetCellValue(e, htLoReason);
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                }
            }
            catch (Exception ex)
            {
                // A formatting failure is logged and shown, and the cell keeps whatever value it
                // had reached.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        /// <summary>
        /// 获得数据字典值
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService cbo = new ComboBoxItemService();
            // Loads the LoReason dictionary into htLoReason; BindCmBox loads the same key list
            // again for the reason combo box.
            List<ComboBoxItem> list = cbo.GetKeyList(0, "LoReason");
            CommonHandle.FillHashTable(list, htLoReason);
        }

        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                // Only codes that are linked to a bill row (TrdID set) can be deleted from the
                // panel.
                if (ucMonCode1.Model == null || string.IsNullOrEmpty(ucMonCode1.Model.TrdID)) return;
                JXC_Trd_MonCode model = (JXC_Trd_MonCode)ucMonCode1.Model;
                if (CommonUtil.ShowQuestion("是否删除监管码:" + model.MonCode + "?"))
                {
                    // DeleteMonCode removes the whole bill row tied to this code, and only when
                    // the row's quantity equals the code's quantity.
                    DeleteMonCode(model);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "删除监管码商品失败!", ex, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(dgvLOList);
                // Column layout is stored under the key "UcLOEdit_dgvLOList"; LoadEdit reapplies
                // it with the same key.
                frm.OuterDgvName = "UcLOEdit_" + dgvLOList.Name;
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

        /// <summary>
        /// 新增损益单(按条件清空操作缓存)
        /// </summary>
        private void btnAddMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing Model and setting Flag to 0 makes LoadEdit create a fresh header with
                // the next bill number.
                Model = null;
                Flag = 0;
                // Makes the audit button visible again for users with audit rights, since the edit
                // and audit modes hide it.
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    this.btnAudit.Visible = true;
                }
                LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "新增损益单失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存损益单
        /// </summary>
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            try
            {
                //调用保存损益单的方法
                bool b = SaveMain();
                // After a successful save the detail group becomes editable, because rows can only
                // be added to a bill that exists in the database.
                if (b)
                {
                    //按条件设置控件可编辑状态
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    CommonUtil.ShowInformation("保存成功！");
                    //按条件设置监管码是否为只读状态
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                    //按条件设置光标焦点
                    if (txtMonCode.ReadOnly)
                        CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                    else
                        CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "保存损益单失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存损益单明细
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows need a saved header: the bill number in txtLoNo must already exist in the
                // database, otherwise focus returns to the code box.
                if (StkNoExist() == false)
                {
                    CommonUtil.ShowWarning("请先保存损溢单");
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                    return;
                }
                if (ValidateList() == false)
                    return;

                //获取主表和明细表实体
                Model = GetMainModelFromFrm();
                // The row is built from the detail group after Model has been refreshed from the
                // header fields, including ChkState taken from lbChkState. The header total then
                // moves by quantity times price. For a loss (LoType 0) of 3 at 2.50 it drops by
                // 7.50, and for an overflow (LoType 1) it rises by 7.50.
                JXC_Trd_LOList listModel = GetListModelFromFrm();

                //按医药类型设置损溢单总额(0:报损 1:报溢)
                if (listModel.LoType == 0)
                    Model.TotalAmt = Model.TotalAmt - ((decimal)listModel.Quantity * listModel.Price);
                else if (listModel.LoType == 1)
                    Model.TotalAmt = Model.TotalAmt + ((decimal)listModel.Quantity * listModel.Price);

                // A code record is filled only when a code was typed. It links to the row ID and
                // bill number, carries the row quantity, the good code and the matched part in
                // monCodeDrgFlag, and IsMonCode marks the header as carrying codes.
                JXC_Trd_MonCode monModel = new JXC_Trd_MonCode();
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                {
                    monModel.TrdNo = Model.LoNo;
                    monModel.TrdID = listModel.ID;
                    monModel.MonCode = txtMonCode.Text.Trim();
                    monModel.Quantity = listModel.Quantity;
                    monModel.MonCodeDrgFlag = monCodeDrgFlag;
                    monModel.GoodCode = listModel.GoodCode;
                    Model.IsMonCode = true;
                }
                // An audited bill changes stock at once. The stock check runs first, then the row
                // is written together with batch and adjustment records built with flag 4. An
                // unaudited bill only stores the row and its code.
                if (Model.ChkState)
                {
                    //验证损溢单保存商品是否超出库房库存数量
                    if (!ValidateGoodQuanty(new List<JXC_Trd_LOList>() { listModel }))
                        return;
                    //按医药类型调整批次库存
                    JXC_Good_Batch batch = GetBatchModel(listModel, 4);
                    //按医药类型调整批次库存
                    JXC_Trd_StkAdjust ajust = GetAdjustModel(listModel, 4);
                    //调用保存损益单明细的方法(审核后报损、报溢)
                    loService.AdjAddLOModel(Model, listModel, batch, ajust, monModel);
                }
                else
                {
                    //调用保存损益单明细的方法(审核前报损、报溢)
                    //添加到损溢单明细(数据库操作)
                    loService.AddLOModel(Model, listModel, monModel);
                }
                // The new row is appended to the grid in memory rather than reloaded, and the
                // detail group is then cleared for the next scan.
                txtTotalAmt.Text = Model.TotalAmt.ToString();
                //添加到损溢单明细(显示至界面)
                dgvLOList.AddRow(dgvLOList.RowCount, listModel);
                //确定光标焦点位置
                dgvLOList.SetCurrentRow(dgvLOList.RowCount - 1);
                //绑定监管码
                if (!string.IsNullOrEmpty(monModel.MonCode))
                {
                    // The code panel is refreshed only when this row carried a code.
                    ucMonCode1.strTrdNo = Model.LoNo;
                    ucMonCode1.BindMonCode();
                }
                //重置
                ResetFrm();
                CommonHandle.SetMonCodeFocus(txtMonCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "添加损溢商品失败!", ex, true);
            }
        }

        /// <summary>
        /// 审核损益单
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty bill is not audited; focus still returns to the bill number.
                if (dgvLOList.RowCount > 0)
                {
                    if (CommonUtil.ShowQuestion("损溢单审核后不能修改，是否继续？"))
                    {
                        //获取主表实体
                        JXC_Trd_LOMain mainModel = GetMainModelFromFrm();

                        // When Model is set, mainModel is that same object, because
                        // GetMainModelFromFrm updates and returns Model; Audit is therefore given
                        // the refreshed header. The rows are read from the grid's
                        // List<JXC_Trd_LOList> data source.
                        List<JXC_Trd_LOList> listTemp = dgvLOList.DataSource as List<JXC_Trd_LOList>;

                        //验证损溢单保存商品是否超出库房库存数量
                        if (!ValidateGoodQuanty(listTemp))
                            return;

                        //按医药类型调整批次库存
                        List<JXC_Good_Batch> lstBatches = new List<JXC_Good_Batch>();
                        // Builds one batch change per row. Flag 3 keeps GetBatchModel's sign (loss
                        // negative, overflow positive), because only flag 6 reverses it. After the
                        // audit, btnAddMain_Click starts a new bill.
                        foreach (JXC_Trd_LOList loList in listTemp)
                        {
                            lstBatches.Add(GetBatchModel(loList, 3));
                        }
                        //调用损益单审核的方法
                        loService.Audit(Model, lstBatches);
                        //重置
                        btnAddMain_Click(null, null);
                    }
                }
                CommonUtil.SetControlFocus(txtLoNo);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损益单审核失败!", ex, true);
            }
        }

        /// <summary>
        /// 损益单审批
        /// </summary>
        private void btnAppro_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on the current row; when no row can be read the model is null and nothing
                // happens.
                JXC_Trd_LOList loList = dgvLOList.GetModelByRow<JXC_Trd_LOList>(dgvLOList.CurrentRow);
                if (loList != null)
                {
                    //实例化<损溢单审批>窗体
                    frmLOAppro frm = new frmLOAppro();
                    //获取损溢清单实体
                    frm.loListModel = loList;
                    //设置窗体模式框
                    DialogResult dr = frm.ShowDialog();
                    // On OK the dialog's edited row replaces the current grid row in place.
                    if (dr == DialogResult.OK)
                    {
                        //实体赋值
                        dgvLOList.UpdateRow(dgvLOList.CurrentRow.Index, frm.loListModel);
                    }
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "盘点单审批出错!", ex, true);
            }
        }

        /// <summary>
        /// 重置(清除编辑框操作缓存)
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears only the detail group, then puts focus on the good code when codes are
                // read-only, or on the code box otherwise.
                ResetFrm();
                if (txtMonCode.ReadOnly)
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                else
                    CommonHandle.SetMonCodeFocus(txtMonCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损益单重置失败!", ex, true);
            }
        }

        /// <summary>
        /// 编辑损益单明细
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            #region 判断
            //判断当前dgvLOList对象可用的行数
            if (dgvLOList.Rows.Count == 0) return;
            //判断当前dgvLOList对象的行为空,退出
            if (dgvLOList.CurrentRow == null) return;
            #endregion
            try
            {
                //获取损溢单明细实体
                JXC_Trd_LOList loList = dgvLOList.GetModelByRow<JXC_Trd_LOList>(dgvLOList.CurrentRow);
                // Model is refreshed from the header before the dialog opens, so frmLOGood gets
                // the current total and audit state. Its flag is 2 for an audited bill and 0
                // otherwise.
                if (loList != null)
                {
                    //获取损溢单主表实体
                    Model = GetMainModelFromFrm();
                    //实例化<损益单商品编辑器>窗体
                    frmLOGood frm = new frmLOGood();
                    //判断损益单主表是否已审核
                    if (Model.ChkState)
                        frm.flag = 2;
                    else
                        frm.flag = 0;
                    //获取损溢单主表实体
                    frm.mainModel = Model;
                    //获取损溢单明细实体
                    frm.listModel = loList;
                    //设置窗体模式框
                    DialogResult dr = frm.ShowDialog();
                    // On OK the dialog's header replaces Model and its total is shown. A null row
                    // means the dialog deleted it, so the grid row is removed; otherwise it is
                    // updated.
                    if (dr == DialogResult.OK)
                    {
                        this.txtTotalAmt.Text = frm.mainModel.TotalAmt.ToString();
                        this.Model = frm.mainModel;
                        if (frm.listModel == null)
                            dgvLOList.RemoveRow(dgvLOList.CurrentRow.Index);
                        else
                            dgvLOList.UpdateRow(dgvLOList.CurrentRow.Index, frm.listModel);
                    }

                    // Codes are rebound after the dialog closes, whether or not it was confirmed,
                    // as long as codes are in use.
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        //绑定监管码
                        ucMonCode1.strTrdNo = Model.LoNo;
                        ucMonCode1.BindMonCode();
                    }

                    // Auditing needs at least one row, so an emptied grid disables the audit
                    // button.
                    if (dgvLOList.RowCount == 0)
                        btnAudit.Enabled = false;

                    //确定光标焦点位置
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑损益单商品出错!", ex, true);
            }
        }

        /// <summary>
        /// 删除损益单明细
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                //判断当前dgvLOList对象可用的行数,判断当前dgvLOList对象的行为空,退出
                if (dgvLOList.Rows.Count == 0) return;
                if (dgvLOList.CurrentRow == null) return;
                //获取当前首选行的损溢单明细实体
                JXC_Trd_LOList listModel = dgvLOList.GetModelByRow<JXC_Trd_LOList>(dgvLOList.CurrentRow);
                // If the code grid holds at most one row, the header is marked as carrying no
                // codes before the row goes.
                if (CommonUtil.ShowQuestion("将删除商品" + listModel.GoodName + listModel.Quantity + listModel.Unit + ",是否继续?"))
                {
                    //判断ucMonCode1控件中的dgvMonCode对象可用行数(监管码行数)
                    if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count <= 1)
                        //设置损益单主表实体中的是否使用监管码验证字段(是否使用监管码 : true/false)
                        Model.IsMonCode = false;

                    // Rows store a signed total (negative for a loss, as CalcSum gives), so both
                    // branches subtract it: deleting a loss row of -7.50 from a header total of
                    // -20 leaves -12.50. On an audited bill, deleting an overflow row takes stock
                    // back out, so that quantity is checked first, and flag 6 reverses the batch
                    // and adjustment signs.
                    if (Model.ChkState)
                    {
                        if ((listModel.LoType == 1) && !ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName,
                            listModel.BatchNo, listModel.Quantity))
                            return;
                        //设置损益单主表实体中的损益单总额(LoType=0:报损 LoType=1:报溢)
                        if (listModel.LoType == 1)
                            Model.TotalAmt = Model.TotalAmt - listModel.TotalAmt;
                        else if (listModel.LoType == 0)
                            Model.TotalAmt = Model.TotalAmt - listModel.TotalAmt;
                        //按医药类型调整批次库存
                        JXC_Good_Batch batch = GetBatchModel(listModel, 6);
                        //按医药类型调整批次库存
                        JXC_Trd_StkAdjust ajust = GetAdjustModel(listModel, 6);
                        //调用删除损益单明细的方法(审核后报损、报溢)
                        loService.AdjDelLOModel(Model, listModel, batch, ajust);
                    }
                    else
                    {
                        //设置损益单主表实体中的损益单总额(LoType=0:报损 LoType=1:报溢)
                        if (listModel.LoType == 1)
                            Model.TotalAmt = Model.TotalAmt - listModel.TotalAmt;
                        else if (listModel.LoType == 0)
                            Model.TotalAmt = Model.TotalAmt - listModel.TotalAmt;
                        //调用删除损益单明细的方法(审核前报损、报溢)
                        //从损益单明细中删除(数据库操作)
                        loService.DelLOModel(Model, listModel);
                    }
                    //从损益单明细中删除(显示至界面)
                    this.txtTotalAmt.Text = Model.TotalAmt.ToString();
                    // The grid row is removed in memory; the shown header total comes from the
                    // updated Model.
                    dgvLOList.RemoveRow(dgvLOList.CurrentRow.Index);

                    if (Global.GetInstance().IsUseMonCode)
                    {
                        //绑定监管码
                        ucMonCode1.strTrdNo = Model.LoNo;
                        ucMonCode1.BindMonCode();
                    }
                    if (dgvLOList.RowCount == 0)
                        btnAudit.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单商品删除失败!", ex, true);
            }
        }

        /// <summary>
        /// 生成监管码文件（A报损 Y报溢 lo损溢）
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                // Does nothing unless supervision codes are enabled.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_LOMain mainModel = Model;
                    // Uses the rows currently in the grid, producing one report entry per row.
                    List<JXC_Trd_LOList> lstLOList = dgvLOList.DataSource as List<JXC_Trd_LOList>;
                    List<MonCodeInfo> lstMonInfo = ConvToMonCodeInfo(mainModel, lstLOList);
                    // The file is built for this bill number under type SY; only on success is
                    // IsBuildMCDFile set to true for this bill, otherwise a failure message is
                    // shown.
                    if (trdService.BuildMonCodeFile(mainModel.LoNo, "SY",lstMonInfo) == false)
                    {
                        CommonUtil.ShowInformation("监管码上报文件生成失败！");
                    }
                    else
                    {
                        commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true",
                                                string.Format("LoNo='{0}'", SqlText(mainModel.LoNo)));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }
        }

        /// <summary>
        /// 主表、明细实体转换
        /// </summary>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_LOMain model, List<JXC_Trd_LOList> list)
        {
            // Maps each row to a report entry. The code, batch and manufacture date come from the
            // row. The actor comes from the header's MakerID, empty when it is null, and the time
            // from AdjSubmitTime. Order and count follow the row list, and an empty list gives an
            // empty result.
            List<MonCodeInfo> lstInfos = new List<MonCodeInfo>();
            foreach (JXC_Trd_LOList subModel in list)
            {
                lstInfos.Add(new MonCodeInfo()
                {
                    Code = subModel.MonCode, Actor = model.MakerID != null ? model.MakerID.ToString() : "",
                    ActDate = model.AdjSubmitTime.ToString(),
                    CorpOrderID = "", CorpProductID = "",
                    CorpBatchNo = subModel.BatchNo, ProduceDate = subModel.MftDate.ToString()
                });
            }
            return lstInfos;
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in the parent's tab order, with the special
            // cases below.
            if (e.KeyCode == Keys.Enter)
            {
                Control c = sender as Control;
                Control oldc = c.Parent.GetNextControl(c, true);
                if (oldc != null)
                {
                    // A disabled control is skipped by repeating the step from it, so several
                    // disabled controls in a row are passed over one by one.
                    if (!oldc.Enabled)
                    {
                        control_KeyDown(oldc, e);
                        return;
                    }
                    else if (oldc is GoodSelectControl)
                    {
                        // The good selector gets focus on its code box. When its select button is
                        // disabled because a scanned code already chose the good, focus jumps to
                        // the loss type instead.
                        goodSelectControl1.txtGoodCode.Select();
                        if (!goodSelectControl1.btnSelectGood.Enabled)
                            CommonUtil.SetControlFocus(cbLoType);
                    }
                    else if (oldc.Name.Equals("txtResult") && Global.GetInstance().IsQuickSave)
                    {
                        // With quick save, txtResult and txtRemark are passed over. In gbMain the
                        // order is dateEnterTime (1), txtResult (2), txtRemark (8), btnSaveMain
                        // (9), so Enter on the time lands on the save button.
                        control_KeyDown(oldc, e);
                    }
                    else if (oldc.Name.Equals("txtRemark") && Global.GetInstance().IsQuickSave)
                    {
                        control_KeyDown(oldc, e);
                    }
                    else if (oldc.Name.Equals("txtPrice") && Global.GetInstance().IsQuickSave)
                    {
                        // With quick save, Enter on the quantity skips the price and moves to the
                        // control after cbLoReason (TabIndex 10), which is btnSaveGood (11).
                        control_KeyDown(cbLoReason, e);
                    }
                    else
                    {
                        // Clears earlier validation marks before moving on.
                        error.Clear();
                        CommonUtil.SetControlFocus(oldc);
                    }
                }
            }
        }

        #region 验证监管码
        /// <summary>
        /// 验证监管码
        /// </summary>
        private JXC_Trd_MonCode CheckMonCode(string strMonCode)
        {
            // Searches the codes already attached to this bill, as bound in the code panel, using
            // an exact case-sensitive match; returns null when none match or the panel is empty.
            List<JXC_Trd_MonCode> lst = ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
            if (lst != null && lst.Count > 0)
            {
                foreach (JXC_Trd_MonCode m in lst)
                {
                    if (m.MonCode.Equals(strMonCode))
                    {
                        return m;
                    }
                }
            }
            return null;
        }

        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                {
                    // A code shorter than MonCodeMinLength needs confirmation; declining clears it
                    // and keeps focus here.
                    if (txtMonCode.Text.Trim().Length <
                        Global.GetInstance().MonCodeMinLength)
                    {
                        if (MessageBox.Show("监管码小于20位，是否继续？", "系统提示", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                            != DialogResult.Yes)
                        {
                            txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(txtMonCode);
                            return;
                        }
                    }

                    JXC_Trd_MonCode mnModel = CheckMonCode(txtMonCode.Text.Trim());

                    // A code already on this bill offers deletion of the code and its row;
                    // declining clears the box.
                    if (mnModel != null)//单据中已存在监管码
                    {
                        if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + mnModel.MonCode + "是否删除该监管码?"))
                        {
                            DeleteMonCode(mnModel);
                        }
                        else
                        {
                            txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(txtMonCode);
                        }
                    }
                    else
                    {
                        string retMsg;
                        // A code already used elsewhere for type SY needs confirmation, with the
                        // message supplied by the service; declining clears it.
                        if (trdService.IsMonCodeRepeat(txtMonCode.Text.Trim(), "SY", out retMsg))
                        {
                            if (MessageBox.Show(retMsg, "系统提示", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                                != DialogResult.Yes)
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                        }
                        //取监管码中的有效字符串
                        if (txtMonCode.Text.Trim().Length >=
                            Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                        {
                            // Tries three lengths from MoncodeStartIndex, first short, then
                            // normal, then long. Each longer length is tried only while no mapping
                            // has been found and the code is long enough. With start 1 and short
                            // length 5, "ABCDEFGH" gives "BCDEF"; if that maps to nothing, the
                            // normal length is cut next.
                            monCodeDrgFlag = txtMonCode.Text.Substring(
                                    Global.GetInstance().MoncodeStartIndex,
                                    Global.GetInstance().MonCodeShortLength);
                            //根据监管码信息带出唯一商品
                            List<JXC_B_MonCodeMap> lstMonCodeMap = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                            if ((lstMonCodeMap == null || (lstMonCodeMap != null && lstMonCodeMap.Count == 0)) &&
                                txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex +
                                Global.GetInstance().MonCodeLength)
                            {
                                monCodeDrgFlag = txtMonCode.Text.Substring(
                                    Global.GetInstance().MoncodeStartIndex,
                                    Global.GetInstance().MonCodeLength);
                                lstMonCodeMap = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                            }
                            if ((lstMonCodeMap == null || (lstMonCodeMap != null && lstMonCodeMap.Count == 0)) &&
                               txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex +
                                Global.GetInstance().MonCodeLongLength)
                            {
                                monCodeDrgFlag = txtMonCode.Text.Substring(
                                    Global.GetInstance().MoncodeStartIndex,
                                    Global.GetInstance().MonCodeLongLength);
                                lstMonCodeMap = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                            }
                            // With mappings found, a single mapping queries its one standard code,
                            // and several are joined with or.
                            if (lstMonCodeMap != null && lstMonCodeMap.Count > 0)
                            {
                                JXC_Good_BaseInfo singlemodel = new JXC_Good_BaseInfo();
                                List<JXC_Good_BaseInfo> lstBaseInfo = new List<JXC_Good_BaseInfo>();
                                string strQuery = "";
                                //监管码中有唯一GoodStdCode对应
                                if (lstMonCodeMap.Count == 1)
                                {
                                    // One matching good is taken directly; several open
                                    // frmQueryGood limited to the same filter; none sets an error
                                    // on the code box and stops.
                                    strQuery = string.Format(" GoodStdCode = '{0}' ", SqlText(lstMonCodeMap[0].GoodStdCode));
                                    lstBaseInfo = trdService.GetGoodList(strQuery, "");
                                    if (lstBaseInfo == null || lstBaseInfo.Count <= 0)
                                    {
                                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        return;
                                    }
                                    else if (lstBaseInfo.Count == 1)
                                        singlemodel = lstBaseInfo[0];
                                    else
                                    {
                                        frmQueryGood frm = new frmQueryGood();
                                        frm.qfFilter = strQuery;
                                        frm.UseSearch = false;
                                        if (frm.ShowDialog() != DialogResult.OK)
                                        {
                                            CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                            return;
                                        }
                                        else
                                            singlemodel = frm.Model;
                                    }
                                }
                                else
                                {
                                    foreach (JXC_B_MonCodeMap map in lstMonCodeMap)
                                    {
                                        strQuery += string.Format(" GoodStdCode = '{0}' or", SqlText(map.GoodStdCode));
                                    }
                                    // Drops the trailing " or" (3 characters): for codes A and B
                                    // the filter " GoodStdCode = 'A' or GoodStdCode = 'B' or" ends
                                    // at 'B'. When no or was added, the filter becomes empty.
                                    strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";

                                    lstBaseInfo = trdService.GetGoodList(strQuery, "");
                                    if (lstBaseInfo == null || lstBaseInfo.Count <= 0)
                                    {
                                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        return;
                                    }
                                    else if (lstBaseInfo.Count == 1)
                                        singlemodel = lstBaseInfo[0];
                                    else
                                    {
                                        frmQueryGood frm = new frmQueryGood();
                                        frm.qfFilter = strQuery;
                                        frm.UseSearch = false;
                                        if (frm.ShowDialog() != DialogResult.OK)
                                        {
                                            CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                            return;
                                        }
                                        else
                                            singlemodel = frm.Model;
                                    }
                                }
                                // Pack level and rate come from the first mapping. The good
                                // selector is locked so the scanned good stays until
                                // txtMonCode_Enter unlocks it.
                                lbPackLevel.Text = lstMonCodeMap[0].PackLevel;
                                lbPackRate.Text = lstMonCodeMap[0].PackRate;
                                goodSelectControl1.txtGoodCode.ReadOnly = true;
                                goodSelectControl1.btnSelectGood.Enabled = false;
                                BindGoodInfo(singlemodel);
                                // Quantity defaults to the pack rate, which must parse as an
                                // integer; a rate of 1 also locks the quantity.
                                txtQuantity.Value = Convert.ToInt32(lstMonCodeMap[0].PackRate);

                                if (txtQuantity.Value == 1)
                                    txtQuantity.Enabled = false;
                            }
                            else
                            {
                                // With no mapping, the full code is looked up through the web
                                // service, which returns candidate goods and fills lstMap with new
                                // mappings.
                                XmlDocument doc = new XmlDocument();
                                lstMap = new List<JXC_B_MonCodeMap>();
                                object[] myParams = new object[] { "", "", "", "", "", "", "", txtMonCode.Text, 1, 500, "" };
                                doc = WebServiceSet.loadGoodInfo(myParams);
                                ListGood = WebServiceSet.GetBzGoods(doc, ref lstMap);
                                List<JXC_Good_BaseInfoTemp> ListGoodTemp = new List<JXC_Good_BaseInfoTemp>();  
                                if (ListGood.Count > 0)
                                {
                                    for (int i = 0; i < ListGood.Count; i++)
                                    {
                                        // Only candidates whose DataFrom is "1" go on to matching.
                                        if (ListGood[i].DataFrom == "1")
                                        {
                                            ListGoodTemp.Add(ListGood[i]);
                                        }
                                    }
                                   JXC_Good_BaseInfo  singlemodel = new JXC_Good_BaseInfo();
                                   List<JXC_Good_BaseInfo> lstBaseInfo = new List<JXC_Good_BaseInfo>();
                                   string strQuery = "";
                                   // The empty query, list and model only seed ByGood's
                                   // parameters; ByGood reassigns them locally, and the caller's
                                   // variables are not changed.
                                   ByGood(ListGoodTemp, strQuery, lstBaseInfo, singlemodel, lstMap);
                                }
                                else
                                {
                                    // An empty web result means the code is unknown, so an error
                                    // is set and focus returns to the code box.
                                    CommonUtil.SetError(error, txtMonCode, "监管码不存在！");
                                    CommonHandle.SetMonCodeFocus(txtMonCode);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据监管码带出商品出错!", ex, true);
            }
        }

        /// <summary>
        /// Finishes a web lookup. It matches candidate goods to local goods, stores the new
        /// mappings when the match is clear, and binds the chosen good. With no candidates it does
        /// nothing.
        /// </summary>
        private void ByGood(List<JXC_Good_BaseInfoTemp> ListGoodTemp, string strQuery, List<JXC_Good_BaseInfo> lstBaseInfo, JXC_Good_BaseInfo singlemodel, List<JXC_B_MonCodeMap> lstMap)
        {
            if (ListGoodTemp.Count > 0)
            {
                if (ListGoodTemp.Count == 1)
                {
                    // With one candidate, the mappings are stamped with the current time and
                    // stored first, then the first mapping's standard code selects the local good.
                    if (lstMap.Count > 0)
                    {
                        //商品匹配到后自动匹配监管码和商品StdCode
                        lstMap.ForEach(p => { p.CreateTime = DateTime.Now; });
                        bool b = trdService.AddMonCodeList(lstMap);
                    }
                    //监管码中有唯一GoodStdCode对应
                    strQuery = string.Format(" GoodStdCode = '{0}' ", SqlText(lstMap[0].GoodStdCode));
                    lstBaseInfo = trdService.GetGoodList(strQuery, "");
                    if (lstBaseInfo == null || lstBaseInfo.Count <= 0)
                    {
                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                        return;
                    }
                    else if (lstBaseInfo.Count == 1)
                        singlemodel = lstBaseInfo[0];
                    else
                    {
                        frmQueryGood frm = new frmQueryGood();
                        frm.qfFilter = strQuery;
                        frm.UseSearch = false;
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！"); return;
                        }
                        else
                            singlemodel = frm.Model;
                    }
                }
                else
                {
                    foreach (JXC_B_MonCodeMap map in lstMap)
                    {
                        strQuery += string.Format(" GoodStdCode = '{0}' or", SqlText(map.GoodStdCode));
                    }
                    strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                    lstBaseInfo = trdService.GetGoodList(strQuery, "");
                    // With several candidates, mappings are stored only when every candidate has a
                    // local good. Otherwise frmImport opens for this code, and any result other
                    // than Retry supplies the good.
                    if (ListGoodTemp.Count == lstBaseInfo.Count)
                    {
                        if (lstMap.Count > 0)
                        {
                            //商品匹配到后自动匹配监管码和商品StdCode
                            lstMap.ForEach(p => { p.CreateTime = DateTime.Now; });
                            bool b = trdService.AddMonCodeList(lstMap);
                        }
                        if (lstBaseInfo == null || lstBaseInfo.Count <= 0)
                        {
                            CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                            return;
                        }
                        else if (lstBaseInfo.Count == 1)
                            singlemodel = lstBaseInfo[0];
                        else
                        {
                            frmQueryGood frm = new frmQueryGood();
                            frm.qfFilter = strQuery;
                            frm.UseSearch = false;
                            if (frm.ShowDialog() != DialogResult.OK)
                            {
                                CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！"); return;
                            }
                            else
                                singlemodel = frm.Model;
                        }
                    }
                    else
                    {
                        frmImport frmim = new frmImport();
                        frmim.moncode = monCodeDrgFlag;
                        frmim.IsChecks = true;
                        if (frmim.ShowDialog() != DialogResult.Retry)
                        {
                            singlemodel = frmim.EntityGood;
                        }
                    }
                }
                // Same finish as the mapping path: pack data from the first mapping, good selector
                // locked, quantity from the pack rate.
                lbPackLevel.Text = lstMap[0].PackLevel;
                lbPackRate.Text = lstMap[0].PackRate;
                goodSelectControl1.txtGoodCode.ReadOnly = true;
                goodSelectControl1.btnSelectGood.Enabled = false;
                BindGoodInfo(singlemodel);
                txtQuantity.Value = Convert.ToInt32(lstMap[0].PackRate);

                if (txtQuantity.Value == 1)
                    txtQuantity.Enabled = false;
            }
        }

        private void txtMonCode_Enter(object sender, EventArgs e)
        {
            try
            {
                // Entering the code box starts a new scan: the old code is cleared and the locks
                // set by txtMonCode_Leave and ByGood are lifted.
                if (Global.GetInstance().IsUseMonCode == true)
                {
                    txtMonCode.Text = "";
                    goodSelectControl1.txtGoodCode.ReadOnly = false;
                    goodSelectControl1.btnSelectGood.Enabled = true;
                    txtQuantity.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择禁启用设置失败！", ex, false);
            }
        }

        /// <summary>
        /// 根据商品绑定商品信息
        /// </summary>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Binds only when the selector holds a good model, then sets the date pickers for
                // that good's type.
                JXC_Good_BaseInfo infoModel = goodSelectControl1.Model;
                if (infoModel != null)
                {
                    error.Clear();
                    BindGoodInfo(infoModel);
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
            }
        }

        /// <summary>
        /// 计算有效期
        /// </summary>
        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Needs both a good code and a batch number before looking the batch up.
                if (!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) &&
                    !string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
                {
                    //根据商品编码和批号显示生产日期,有效日期
                    JXC_Good_Batch batch = trdService.GetGoodBatchModel(goodSelectControl1.txtGoodCode.Text, cbBatchNo.Text);
                    // The batch's date accuracies are copied into baseInfoModel, because
                    // GetListModelFromFrm and ValidateList read them from there. Each accuracy
                    // also sets its picker's format and up-down style.
                    if (batch != null)
                    {
                        //用来控制生产日期输入框样式
                        baseInfoModel.MftDateAccuracy = batch.MftDateAccuracy;
                        baseInfoModel.ValidPeriodAccuracy = batch.ValidPeriodAccuracy;
                        //日期控件显示下拉按钮
                        dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(batch.MftDateAccuracy);
                        //日期控件显示格式
                        dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(batch.MftDateAccuracy);
                        //日期控件显示下拉按钮
                        dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(batch.ValidPeriodAccuracy);
                        //日期控件显示格式
                        dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(batch.ValidPeriodAccuracy);
                        //显示生产日期
                        if (batch.MftDate != null)
                        {
                            this.dateMftDate.Value = Convert.ToDateTime(batch.MftDate);
                            this.dateMftDate.Checked = true;
                        }
                        else
                            this.dateMftDate.Checked = false;
                        //显示有效日期
                        if (batch.UsefulDate != null)
                        {
                            // A batch with no date leaves that picker unchecked.
                            this.dateUseMonth.Value = Convert.ToDateTime(batch.UsefulDate);
                            this.dateUseMonth.Checked = true;
                        }
                        else
                            this.dateUseMonth.Checked = false;
                    }
                    else
                    {
                        // For an unknown batch, both pickers are reset to the current time.
                        this.dateMftDate.Value = DateTime.Now;
                        this.dateUseMonth.Value = DateTime.Now;
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
            }
        }

        /// <summary>
        /// 改变数量
        /// </summary>
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The row total is recomputed on every quantity change.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex, true);
            }
        }

        private void cbLoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A type change resets the unit to the first entry and recomputes the total, since
            // CalcSum's sign depends on the type.
            if (cbUnit.Items.Count > 0)
            {
                cbUnit.SelectedIndex = 0;
                this.txtQuantity_ValueChanged(null, null);
            }
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is the retail unit (Value "1" from BindGoodInfo): it takes the retail
                // purchase price, the retail batches and the retail check box. Index 0 is the
                // whole unit. Any other index, such as no selection, clears the batch list and the
                // price.
                if (cbUnit.SelectedIndex == 1)
                {
                    if (baseInfoModel != null)
                    {
                        txtPrice.Value = baseInfoModel.NewRetailPurcPrice;
                    }
                    BindBatch(true);
                    this.cbIsRetailUnit.Checked = true;
                }
                else if (cbUnit.SelectedIndex == 0)
                {
                    if (baseInfoModel != null)
                    {
                        txtPrice.Value = baseInfoModel.NewPurcPrice;
                    }
                    BindBatch(false);
                    this.cbIsRetailUnit.Checked = false;
                }
                else
                {
                    this.cbIsRetailUnit.Checked = false;
                    cbBatchNo.DataSource = null;
                    this.txtPrice.Value = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex, true);
            }
        }

        public void BindBatch(bool isRetail)
        {
            ComboBoxItemService cbo = new ComboBoxItemService();
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            string str = "";
            // With no loss types bound yet, as before BindCmBox runs, there is no batch list.
            if (cbLoType.Items.Count == 0)
            {
                cbBatchNo.DataSource = null;
                return;
            }
            // Unless negative stock is allowed, only batches with stock in the chosen unit are
            // listed.
            if (isRetail)
            {
                if (!Global.GetInstance().CanNgtvStk)
                    str = " RetailsStkQty>0";
            }
            else
            {
                if (!Global.GetInstance().CanNgtvStk)
                    str = " StkQty>0";
            }
            list = cbo.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, str);
            cbBatchNo.DataSource = list;
            cbBatchNo.DisplayMember = "Text";
            cbBatchNo.ValueMember = "Value";
            // The first batch is selected, which lets cbBatchNo_SelectedIndexChanged fill the
            // dates.
            if (list.Count > 0)
                cbBatchNo.SelectedIndex = 0;
        }

        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The retail box follows the unit, so its change recomputes the row total.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex, true);
            }
        }

        private void txtRetailPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex, true);
            }
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Price changes, including those made by unit or good binding, recompute the row
                // total.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex, true);
            }
        }
        #endregion

        #region 修改商品,商品管理

        private void btnEditGood_Click(object sender, EventArgs e)
        {
            // Needs a selected row; that row's good is loaded fresh by code and opened for editing
            // in frmGoodDetail, and the grid is not reloaded afterwards.
            if (dgvLOList.Rows.Count == 0 || dgvLOList.CurrentRow == null)
            {
                CommonUtil.ShowWarning("请选择要修改的商品！");
                return;
            }
            JXC_Trd_LOList trdLO = dgvLOList.GetModelByRow<JXC_Trd_LOList>(dgvLOList.CurrentRow);
            JXC_Good_BaseInfo goodInfo = trdService.GetBaseInfoModel(trdLO.GoodCode);
            frmGoodDetail frm = new frmGoodDetail()
            {
                OperType = 1,
                IsCanContinue = false,
                EntityGoodInfo = goodInfo
            };
            DialogResult dr = frm.ShowDialog();
        }

        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            // Opens the full goods manager modally and maximised.
            Form frm = new frmGoodInfo();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
        }

        #endregion
        #endregion

        #region 方法
        /// <summary>
        /// 初始化状态下的控件属性
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                this.Size = new Size(793, 468);
                //初始化权限
                permissions = commonHandle.GetPermissionsByCode("0206");
                // Buttons start disabled in the designer and are enabled only by matching rights;
                // add and edit rights both enable saving the header and rows.
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAddMain.Enabled = true;
                    btnSaveMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = true;
                    btnSaveMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }
                goodSelectControl1.State = 5;

                // Price and row total show the configured number of price decimals.
                this.txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                this.txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;

                // The bill time is editable only when the setting allows it.
                dateEnterTime.Enabled = Global.GetInstance().IsAllowEditTime;

                StyleSet.SetDataGridView(dgvLOList);

                //获取数据字典
                GetDic();

                this.error.Clear();

                //绑定combox控件
                BindCmBox();

                //设置列选定
                frmSetDgvCol.RefreshCoulums(dgvLOList, "UcLOEdit_" + dgvLOList.Name, StyleSet.dgvWidth_Emb); 

                //按条件设置光标焦点
                if (dateEnterTime.Enabled)
                    CommonUtil.SetControlFocus(dateEnterTime);
                else
                {
                    // Without an editable time, focus goes to the save button under quick save,
                    // otherwise to the result box.
                    if (Global.GetInstance().IsQuickSave)
                        CommonUtil.SetControlFocus(btnSaveMain);
                    else
                        CommonUtil.SetControlFocus(txtResult);
                }

                //根据Flag类型设置控件的可用状态
                if (Flag == 0)
                {
                    // For a new bill, the detail group is locked until the header is saved, audit
                    // is off, and a new Model gets the next bill number. The form is first cleared
                    // with an empty header, then the check below binds Model and shows the new
                    // number.
                    CommonUtil.SetContainerReadEable(gbDetail, false);
                    btnAudit.Enabled = false;
                    this.Model = new JXC_Trd_LOMain();
                    Model.LoNo = this.GetNo();
                    BindMainModelToForm(new JXC_Trd_LOMain());
                }
                else if (Flag == 1)
                {
                    // In edit mode the add and audit buttons are hidden outside the tpEdit page,
                    // which needs the control to have a parent. The detail group opens, and the
                    // code box follows the code setting.
                    if (this.Parent.Name != "tpEdit")
                    {
                        btnAddMain.Visible = false;
                        btnAudit.Visible = false;
                    }
                    CommonUtil.SetControlFocus(dateEnterTime);
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                }
                else if (Flag == 2)
                {
                    // Query mode: nothing can be saved, added or reset.
                    btnSaveGood.Enabled = false;
                    btnAddMain.Visible = false;
                    btnSaveMain.Visible = false;
                    btnReset.Visible = false;
                }
                else if (Flag == 3)
                {
                    // Audit mode works like edit mode, but the audit button is always hidden.
                    if (this.Parent.Name != "tpEdit")
                    {
                        btnAddMain.Visible = false;
                    }
                    btnAudit.Visible = false;
                    CommonUtil.SetControlFocus(dateEnterTime);
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                }
                //绑定主表信息至界面
                if (this.Model != null && !string.IsNullOrEmpty(this.Model.LoNo))
                    this.BindMainModelToForm(Model);

                //绑定损溢单明细信息至界面
                BindGoodList();

                // The code panel shows the codes of the current bill number, so Model must be set
                // at this point.
                if (Global.GetInstance().IsUseMonCode)
                {
                    this.ucMonCode1.Visible = true;
                    //绑定监管码信息至界面
                    this.ucMonCode1.strTrdNo = Model.LoNo;
                    this.ucMonCode1.BindMonCode();
                }
                // Finally clears the detail group, which also sets the audit button from rights
                // and the row count.
                this.ResetFrm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损益单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 绑定主表信息模型到界面
        /// </summary>
        public void BindMainModelToForm(JXC_Trd_LOMain model)
        {
            // A null model clears the header fields.
            if (model == null)
                model = new JXC_Trd_LOMain();

            txtLoNo.Text = model.LoNo;
            // Times at or below the picker's MinDate, such as an unset DateTime, are skipped
            // because assigning them would throw; the picker keeps its previous value.
            if (model.EnterTime > this.dateEnterTime.MinDate)
                dateEnterTime.Value = Convert.ToDateTime(model.EnterTime);
            txtTotalAmt.Text = model.TotalAmt.ToString();
            txtRemark.Text = model.Remark;
            txtResult.Text = model.Result;

            // lbChkState holds the form's audit state: GetMainModelFromFrm and GetListModelFromFrm
            // read it back from its text.
            if (model.ChkState)
            {
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已审核";
            }
            else
            {
                this.lbChkState.Visible = false;
                this.lbChkState.Text = "未审核";
            }
        }

        /// <summary>
        /// 获取主表信息模型
        /// </summary>
        public JXC_Trd_LOMain GetMainModelFromFrm()
        {
            // Updates and returns the shared Model when it exists, so callers and Model see the
            // same changes; otherwise it fills a new header.
            JXC_Trd_LOMain model = new JXC_Trd_LOMain();
            if (Model != null)
                model = Model;
            model.LoNo = txtLoNo.Text.Trim();
            model.EnterTime = dateEnterTime.Value;
            // txtTotalAmt must hold a decimal; it is written only from Model.TotalAmt.
            model.TotalAmt = Convert.ToDecimal(txtTotalAmt.Text);
            model.ChkState = true;
            model.Remark = txtRemark.Text.Trim();
            model.MakerID = Global.GetInstance().UserInfo.ID;
            model.MakerName = Global.GetInstance().UserInfo.LoginName;
            // Maker, auditor and all three times are set to the current user and server time on
            // every call, including plain saves.
            DateTime enterTime = commonService.GetNow();
            model.MakeTime = enterTime;
            model.AuditorID = Global.GetInstance().UserInfo.ID;
            model.AuditorName = Global.GetInstance().UserInfo.LoginName;
            model.FirstChkTime = enterTime;
            model.AdjSubmitTime = enterTime;
            model.Result = txtResult.Text;
            // The earlier true is overwritten: the audit state comes from lbChkState's text.
            model.ChkState = lbChkState.Text.Equals("已审核");
            return model;
        }

        /// <summary>
        /// 绑定明细信息至界面
        /// </summary>
        public void BindListModelToForm(JXC_Trd_LOList model)
        {
            // The row ID rides in the good code box's Tag, so GetListModelFromFrm can return it
            // with the row.
            goodSelectControl1.txtGoodCode.Tag = model.ID;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            lbGoodStdCode.Text = model.GoodStdCode;
            txtStyle.Text = model.Style;
            txtDoesType.Text = model.DoesType;
            lbGoodType.Text = model.GoodType + "";
            txtDrugName.Text = model.DrugName;
            txtGoodName.Text = model.GoodName;
            txtFactory.Text = model.Factory;
            cbLoType.SelectedValueEX = model.LoType;
            cbUnit.Text = model.Unit;
            cbBatchNo.Text = model.BatchNo;
            // Null dates leave the pickers unchanged.
            if (model.MftDate != null)
            {
                this.dateMftDate.Value = Convert.ToDateTime(model.MftDate);
            }
            if (model.UsefulDate != null)
            {
                this.dateUseMonth.Value = Convert.ToDateTime(model.UsefulDate);
            }
            txtQuantity.Value = model.Quantity;
            cbIsRetailUnit.Checked = model.IsRetailUnit;
            txtPrice.Value = model.Price;
            txtTotalAmt_list.Value = model.TotalAmt;
            txtMonCode.Text = model.MonCode;
            lbPackLevel.Text = model.PackLevel + "";
            lbPackRate.Text = model.PackRate + "";
            cbLoReason.Text = model.LoReason;
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount + "";
            lbConvertRate.Text = model.ConvertRate + "";
            lbRetailRate.Text = model.RetailRate + "";
        }

        /// <summary>
        /// 获取明细信息模型
        /// </summary>
        public JXC_Trd_LOList GetListModelFromFrm()
        {
            JXC_Trd_LOList model = new JXC_Trd_LOList();
            // Takes the ID from the Tag set by BindListModelToForm; an empty Tag leaves the new
            // row's default ID.
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
                model.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            model.LoNo = txtLoNo.Text.Trim();
            model.LoNo = txtLoNo.Text.Trim();
            model.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            model.GoodStdCode = lbGoodStdCode.Text.Trim();
            model.Style = txtStyle.Text;
            // lbGoodType and lbRetailRate must hold integers, as BindGoodInfo or
            // BindListModelToForm provide.
            model.GoodType = Convert.ToInt32(lbGoodType.Text);
            model.DrugName = txtDrugName.Text.Trim();
            model.GoodName = txtGoodName.Text.Trim();
            model.Factory = txtFactory.Text.Trim();
            if (cbBatchNo.Text != null)
                model.BatchNo = cbBatchNo.Text.Trim();
            if (baseInfoModel != null)
            {
                // Type 5 goods take dates only when their pickers are checked, which
                // SetDateTimeStyle leaves unchecked. Other types always take both dates. All dates
                // are trimmed to the good's date accuracy as both a value and a text form.
                if (lbGoodType.Text != "5")
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                }
                else
                {
                    if (dateMftDate.Checked)
                    {
                        model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                        model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    }
                    if (dateUseMonth.Checked)
                    {
                        model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                        model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    }
                }
            }
            model.Quantity = Convert.ToInt32(txtQuantity.Value);
            // The 请选择 placeholder counts as no unit.
            model.Unit = cbUnit.Text.Equals("请选择") ? "" : cbUnit.Text;
            model.IsRetailUnit = cbIsRetailUnit.Checked;
            model.Price = txtPrice.Value;
            model.TotalAmt = txtTotalAmt_list.Value;
            model.MonCode = txtMonCode.Text.Trim();
            if (!string.IsNullOrEmpty(lbPackLevel.Text))
            {
                model.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());
            }
            if (!string.IsNullOrEmpty(lbPackRate.Text))
            {
                model.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }
            // Only an audited bill sets the row's ChkState; otherwise the row keeps its default.
            if (lbChkState.Text.Equals("已审核"))
            {
                model.ChkState = true;
            }
            // Time stamps come from Model, so Model must be set before this runs.
            model.FirstChkTime = this.Model.FirstChkTime;
            model.AdjSubmitTime = this.Model.AdjSubmitTime;
            model.EnterTime = dateEnterTime.Value;
            // Loss type and reason come from the combo boxes' selected values.
            model.LoType = this.cbLoType.SelectedValueEX_Int;
            model.LoReason = this.cbLoReason.SelectedValueEX_Str;
            model.GbCode = lbGbCode.Text;
            model.MinUnit = lbMinUnit.Text;
            if (!string.IsNullOrEmpty(lbMinUnitCount.Text))
            {
                model.MinUnitCount = Convert.ToInt32(lbMinUnitCount.Text);
            }
            if (!string.IsNullOrEmpty(lbConvertRate.Text))
            {
                model.ConvertRate = Convert.ToInt32(lbConvertRate.Text);
            }
            model.RetailRate = Convert.ToInt32(lbRetailRate.Text);
            model.DoesType = txtDoesType.Text;
            return model;
        }

        /// <summary>
        /// 行改变放弃提示
        /// </summary>
        public bool IsRowChange()
        {
            // Asks whether unsaved edits may be dropped; true means continue.
            return CommonUtil.ShowQuestion("将放弃未保存操作，是否继续？");
        }

        /// <summary>
        /// 主表信息验证
        /// </summary>
        public bool ValidateMain()
        {
            // Header validation only clears shown errors and always passes.
            this.error.Clear();
            return true;
        }

        /// <summary>
        /// 明细信息验证
        /// </summary>
        public bool ValidateList()
        {
            this.error.Clear();
            // A typed code must be at least MoncodeStartIndex + MonCodeLength characters long;
            // with start 1 and length 7 the minimum is 8.
            if (Global.GetInstance().IsUseMonCode && !string.IsNullOrEmpty(txtMonCode.Text.Trim()))
            {
                int monLength = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
                if (txtMonCode.Text.Trim().Length < monLength)
                {
                    CommonUtil.SetError(error, txtMonCode, "请输入监管码(大于" + monLength + "位)！");
                    return false;
                }
            }

            // Checks run in order and stop at the first failure, marking the control. They require
            // a good code that exists in the database, a batch, and a manufacture date not after
            // server time at the good's accuracy. They also require a chosen loss type, a nonzero
            // quantity and a unit.
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            else if (string.IsNullOrEmpty(cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;
            }
            else if (
                !CommonHandle.ValidateGoodDate(commonService.GetNow(), this.dateMftDate.Value,
                                               baseInfoModel.MftDateAccuracy, true))
            {
                CommonUtil.SetError(error, dateMftDate,
                                    string.Format("生产日期不能大于当前系统日期{0}，请重新录入！",
                                                  commonService.GetNow().ToString(this.dateMftDate.CustomFormat)));
                return false;
            }
            else if (string.IsNullOrEmpty(cbLoType.Text) || cbLoType.Text.Equals("请选择"))
            {
                CommonUtil.SetError(error, cbLoType, "请选择损溢类型！");
                return false;
            }
            else if (txtQuantity.Value == 0)
            {
                CommonUtil.SetError(this.error, txtQuantity, "数量不能为0!");
                return false;
            }
            else if (string.IsNullOrEmpty(cbUnit.Text))
            {
                CommonUtil.SetError(this.error, cbUnit, "请选择单位!");
                return false;
            }
            else
            {
                // A zero price passes only after confirmation; declining puts focus on the price.
                if (txtPrice.Value == System.Convert.ToDecimal(0))
                {
                    if (!(CommonUtil.ShowQuestion("价格为0，是否继续？")))
                    {
                        CommonUtil.SetControlFocus(txtPrice); return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// 验证保存至库存表的商品是否大于库存数量
        /// </summary>
        /// <param name="list">损益明细</param>
        public bool ValidateGoodQuanty(List<JXC_Trd_LOList> list)
        {
            string strReturn = "";
            // The key is "GoodCode,BatchNo,GoodName" and the value is {whole units, retail units}.
            // Losses add and overflows subtract, so each value is the net amount taken from stock.
            // A loss of 3 whole, a loss of 5 retail and an overflow of 2 whole for one batch give
            // {1, 5}.
            Dictionary<string, int[]> dict = new Dictionary<string, int[]>();

            #region 整理入库明细中相同商品加和数据
            foreach (JXC_Trd_LOList m in list)
            {
                if (dict.Keys.Contains(m.GoodCode + "," + m.BatchNo + "," + m.GoodName))
                {
                    if (m.LoType == 0)
                    {
                        dict[m.GoodCode + "," + m.BatchNo + "," + m.GoodName][0] += m.IsRetailUnit ? 0 : m.Quantity;
                        dict[m.GoodCode + "," + m.BatchNo + "," + m.GoodName][1] += m.IsRetailUnit ? m.Quantity : 0;
                    }
                    else if (m.LoType == 1)
                    {
                        dict[m.GoodCode + "," + m.BatchNo + "," + m.GoodName][0] -= m.IsRetailUnit ? 0 : m.Quantity;
                        dict[m.GoodCode + "," + m.BatchNo + "," + m.GoodName][1] -= m.IsRetailUnit ? m.Quantity : 0;
                    }
                }
                else
                {
                    if (m.LoType == 0)
                    {
                        dict.Add(m.GoodCode + "," + m.BatchNo + "," + m.GoodName,
                                   new int[] { m.IsRetailUnit ? 0 : m.Quantity, m.IsRetailUnit ? m.Quantity : 0 });
                    }
                    else if (m.LoType == 1)
                    {
                        dict.Add(m.GoodCode + "," + m.BatchNo + "," + m.GoodName,
                                   new int[] { m.IsRetailUnit ? 0 : -m.Quantity, m.IsRetailUnit ? -m.Quantity : 0 });
                    }
                }
            }
            #endregion

            // The service returns any shortfall as text; an empty string means the stock covers
            // the change.
            strReturn += trdService.ValidateGoodQuanty(dict);
            if (!String.IsNullOrEmpty(strReturn))
            {
                // When negative stock is not allowed, a shortfall is an error; otherwise the user
                // may confirm and continue.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    strReturn = "执行此操作将出现负库存:\r\n" + strReturn;
                    CommonUtil.ShowError(strReturn);
                    return false;
                }
                else
                {
                    strReturn = "执行此操作将出现负库存:\r\n" + strReturn + "是否继续？";
                    if (!CommonUtil.ShowQuestion(strReturn))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 验证保存至库存表的商品是否大于库存数量
        /// </summary>
        /// <param name="goodCode">商品编码</param>
        /// <param name="batchNo">批号</param>
        /// <param name="quanty">数量</param>
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty)
        {
            string strReturn = "";
            // Retail or whole unit is taken from the grid's current row rather than a parameter,
            // so the current row must be the row being checked, as in btnDel_Click.
            var item = dgvLOList.GetModelByRow<JXC_Trd_LOList>(dgvLOList.CurrentRow);
            strReturn += trdService.ValidateGoodQuanty(goodCode, goodName, batchNo,
                                                       item.IsRetailUnit, quanty);
            if (!String.IsNullOrEmpty(strReturn))
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    strReturn = "执行此操作将出现负库存:\r\n" + strReturn;
                    CommonUtil.ShowError(strReturn);
                    return false;
                }
                else
                {
                    strReturn = "执行此操作将出现负库存:\r\n" + strReturn + "是否继续？";
                    if (!CommonUtil.ShowQuestion(strReturn))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 获取编号
        /// </summary>
        public string GetNo()
        {
            // The prefix is SY plus the register number in at least two digits: register 3 gives
            // SY03 and 12 gives SY12. The highest stored number for that prefix is read from
            // JXC_Trd_LOMain, and GetBillNo builds the bill number from it.
            Object o = commonService.GetMaxBillNo("SY" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_LOMain", LOMainFieldEnum.LoNo.ToString());
            return CommonHandle.GetBillNo("SY" + Global.GetInstance().RegisterNo.ToString("D2"), o.ToString());
        }

        /// <summary>
        /// 计算合计金额(损益金额=进价*数量)
        /// </summary>
        public decimal GetSum()
        {
            // Adds up the signed row totals from the grid. A missing data source gives 0, and an
            // overflow is logged while the sum reached so far is returned.
            List<JXC_Trd_LOList> listTemp = dgvLOList.DataSource as List<JXC_Trd_LOList>;
            decimal sum = 0;
            if (listTemp != null)
            {
                try
                {
                    foreach (JXC_Trd_LOList temp in listTemp)
                    {
                        sum += temp.TotalAmt;
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
                }
            }
            return sum;
        }

        /// <summary>
        /// 计算合计金额(损溢金额=进价*数量)
        /// </summary>
        public decimal CalcSum()
        {
            decimal price = txtPrice.Value;
            int quantity = Convert.ToInt32(txtQuantity.Value);
            decimal total = 0;
            try
            {
                // The index follows BindCmBox: 0 请选择, 1 报损, 2 报溢. Price 2.50 and quantity 3 give
                // -7.50 for a loss and 7.50 for an overflow; with no type the total is 0.
                if (cbLoType.SelectedIndex == 1)
                    total = (decimal)0 - (price * (decimal)quantity);
                else if (cbLoType.SelectedIndex == 2)
                    total = (price * (decimal)quantity);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
            }
            return total;
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService cbo = new ComboBoxItemService();
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            // The placeholder comes first, so index 0 means no type; CalcSum and ResetFrm rely on
            // this order.
            list.Add(new ComboBoxItem() { Value = "-1", Text = "请选择" });
            list.Add(new ComboBoxItem() { Value = 0, Text = "报损" });
            list.Add(new ComboBoxItem() { Value = 1, Text = "报溢" });
            cbLoType.DataSource = list;
            cbLoType.DisplayMember = "Text";
            cbLoType.ValueMember = "Value";

            // Loss reasons come from the dictionary; ResetFrm selects index 0, so this list needs
            // at least one item.
            list = cbo.GetKeyList(0, "LoReason");
            cbLoReason.DataSource = list;
            cbLoReason.DisplayMember = "Text";
            cbLoReason.ValueMember = "Value";
        }

        /// <summary>
        /// 保存损益单
        /// </summary>
        public bool SaveMain()
        {
            this.Model = GetMainModelFromFrm();
            bool b = false;
            // A new bill is inserted. An existing audited bill goes through UpdateEx. An unaudited
            // bill is updated and its rows take the new bill time.
            if (StkNoExist() == false)
            {
                b = loService.AddLOMain(Model);
            }
            else
            {
                if (Model.ChkState)
                {
                    b = loService.UpdateEx(this.Model);
                }
                else
                {
                    b = loService.UpdateLOMain(this.Model);
                    // The time is written as a quoted literal made with DateTime's default
                    // ToString format.
                    commonService.UpdateFieldValue("JXC_Trd_LoList", LOListFieldEnum.EnterTime.ToString(), "'" + this.Model.EnterTime.ToString() + "'",
                                       string.Format("LoNo='{0}'", SqlText(Model.LoNo)));
                }
            }
            return b;
        }

        /// <summary>
        /// 判断单据是否存在
        /// </summary>
        public bool StkNoExist()
        {
            // Counts headers with this bill number; any count above 0 means the bill exists.
            int i = loService.GetLOMainCount(string.Format("LoNo='{0}'", SqlText(txtLoNo.Text.Trim())));
            return i > 0;
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so values fit inside the quoted SQL literals built in this
            // class: a'b becomes a''b, and null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据商品绑定商品信息
        /// </summary>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // The stock boxes are zeroed first so no earlier good's stock stays shown.
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            if (model == null)
                model = new JXC_Good_BaseInfo();
            // Binding the same good again refreshes only its stock. A different good replaces
            // baseInfoModel and every good field, and rebuilds the unit list.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
            }
            else
            {
                baseInfoModel = model;
                goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                txtGoodName.Text = model.GoodName;
                txtDrugName.Text = model.ProductName;
                txtFactory.Text = model.Factory;
                dateUseMonth.Tag = model.UseMonth;
                txtPrice.Value = model.NewPurcPrice;
                lbGoodStdCode.Text = model.GoodStdCode;
                txtStyle.Text = model.Style;
                lbGoodType.Text = model.GoodType + "";
                lbGbCode.Text = model.GbCode;
                lbMinUnit.Text = model.MinUnit;
                lbMinUnitCount.Text = model.MinUnitCount + "";
                lbConvertRate.Text = model.ConvertRate + "";
                lbRetailRate.Text = model.RetailRate + "";
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;

                List<ComboBoxItem> list = new List<ComboBoxItem>();
                // Builds the unit list with the whole unit as value "0" and the retail unit as
                // value "1", each only when set; cbUnit_SelectedIndexChanged uses the index of
                // this list.
                if (model.Unit != null)
                {
                    list.Add(new ComboBoxItem() { Value = "0", Text = model.Unit });
                }
                if (model.RetailUnit != null)
                {
                    list.Add(new ComboBoxItem() { Value = "1", Text = model.RetailUnit });
                }
                txtDoesType.Text = model.DoesType;
                cbUnit.DataSource = list;
                cbUnit.DisplayMember = "Text";
                cbUnit.ValueMember = "Value";
                if (this.cbIsRetailUnit.Checked)
                    retailStkQtk = model.RetailStkQty;
                else
                    stkQty = model.StkQty;
            }
        }

        /// <summary>
        /// 根据明细信息模型、业务类型(入、出)获取批次模型
        /// </summary>
        /// <param name="model">明细信息模型</param>
        /// <param name="flag">业务类型(4:入库审核 3:出库审核)</param>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_LOList model, int flag)
        {
            JXC_Good_Batch good = new JXC_Good_Batch();
            // Sign rule: a loss is negative, an overflow positive, and flag 6 flips the sign to
            // reverse a change. A loss of 10 whole units gives StkQty -10 with flag 4 and +10 with
            // flag 6, and any other LoType gives 0.
            int i = 1;
            if (flag == 6)//取消审核出库
            {
                i = -1;
            }
            good.GoodCode = model.GoodCode;
            good.GoodStdCode = model.GoodStdCode;
            good.BatchNo = model.BatchNo;
            good.MftDate = model.MftDate;
            good.UsefulDate = model.UsefulDate;
            good.MftDateEx = model.MftDateEx;
            good.UsefulDateEx = model.UsefulDateEx;
            // Date accuracies come from the current good record and stay unset when the good is
            // not found.
            JXC_Good_BaseInfo baseinfoModel = trdService.GetBaseInfoModel(model.GoodCode);
            if (baseinfoModel != null)
            {
                good.MftDateAccuracy = baseinfoModel.MftDateAccuracy;
                good.ValidPeriodAccuracy = baseinfoModel.ValidPeriodAccuracy;
            }
            int quanty = 0;
            if (model.LoType == 0)
                quanty = -model.Quantity;
            if (model.LoType == 1)
                quanty = model.Quantity;
            good.IsRetailUnit = model.IsRetailUnit;
            // Only the unit used is filled: retail quantity and retail price, or whole quantity
            // and price.
            if (model.IsRetailUnit)
            {
                good.RetailsStkQty = quanty * i;
                good.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                good.StkQty = quanty * i;
                good.NewPurcPrice = model.Price;
            }
            // Both batch time stamps use server time.
            DateTime now = commonService.GetNow();
            good.FirstCreateTime = now;
            good.LastMdfTime = now;
            return good;
        }

        /// <summary>
        /// 根据明细信息模型、业务类型(入、出)获取批次模型
        /// </summary>
        /// <param name="model">明细信息模型</param>
        /// <param name="flag">业务类型(4:入库审核 3:出库审核)</param>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_LOList model, int flag)
        {
            // A null row gives no adjustment.
            if (model == null)
                return null;
            int i = 1;
            if (flag == 6)//取消审核出库
            {
                i = -1;
            }
            JXC_Trd_StkAdjust adj = new JXC_Trd_StkAdjust();
            adj.GoodCode = model.GoodCode;
            adj.GoodStdCode = model.GoodStdCode;
            adj.BatchNo = model.BatchNo;
            adj.TrdMainID = model.LoNo;
            adj.TrdListID = model.ID;
            adj.AdjTime = commonService.GetNow();
            int quanty = 0;
            // Type code BS marks a loss and BY an overflow, with the same sign rule as
            // GetBatchModel and flag 6 reversing it; the adjustment links to the bill number and
            // the row ID.
            if (model.LoType == 0)
            {
                adj.Trdype = "BS";
                quanty = -model.Quantity;
            }
            if (model.LoType == 1)
            {
                adj.Trdype = "BY";
                quanty = model.Quantity;
            }
            adj.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                adj.RetailStcAdjQty = quanty * i;
            }
            else
            {
                adj.AllStcAdjQty = quanty * i;
            }
            return adj;
        }

        /// <summary>
        /// 重置监管码为光标定位时，商品状态重置为新增状态
        /// </summary>
        public void ResetFrm()
        {
            // Clears the detail group by binding an empty row, then empties the unit and batch
            // lists and selects the first loss type and reason.
            goodSelectControl1.Model = null;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_LOList());

            cbUnit.DataSource = null;
            cbBatchNo.DataSource = null;

            cbLoType.SelectedIndex = 0;
            cbLoReason.SelectedIndex = 0;

            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;

            // The audit button stays enabled only with audit rights and at least one row.
            if (commonHandle.IsPermissionMatch(permissions, "审核"))
            {
                btnAudit.Enabled = dgvLOList.RowCount > 0;
            }
            // Resets the date pickers for the now empty good type.
            SetDateTimeStyle();
        }

        /// <summary>
        /// 删除监管码
        /// </summary>
        /// <param name="monModel"></param>
        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            // Needs the grid data source to be a list, and walks every row whose ID matches the
            // code's row.
            List<JXC_Trd_LOList> listTemp = dgvLOList.DataSource as List<JXC_Trd_LOList>;
            foreach (JXC_Trd_LOList model in listTemp)
            {
                if (model.ID.Equals(monModel.TrdID))
                {
                    // Deletes only when the code covers the row's whole quantity, and only after
                    // confirmation.
                    if (model.Quantity == monModel.Quantity)
                    {
                        if (CommonUtil.ShowQuestion("将删除商品" + model.GoodName + model.Quantity + model.Unit + ",是否继续?"))
                        {
                            // IsMonCode is cleared when this is the last code, that is, when the
                            // code grid has at most one row.
                            if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count <= 1)
                            {
                                Model.IsMonCode = false;
                            }
                            if (Model.ChkState)
                            {
                                #region 审核后

                                //验证损溢单保存商品是否超出库房库存数量
                                if (model.LoType == 1 && !ValidateGoodQuanty(new List<JXC_Trd_LOList>() { new JXC_Trd_LOList() {
                                    // Deleting an overflow row removes stock, so it is checked as
                                    // a loss of the same quantity; a failure clears the code box
                                    // and stops.
                                    GoodCode = model.GoodCode, GoodName = model.GoodName, BatchNo = model.BatchNo,
                                    IsRetailUnit = model.IsRetailUnit, Quantity = model.Quantity, LoType = 0 } }))
                                {
                                    txtMonCode.Text = "";
                                    CommonUtil.SetControlFocus(txtMonCode);
                                    return;
                                }
                                // Subtracts the row's signed total, then writes reversing batch
                                // and adjustment records built with flag 6.
                                Model.TotalAmt = Model.TotalAmt - model.TotalAmt;
                                //按医药类型调整批次库存
                                JXC_Good_Batch batch = GetBatchModel(model, 6);
                                //按医药类型调整批次库存
                                JXC_Trd_StkAdjust ajust = GetAdjustModel(model, 6);
                                //调用删除损益单明细的方法(审核后报损、报溢)
                                loService.AdjDelLOModel(Model, model, batch, ajust);
                                #endregion
                            }
                            else
                            {
                                // On an unaudited bill only the total and the stored row change.
                                Model.TotalAmt = Model.TotalAmt - model.TotalAmt;
                                //调用删除损益单明细的方法(审核前报损、报溢)
                                //从损益单明细中删除(数据库操作)
                                loService.DelLOModel(Model, model);
                            }
                        }
                    }
                }
            }
            //从损益单明细中删除(显示至界面)
            this.txtTotalAmt.Text = Model.TotalAmt.ToString();
            // Codes and rows are reloaded from the database; this also runs when nothing was
            // deleted.
            ucMonCode1.BindMonCode();
            //绑定损溢单明细信息至界面
            BindGoodList();
            txtMonCode.Text = "";
        }

        /// <summary>
        /// 设置日期控件的属性
        /// </summary>
        public void SetDateTimeStyle()
        {
            // Type 5 goods get optional dates: check boxes shown and unchecked, with tab positions
            // moved to 100 and 101. Other goods have required, checked dates with tab positions 3
            // and 4.
            if (this.lbGoodType.Text == "5")
            {
                this.dateMftDate.ShowCheckBox = true;
                this.dateMftDate.Checked = false;
                this.dateMftDate.TabIndex = 100;
                this.dateUseMonth.ShowCheckBox = true;
                this.dateUseMonth.Checked = false;
                this.dateUseMonth.TabIndex = 101;
            }
            else
            {
                this.dateMftDate.ShowCheckBox = false;
                this.dateMftDate.Checked = true;
                this.dateMftDate.TabIndex = 3;
                this.dateUseMonth.ShowCheckBox = false;
                this.dateUseMonth.Checked = true;
                this.dateUseMonth.TabIndex = 4;
            }
        }
        #endregion
    }
}
