/*
 * Edits one spot-check stock-out bill. The header is saved first, then goods lines are added,
 * edited or deleted one at a time, with optional monitoring codes (MonCode) and a final audit.
 * LoadEdit sets up permissions, the mode in Flag and the header, and rebinds the grid and code
 * list from the services by bill number. The shared Model field holds the header, and every save
 * refreshes it from the form first. Leaving txtMonCode resolves a scanned code to a good, locally
 * or through a web service, and fills the detail area through BindGoodInfo. Before audit a change
 * touches only bill rows; after audit each add or delete also sends batch and stock-adjustment
 * records.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using System.Collections;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.SetCol;
using System.Data;
using System.Linq;
using Evsatra.Common.UserDataCrl.UcMonCode;
using System.Xml;
using Evsatra.Frm.BaseInfoForm.GoodManage;

namespace Evsatra.Frm.TradeManage.SpotCheckOut
{
    public partial class UcSpotCheckEdit : UserControl
    {
        //业务类
        JXC_Trd_SpotCheckService loService = new JXC_Trd_SpotCheckService();
        /// <summary>
        /// trdService serves goods, code maps, stock checks and code-file building. commonService
        /// supplies server time, the highest bill number and single-field updates by table name.
        /// </summary>
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService(); 

        //监管码返回结果集
        List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();
        /// <summary>
        /// ListGood holds the goods the web service returned for the last scanned code. lstMap,
        /// just above, holds the code-to-good mappings from that same call, which ByGood may store
        /// locally.
        /// </summary>
        List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>(); 
        /// <summary>
        /// 修改状态(0代表新建,1代表修改,2代表查看)
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// The header being edited. btnAddMain_Click sets it to null, and LoadEdit then gives it a
        /// fresh number. GetMainModelFromFrm writes into this same instance whenever it is not
        /// null, so references taken earlier see the new values too.
        /// </summary>
        public JXC_Trd_LOMain Model { get; set; }
        /// <summary>
        /// Filled by BindGoodInfo with the bound good's retail or pack stock, depending on
        /// cbIsRetailUnit at that moment.
        /// </summary>
        int retailStkQtk = 0;
        int stkQty = 0;
        /// <summary>
        /// The good currently shown in the detail area. cbUnit reads its prices, and
        /// GetListModelFromFrm reads its date accuracies. ResetFrm replaces it with an empty
        /// instance, so BindGoodInfo treats the next good as new.
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        public bool IsDel { get; set; }
        /// <summary>
        /// Maps LoReason keys to display text. GetDic fills it, and dgvLOList_CellFormatting reads
        /// it for the LoReason column.
        /// </summary>
        Hashtable htLoReason = new Hashtable();
        /// <summary>
        /// 用于存储监管码前5位的值
        /// </summary>
        string monCodeDrgFlag = "";
        /// <summary>
        /// 定义公用方法对象
        /// </summary>
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// 用于存储当前菜单的权限
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        public UcSpotCheckEdit()
        {
            InitializeComponent();

        }
        //加载主界面
        private void UcLOEdit_Load(object sender, EventArgs e)
        {
            // Initial focus on load. LoadEdit, which runs later, may move focus elsewhere
            // depending on settings.
            CommonUtil.SetControlFocus(dateEnterTime);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles single quotes so values can sit inside the quoted SQL filters built below;
            // for example A'B becomes A''B, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定商品列表
        /// </summary>
        public void BindGoodList()
        {
            // With no bill number the grid is bound to an empty list, so a new, unsaved bill shows
            // no rows.
            List<JXC_Trd_LOList> list = new List<JXC_Trd_LOList>();
            if (!string.IsNullOrEmpty(txtLoNo.Text.Trim()))
            {
                string strWhere = string.Format(" LoNo ='{0}' ", SqlEscape(txtLoNo.Text.Trim()));
                // The order string joins the grid's Sort pair with a space; the designer value
                // {"CreateTime", null} gives "CreateTime " and so the default order.
                list = loService.GetLOList(strWhere, dgvLOList.Sort[0] + " " + dgvLOList.Sort[1]);
            }
            // The grid keeps this List instance as its DataSource, and several methods below cast
            // DataSource back to List<JXC_Trd_LOList> to read every line.
            dgvLOList.DataSource = list;
        }

        private void dgvLOList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row arrives with RowIndex -1 and is ignored; any data
            // row opens the same edit dialog as the edit button.
            if (e.RowIndex < 0)
            {
                return;
            }
            btnEdit_Click(null, null);
        }

        private void dgvLOList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Audit state cells show text. A null value counts as unaudited, so rows without a
                // stored state read 未审核.
                if (dgvLOList.Columns["ChkState"] != null && dgvLOList.Columns["ChkState"].Index == e.ColumnIndex)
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
                else if (dgvLOList.Columns[e.ColumnIndex].Name == "IsRetailUnit" || dgvLOList.Columns[e.ColumnIndex].Name == "IsPass")
                {
                    // IsRetailUnit and IsPass show 是 only for a true value; null and false both
                    // show 否.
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
                        // Empty codes are left as they are; any other value is turned into a name
                        // by Global.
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
                    // The reason text comes from htLoReason, so GetDic must run before the grid
                    // paints this column.
                    CommonHandle.SetCellValue(e, htLoReason);
                }
                else if (dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" ||
                    dgvLOList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // Both upload status columns share one lookup; as above, empty values are
                        // left unchanged.
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so one bad value leaves that cell with its raw
                // text instead of stopping grid painting.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex);
            }
        }

        /// <summary>
        /// 获取字典表数据
        /// </summary>
        public void GetDic()
        {
            //损益原因
            ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
            // Loads the LoReason dictionary entries into htLoReason for the grid's reason column.
            List<ComboBoxItem> listLOReason = comboBoxItemService.GetKeyList(0, "LoReason");
            CommonHandle.FillHashTable(listLOReason, htLoReason);

        }

        /// <summary>
        /// 删除监管码
        /// </summary>
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_MonCode monModel = ucMonCode1.Model;
                // Codes without a TrdID are not tied to a bill line, and DeleteMonCode needs that
                // ID to find the line to remove.
                if (monModel != null && !string.IsNullOrEmpty(monModel.TrdID))
                {
                    if (CommonUtil.ShowQuestion("是否删除监管码:" + monModel.MonCode + "?"))
                    {
                        DeleteMonCode(monModel);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "删除监管码商品失败!", ex);
            }
        }


        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                //将轮询表显示列的参数导出
                frmSetDgvCol frmDgvCol = new frmSetDgvCol(dgvLOList);
                // The layout key is "SpotCheck_" plus the grid name. LoadEdit refreshes columns
                // with the same key, so both must stay in step.
                frmDgvCol.OuterDgvName = "SpotCheck_" + dgvLOList.Name;
                DialogResult dr = frmDgvCol.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    //根据XML文里面配置反射出订单DataGridView中的列
                    frmSetDgvCol.RefreshCoulums(dgvLOList, frmDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex);
            }
        }

        //新增抽检单
        private void btnAddMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing Model and setting Flag to 0 makes LoadEdit take the new-bill path and
                // draw a new number through GetNo.
                Model = null;
                Flag = 0;

                //审核按钮在权限范围内显示
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    // Only makes the button visible. LoadEdit then disables it for a new bill, and
                    // ResetFrm enables it once rows exist.
                    btnAudit.Visible = true;
                }

                LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "新增抽检单失败!", ex);
            }
        }

        //保存
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateMain())
                {
                    // The header must be stored before goods can be added. Only after success does
                    // the detail group become editable.
                    bool isSuccess = SaveMain();
                    if (isSuccess)
                    {
                        CommonUtil.SetContainerReadEable(gbDetail, true);
                        CommonUtil.ShowInformation("保存成功！");
                        // With codes turned off, the code box is read-only and focus goes to the
                        // good code; otherwise it goes to the code box.
                        txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                        if (txtMonCode.ReadOnly)
                        {
                            CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                        }
                        else
                        {
                            CommonHandle.SetMonCodeFocus(txtMonCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "保存抽检单失败!", ex);
            }
        }

        //保存药品
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The bill number must already exist in the database. A header shown only on
                // screen is not enough, so btnSaveMain must run first.
                if (!StkNoExist())
                {
                    CommonUtil.ShowWarning("请先保存抽检单");
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                    return;
                }

                if (!ValidateList())
                {
                    return;
                }

                Model = GetMainModelFromFrm();
                JXC_Trd_LOList loListModel = GetListModelFromFrm();
                // Line totals are negative, as CalcSum shows, and the header total falls by price
                // times quantity. A total of 0 plus 4 units at 2.50 gives -10.
                Model.TotalAmt = Model.TotalAmt - (loListModel.Quantity * loListModel.Price);

                //监管码信息
                JXC_Trd_MonCode monModel = new JXC_Trd_MonCode();
                // With no code typed, monModel stays empty but is still passed to the service.
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                {
                    monModel.TrdNo = Model.LoNo;
                    monModel.TrdID = loListModel.ID;
                    monModel.MonCode = txtMonCode.Text.Trim();
                    monModel.Quantity = loListModel.Quantity;
                    monModel.MonCodeDrgFlag = monCodeDrgFlag;
                    monModel.GoodCode = loListModel.GoodCode;
                    // The header is marked as carrying codes as soon as one line has a code.
                    Model.IsMonCode = true;
                }

                //已审核的情况
                if (Model.ChkState)
                {
                    //库存预警
                    if (!ValidateGoodQuanty(new List<JXC_Trd_LOList> { loListModel }))
                    {
                        return;
                    }

                    //批次信息
                    JXC_Good_Batch batchModel = GetBatchModel(loListModel, 4);
                    //库存调整信息
                    JXC_Trd_StkAdjust adjustModel = GetAdjustModel(loListModel, 4);
                    // Flag 4 keeps the stock sign negative. Adding 5 units sends -5 to the batch
                    // stock and to the adjustment for the retail or pack quantity.
                    loService.AdjAddLOModel(Model, loListModel, batchModel, adjustModel, monModel);
                }
                else
                {
                    // Before audit only the bill rows and code are stored; stock changes at audit
                    // time.
                    loService.AddLOModel(Model, loListModel, monModel);
                }

                // The header total shown comes from the total computed above, not from summing
                // grid rows.
                txtTotalAmt.Text = Model.TotalAmt.ToString();

                // The new line is appended to the grid in place and made current, without
                // reloading from the database.
                dgvLOList.AddRow(dgvLOList.RowCount, loListModel);
                dgvLOList.SetCurrentRow(dgvLOList.RowCount - 1);

                //绑定监管码列表
                if (!string.IsNullOrEmpty(monModel.MonCode))
                {
                    ucMonCode1.strTrdNo = Model.LoNo;
                    // Reloads the code list only when this line carried a code.
                    ucMonCode1.BindMonCode();
                }
                // Clears the detail area for the next good and resets the audit button from the
                // new row count.
                ResetFrm();
                //光标定位到监管码
                CommonHandle.SetMonCodeFocus(txtMonCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "添加抽检商品失败!", ex);
            }
        }

        //审核
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty bill cannot be audited; the question and all later steps run only when
                // rows exist.
                if (dgvLOList.RowCount > 0)
                {
                    if (CommonUtil.ShowQuestion(BillName + "单审核后不能修改，是否继续？"))
                    {
                        // When Model is not null, this returns that same instance with fresh form
                        // values, so the Model passed to Audit below carries them too.
                        JXC_Trd_LOMain mainModel = GetMainModelFromFrm();
                        List<JXC_Trd_LOList> listList = dgvLOList.DataSource as List<JXC_Trd_LOList>;
                        //库存预警
                        if (!ValidateGoodQuanty(listList))
                        {
                            return;
                        }
                        //JXC_Good_Batch对象集合
                        List<JXC_Good_Batch> listBatch = new List<JXC_Good_Batch>();
                        foreach (JXC_Trd_LOList listModel in listList)
                        {
                            // Flag 3 keeps the negative sign, so each line takes its quantity out
                            // of batch stock.
                            listBatch.Add(GetBatchModel(listModel, 3));
                        }
                        //调用审核方法
                        loService.Audit(Model, listBatch);

                        // The code report file is built right after audit only when both real-time
                        // generation and codes are turned on.
                        if (Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
                        {
                            trdService.BuildMonCodeFile(mainModel.LoNo);
                        }
                        // After audit the form restarts as a new bill through the add handler.
                        btnAddMain_Click(null, null);
                    }
                }
                // Focus moves to the bill number whether or not the audit ran.
                CommonUtil.SetControlFocus(txtLoNo);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单审核失败!", ex);
            }
        }

        //审批信息
        private void btnAppro_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the current row. On OK, the row is replaced with the model the dialog
                // returns.
                JXC_Trd_LOList model = dgvLOList.GetModelByRow<JXC_Trd_LOList>(dgvLOList.CurrentRow);
                if (model != null)
                {
                    frmSpotCheckAppro appro = new frmSpotCheckAppro();
                    appro.loListModel = model;
                    DialogResult dr = appro.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        dgvLOList.UpdateRow(dgvLOList.CurrentRow.Index, appro.loListModel);
                    }
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单审批出错!", ex);
            }
        }

        //重置
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the detail area only; the header and the saved lines stay as they are.
                ResetFrm();
                if (txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单重置失败!", ex);
            }
        }

        //修改药品
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current row; this guard sits outside the try block.
            if (dgvLOList.Rows.Count == 0 || dgvLOList.CurrentRow == null)
            {
                return;
            }
            try
            {
                JXC_Trd_LOList loListModel = dgvLOList.GetModelByRow<JXC_Trd_LOList>(dgvLOList.CurrentRow);
                if (loListModel != null)
                {
                    Model = GetMainModelFromFrm();

                    frmSpotCheckGood editGood = new frmSpotCheckGood();
                    // An audited bill opens the dialog with flag 2, an unaudited one with flag 0,
                    // so the dialog can choose whether stock changes too.
                    if (Model.ChkState)
                    {
                        editGood.flag = 2;          //修改操作
                    }
                    else
                    {
                        editGood.flag = 0;
                    }
                    editGood.mainModel = Model;
                    editGood.listModel = loListModel;

                    DialogResult dr = editGood.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        // The dialog hands back the header with its updated total, and that object
                        // becomes Model.
                        txtTotalAmt.Text = editGood.mainModel.TotalAmt.ToString();

                        Model = editGood.mainModel;

                        // A null line model on OK means the dialog removed the line, so its row is
                        // dropped instead of updated.
                        if (editGood.listModel == null)
                        {
                            dgvLOList.RemoveRow(dgvLOList.CurrentRow.Index);
                        }
                        else
                        {
                            dgvLOList.UpdateRow(dgvLOList.CurrentRow.Index, editGood.listModel);
                        }
                    }
                    // Codes are reloaded whether or not the dialog returned OK, since the dialog
                    // may have changed them.
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        ucMonCode1.strTrdNo = Model.LoNo;
                        ucMonCode1.BindMonCode();
                    }
                    // Once the last row is gone the bill cannot be audited.
                    if (dgvLOList.RowCount == 0)
                    {
                        btnAudit.Enabled = false;
                    }
                    //光标定位到监管码
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑抽检单商品出错!", ex);
            }
        }

        //删除药品
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvLOList.Rows.Count == 0 || dgvLOList.CurrentRow == null)
                {
                    return;
                }

                JXC_Trd_LOList loListModel = dgvLOList.GetModelByRow<JXC_Trd_LOList>(dgvLOList.CurrentRow);
                // The confirmation joins name, quantity and unit with no spaces; for example a
                // good named X with 3 boxes reads X3boxes.
                if (CommonUtil.ShowQuestion("将删除商品" + loListModel.GoodName + loListModel.Quantity
                    + loListModel.Unit + ",是否继续?"))
                {
                    // If one code row or none is left before deletion, the header no longer counts
                    // as carrying codes.
                    if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count <= 1)
                    {
                        Model.IsMonCode = false;
                    }
                    if (Model.ChkState == true)
                    {
                        // Only lines with LoType 1 are checked for stock here; other types skip
                        // the check.
                        if (loListModel.LoType == 1 && !ValidateGoodQuanty(loListModel.GoodCode, loListModel.GoodName, loListModel.BatchNo, loListModel.Quantity))
                        {
                            return;
                        }
                        // Subtracting the negative line total raises the header total. Removing a
                        // -10 line from a -10 bill gives 0.
                        Model.TotalAmt = Model.TotalAmt - loListModel.TotalAmt;

                        //批次信息
                        JXC_Good_Batch batchModel = GetBatchModel(loListModel, 6);
                        //库存调整信息
                        JXC_Trd_StkAdjust adjustModel = GetAdjustModel(loListModel, 6);
                        // Flag 6 flips the sign, so deleting 5 units sends +5 back to batch stock
                        // and adjustment.
                        loService.AdjDelLOModel(Model, loListModel, batchModel, adjustModel);
                    }
                    else
                    {
                        // Before audit the header total is reduced the same way, but no stock
                        // records are built.
                        Model.TotalAmt = Model.TotalAmt - loListModel.TotalAmt;
                        loService.DelLOModel(Model, loListModel);
                    }
                    txtTotalAmt.Text = Model.TotalAmt.ToString();

                    // The row is removed from the grid in place, after the service call has
                    // succeeded.
                    dgvLOList.RemoveRow(dgvLOList.CurrentRow.Index);
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        ucMonCode1.strTrdNo = Model.LoNo;
                        ucMonCode1.BindMonCode();
                    }

                    if (dgvLOList.RowCount == 0)
                    {
                        btnAudit.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "抽检单商品删除失败!", ex);
            }
        }
        /// <summary>
        /// 生成监管码上传文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    // Uses the Model in memory and the grid's current list. Both should reflect
                    // the saved bill before this is called.
                    JXC_Trd_LOMain model = Model;
                    List<JXC_Trd_LOList> list = dgvLOList.DataSource as List<JXC_Trd_LOList>;

                    //组装BuildMcdFile所需的集合
                    List<MonCodeInfo> listMon = ConvToMonCodeInfo(model, list);
                    // A false result shows a message. Only on success is IsBuildMCDFile set on the
                    // header row with this bill number.
                    if (!trdService.BuildMonCodeFile(model.LoNo, "SY", listMon))
                    {
                        CommonUtil.ShowInformation("监管码上报文件生成失败！");
                    }
                    else
                    {
                        commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true", string.Format("LoNo='{0}'", SqlEscape(model.LoNo)));
                    }
                }

            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", err);
            }
        }


        /// <summary>
        /// 组装MonCodeInfo实体对象
        /// </summary>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_LOMain model, List<JXC_Trd_LOList> list)
        {
            List<MonCodeInfo> listMon = new List<MonCodeInfo>();
            // One entry per grid line. Actor is the maker ID or an empty string, and dates are
            // stored as text in the default format.
            foreach (JXC_Trd_LOList method in list)
            {
                listMon.Add(new MonCodeInfo
                {
                    Code = method.MonCode,
                    Actor = model.MakerID == null ? "" : model.MakerID.ToString(),
                    ActDate = model.AdjSubmitTime.ToString(),
                    CorpOrderID = "",
                    CorpProductID = "",
                    CorpBatchNo = method.BatchNo,
                    ProduceDate = method.MftDate.ToString(),
                });
            }
            return listMon;
        }

        #region 控件事件

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            //回车键
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next control in tab order within the sender's parent.
                Control control = sender as Control;

                //下一个控件
                Control next = control.Parent.GetNextControl(control, true);
                if (next != null)
                {
                    //下一个控件不可编辑
                    if (!next.Enabled)
                    {
                        // A disabled next control is skipped by recursing with it as the sender,
                        // which repeats until an enabled control is found.
                        control_KeyDown(next, e);
                    }
                    else if (next is GoodSelectControl)
                    {
                        // For the good selector, focus goes to its inner code box rather than the
                        // control itself.
                        goodSelectControl1.txtGoodCode.Select();
                    }
                    //当结果为录入环节下的单据头走此段，就可以直接跳过备注字段保存
                    else if (next.Name.Equals("txtResult") && Global.GetInstance().IsQuickSave == true)//快捷保存
                    {
                        // With quick save on, the result box is skipped by recursing past it.
                        control_KeyDown(next, e);
                    }
                    //当单位为抽检单环节下的明细(右侧)走此段，就是说已经跳过调拨环节
                    else if (next.Name.Equals("cbUnit") && Global.GetInstance().IsQuickSave == true)//快捷保存
                    {
                        // With quick save on, the unit box is skipped and focus jumps straight to
                        // quantity.
                        next = txtQuantity;
                        CommonUtil.SetControlFocus(next);
                    }
                    //当备注(单据头)走此段说明只能手工选择相应的环节按钮保存了
                    else if (next.Name.Equals("txtRemark") && Global.GetInstance().IsQuickSave == true)//快捷保存
                    {
                        // With quick save on, the remark box is skipped in the same way.
                        control_KeyDown(next, e);
                    }
                    else
                    {
                        // Errors are cleared only on a normal move, so skipped fields keep any
                        // error marks.
                        error.Clear();
                        CommonUtil.SetControlFocus(next);
                    }
                }
            }
        }

        /// <summary>
        /// 判断监管码是否重复
        /// </summary>
        private JXC_Trd_MonCode CheckMonCode(string strMonCode)
        {
            // Matches the code exactly (case-sensitive) against the codes bound to the code list,
            // and returns the first hit or null.
            List<JXC_Trd_MonCode> listModel = ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;
            if (listModel != null && listModel.Count > 0)
            {
                foreach (JXC_Trd_MonCode model in listModel)
                {
                    if (model.MonCode.Equals(strMonCode))
                    {
                        return model;
                    }
                }
            }
            return null;
        }

        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty box does nothing, so tabbing through without a code leaves the good
                // fields alone.
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                {
                    //监管码小于20位
                    if (txtMonCode.Text.Trim().Length < Global.GetInstance().MonCodeMinLength)
                    {
                        // The shortest allowed length comes from settings. Answering anything but
                        // Yes clears the box and keeps focus there.
                        if (MessageBox.Show("监管码小于20位，是否继续？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(txtMonCode);
                            return;
                        }
                    }

                    //检查单据中是否已经存在该监管码
                    JXC_Trd_MonCode checkMonModel = CheckMonCode(txtMonCode.Text.Trim());
                    // A code already in this bill is not added again; the user may delete it with
                    // its line, or the box is cleared.
                    if (checkMonModel != null)
                    {
                        //删除监管码
                        if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + checkMonModel.MonCode + "是否删除该监管码?"))
                        {
                            DeleteMonCode(checkMonModel);
                        }
                        else
                        {
                            txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(txtMonCode);
                            return;
                        }
                    }
                    else
                    {
                        string errorInfo;
                        // The service also checks the code against other stored records of this
                        // type, and gives a message that the user may override.
                        if (trdService.IsMonCodeRepeat(txtMonCode.Text.Trim(), "SY", out errorInfo))
                        {
                            if (MessageBox.Show(errorInfo, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }

                        }
                        // Lookup tries longer prefixes in turn. With a start index of 1 and a
                        // short length of 7, the code must be at least 8 characters, and
                        // characters 1 to 7 are tried first.
                        if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)//大于前5位
                        {
                            //监管码穿前5位
                            monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                            //执行根据监管码前5位在本地获取商品信息
                            List<JXC_B_MonCodeMap> ListMonCod = trdService.GetMonCodeMapModel(monCodeDrgFlag);

                            //如果在本地查到了对应的药品，则取该药品信息显示
                            //增加长度判断的原因是31位或32位可能是前12位-16位编码 也可能是5-9位编码
                            if ((ListMonCod == null || (ListMonCod != null && ListMonCod.Count == 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength)//大于前12位小于等于32位
                            {
                                //执行根据2-12位在本地获取商品信息
                                monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                                ListMonCod = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                            }

                            //如果在本地查到了对应的药品，则取该药品信息显示
                            //增加长度判断的原因是35位可能是前16-20位编码 也可能是5-9位编码
                            if ((ListMonCod == null || (ListMonCod != null && ListMonCod.Count == 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength)//大于前16位-20位
                            {
                                //执行根据5-20位在本地获取商品信息
                                monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                                ListMonCod = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                            }

                            // Any local mapping means the good is chosen from the local goods
                            // table; otherwise the web service is asked.
                            if (ListMonCod != null && ListMonCod.Count > 0)//本地监管码对应药品处理
                            {
                                JXC_Good_BaseInfo goodModel = new JXC_Good_BaseInfo();
                                List<JXC_Good_BaseInfo> listGood = new List<JXC_Good_BaseInfo>();
                                string strQuery = "";
                                if (ListMonCod.Count == 1)
                                {
                                    // One mapping gives a single-value filter on GoodStdCode.
                                    strQuery = string.Format(" GoodStdCode = '{0}' ", SqlEscape(ListMonCod[0].GoodStdCode));
                                    listGood = trdService.GetGoodList(strQuery, "");
                                    if (listGood == null || !(listGood.Count > 0))
                                    {
                                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        return;
                                    }
                                    else
                                    {
                                        // One matching good is taken directly, while several open
                                        // a picker limited to the same filter. Cancelling the
                                        // picker leaves an error and stops.
                                        if (listGood.Count == 1)
                                        {
                                            goodModel = listGood[0];
                                        }
                                        else
                                        {
                                            frmQueryGood qgood = new frmQueryGood();
                                            qgood.qfFilter = strQuery;
                                            qgood.UseSearch = false;
                                            if (qgood.ShowDialog() != DialogResult.OK)
                                            {
                                                CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                                return;
                                            }
                                            goodModel = qgood.Model;
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (JXC_B_MonCodeMap map in ListMonCod)
                                    {
                                        strQuery += string.Format(" GoodStdCode = '{0}' or", SqlEscape(map.GoodStdCode));
                                    }
                                    // Several mappings are joined with or. " GoodStdCode = 'A' or
                                    // GoodStdCode = 'B' or" loses its last three characters,
                                    // giving a valid filter.
                                    strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";

                                    listGood = trdService.GetGoodList(strQuery, "");
                                    if (listGood == null || !(listGood.Count > 0))
                                    {
                                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        return;
                                    }
                                    else
                                    {
                                        if (listGood.Count == 1)
                                        {
                                            goodModel = listGood[0];
                                        }
                                        else
                                        {
                                            frmQueryGood qgood = new frmQueryGood();
                                            qgood.qfFilter = strQuery;
                                            qgood.UseSearch = false;
                                            if (qgood.ShowDialog() != DialogResult.OK)
                                            {
                                                CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                                return;
                                            }
                                            goodModel = qgood.Model;
                                        }
                                    }

                                }
                                // Pack level and rate come from the first mapping, even when a
                                // different good was picked.
                                lbPackLevel.Text = ListMonCod[0].PackLevel;
                                lbPackRate.Text = ListMonCod[0].PackRate;
                                //禁用
                                goodSelectControl1.txtGoodCode.ReadOnly = true;
                                goodSelectControl1.btnSelectGood.Enabled = false;
                                BindGoodInfo(goodModel);
                                // Quantity starts at the pack rate. A rate of 1 also locks the
                                // box, so one scan counts as one unit.
                                txtQuantity.Value = Convert.ToInt32(ListMonCod[0].PackRate);
                                if (txtQuantity.Value == 1)
                                {
                                    txtQuantity.Enabled = false;
                                }
                            }
                            else //服务器对应药品读取处理
                            {
                                XmlDocument xmlDoc = new XmlDocument();
                                //设置监管码结果集合
                                lstMap = new List<JXC_B_MonCodeMap>();
                                // Only the scanned code text is variable here; the other arguments
                                // are fixed for this call.
                                object[] prm = new object[] { "", "", "", "", "", "", "", txtMonCode.Text, 1, 500, "" };
                                xmlDoc = WebServiceSet.loadGoodInfo(prm);
                                ListGood = WebServiceSet.GetBzGoods(xmlDoc, ref lstMap);
                                List<JXC_Good_BaseInfoTemp> ListGoodTemp = new List<JXC_Good_BaseInfoTemp>();
                                if (ListGood.Count > 0)
                                {
                                    for (int i = 0; i < ListGood.Count; i++)
                                    {
                                        // Only goods whose DataFrom equals "1" are passed to
                                        // ByGood, but all of lstMap is passed.
                                        if (ListGood[i].DataFrom == "1")
                                        {
                                            ListGoodTemp.Add(ListGood[i]);
                                        }
                                    }
                                    JXC_Good_BaseInfo goodModel = new JXC_Good_BaseInfo();
                                    List<JXC_Good_BaseInfo> listGood = new List<JXC_Good_BaseInfo>();
                                    string strQuery = "";
                                    //谨防沈阳药监局传错过来的码
                                    ByGood(ListGoodTemp, strQuery, listGood, goodModel, lstMap);
                                }
                                else
                                {
                                    // When the service returns no goods, the box is marked with an
                                    // error and keeps focus.
                                    CommonUtil.SetError(error, txtMonCode, "监管码不存在！");
                                    CommonHandle.SetMonCodeFocus(txtMonCode);
                                }
                            }
                        }
                        else
                        {
                            //根据 是否查询数据库匹配成功与否来作出判断
                            CommonUtil.SetError(error, txtMonCode, "监管码错误！");
                            // Reached when the code is shorter than the start index plus the short
                            // length, so no slice can be taken.
                            CommonHandle.SetMonCodeFocus(txtMonCode);
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据监管码带出商品出错!", ex);
            }

        }

        /// <summary>
        /// 当链接监管码没有带出药品信息时匹配规则
        /// </summary>
        private void ByGood(List<JXC_Good_BaseInfoTemp> ListGoodTemp, string strQuery, List<JXC_Good_BaseInfo> goodList, JXC_Good_BaseInfo baseModel, List<JXC_B_MonCodeMap> lstMap)
        {
            // Decides how to resolve goods from the web-service result. It binds the chosen good
            // and pack data to the form. Early returns leave the form unchanged.
            if (ListGoodTemp.Count == 1)//无需将基本匹配数据存入本地
            {
                if (lstMap.Count > 0)
                {
                    // Mappings get the current time and are stored locally, so the next scan of
                    // this code can resolve without the web service.
                    lstMap.ForEach(p => { p.CreateTime = DateTime.Now; });
                    bool blag = trdService.AddMonCodeList(lstMap);
                }
                // Only the first mapping's GoodStdCode is used in this branch.
                strQuery = string.Format(" GoodStdCode = '{0}' ", SqlEscape(lstMap[0].GoodStdCode));
                goodList = trdService.GetGoodList(strQuery, "");
                if (goodList == null || !(goodList.Count > 0))
                {
                    CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                    return;
                }
                else
                {
                    //存在一条对应药品数据
                    if (goodList.Count == 1)
                    {
                        // The parameter is reassigned locally, and that local value is what
                        // BindGoodInfo receives below.
                        baseModel = goodList[0];
                    }
                    else //多条药品数据
                    {
                        frmQueryGood qgood = new frmQueryGood();
                        qgood.qfFilter = strQuery;
                        qgood.UseSearch = false;
                        if (qgood.ShowDialog() != DialogResult.OK)
                        {
                            CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                            return;
                        }
                        baseModel = qgood.Model;
                    }
                }
            }
            else  //需要将基本匹配信息存入本地
            {
                foreach (JXC_B_MonCodeMap map in lstMap)
                {
                    // Same or-joined filter as in txtMonCode_Leave, built from every mapping.
                    strQuery += string.Format(" GoodStdCode = '{0}' or", SqlEscape(map.GoodStdCode));
                }
                strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                goodList = trdService.GetGoodList(strQuery, "");
                // Mappings are saved only when the local goods match the filtered web result in
                // number.
                if (goodList != null && ListGoodTemp.Count == goodList.Count)
                {
                    if (lstMap.Count > 0)
                    {
                        lstMap.ForEach(p => { p.CreateTime = DateTime.Now; });
                        bool blag = trdService.AddMonCodeList(lstMap);
                    }

                    if (goodList == null || !(goodList.Count > 0))
                    {
                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                        return;
                    }
                    else
                    {
                        //存在一条对应药品数据
                        if (goodList.Count == 1)
                        {
                            baseModel = goodList[0];
                        }
                        else //多条药品数据
                        {
                            frmQueryGood qgood = new frmQueryGood();
                            qgood.qfFilter = strQuery;
                            qgood.UseSearch = false;
                            if (qgood.ShowDialog() != DialogResult.OK)
                            {
                                CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                return;
                            }
                            baseModel = qgood.Model;
                        }
                    }
                }
                else
                {
                    //将几个药品信息全部添加匹配
                    frmImport improt = new frmImport();
                    // On a count mismatch the import form handles the slice in monCodeDrgFlag. Any
                    // result other than Retry supplies the good.
                    improt.moncode = monCodeDrgFlag;
                    //大于前5-12位循环导入
                    improt.IsChecks = true;
                    if (improt.ShowDialog() != DialogResult.Retry)
                    {
                        baseModel = improt.EntityGood;
                    }
                }
            }

            // This runs after every branch that does not return early, including the import path.
            lbPackLevel.Text = lstMap[0].PackLevel;
            lbPackRate.Text = lstMap[0].PackRate;
            //禁用
            goodSelectControl1.txtGoodCode.ReadOnly = true;
            goodSelectControl1.btnSelectGood.Enabled = false;

            BindGoodInfo(baseModel);

            // As in the local path, quantity starts at the pack rate and is locked at 1.
            txtQuantity.Value = Convert.ToInt32(lstMap[0].PackRate);
            if (txtQuantity.Value == 1)
            {
                txtQuantity.Enabled = false;
            }

        }

        private void txtMonCode_Enter(object sender, EventArgs e)
        {
            try
            {
                // With codes on, entering the box clears it and undoes the locks a previous scan
                // set.
                if (Global.GetInstance().IsUseMonCode)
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

        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the selector binds its chosen good. Without a selection the detail area
                // stays as it was.
                JXC_Good_BaseInfo goodModel = goodSelectControl1.Model;

                if (goodModel != null)
                {
                    error.Clear();
                    BindGoodInfo(goodModel);

                    //根据大类要求改变查询条件
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex);
            }
        }

        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A batch is looked up only when both a good code and a batch number are present.
                if (!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) && !string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
                {
                    JXC_Good_Batch goodBatch = trdService.GetGoodBatchModel(goodSelectControl1.txtGoodCode.Text, cbBatchNo.Text);
                    if (goodBatch != null)
                    {
                        // The batch's date accuracies override the good's, so GetListModelFromFrm
                        // rounds dates by batch accuracy.
                        baseInfoModel.MftDateAccuracy = goodBatch.MftDateAccuracy;
                        baseInfoModel.ValidPeriodAccuracy = goodBatch.ValidPeriodAccuracy;
                        dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(goodBatch.MftDateAccuracy);
                        dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(goodBatch.MftDateAccuracy);
                        dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(goodBatch.ValidPeriodAccuracy);
                        dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(goodBatch.ValidPeriodAccuracy);
                        // Missing batch dates uncheck the pickers instead of leaving old values
                        // checked.
                        if (goodBatch.MftDate != null)
                        {
                            dateMftDate.Value = (DateTime)goodBatch.MftDate;
                            dateMftDate.Checked = true;
                        }
                        else
                        {
                            dateMftDate.Checked = false;
                        }
                        if (goodBatch.UsefulDate != null)
                        {
                            dateUseMonth.Value = (DateTime)goodBatch.UsefulDate;
                            dateUseMonth.Checked = true;
                        }
                        else
                        {
                            dateUseMonth.Checked = false;
                        }
                    }
                    else
                    {
                        // For an unknown batch both dates reset to the local clock.
                        dateMftDate.Value = DateTime.Now;
                        dateUseMonth.Value = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex);
            }
        }

        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The line total follows quantity. The price, retail flag and retail-price
                // handlers below recompute it the same way.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex);
            }
        }
        private void cbLoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selects the first unit, which BindGoodInfo adds first as the pack unit, and
            // recomputes the total.
            if (cbUnit.Items.Count > 0)
            {
                //默认使用药品基础信息中的单位
                cbUnit.SelectedIndex = 0;
                txtQuantity_ValueChanged(null, null);
            }
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is the retail unit and index 0 the pack unit, in the order BindGoodInfo
                // adds them; each sets its price, batch filter and retail flag.
                if (cbUnit.SelectedIndex == 1)
                {
                    if (baseInfoModel != null)
                    {
                        txtPrice.Value = baseInfoModel.NewRetailPurcPrice;
                    }
                    BindBatch(true);
                    cbIsRetailUnit.Checked = true;
                }
                else if (cbUnit.SelectedIndex == 0)
                {
                    if (baseInfoModel != null)
                    {
                        txtPrice.Value = baseInfoModel.NewPurcPrice;
                    }
                    BindBatch(false);
                    cbIsRetailUnit.Checked = false;
                }
                else
                {
                    // Any other index, such as -1 after the list is cleared, drops batches and
                    // zeroes the price.
                    cbIsRetailUnit.Checked = false;
                    cbBatchNo.DataSource = null;
                    txtPrice.Value = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex);
            }
        }

        /// <summary>
        /// 绑定批次
        /// </summary>
        /// <param name="isRetail">是否拆零</param>
        public void BindBatch(bool isRetail)
        {
            ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
            List<ComboBoxItem> ListComboBoxItem = new List<ComboBoxItem>();
            string strWhere = "";
            // Unless negative stock is allowed, only batches with stock left in the chosen unit
            // are offered.
            if (isRetail)
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    strWhere = " RetailsStkQty>0";
                }
            }
            else
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    strWhere = " StkQty>0";
                }
            }
            ListComboBoxItem = comboBoxItemService.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, strWhere);
            cbBatchNo.DataSource = ListComboBoxItem;
            cbBatchNo.DisplayMember = "Text";
            cbBatchNo.ValueMember = "Value";
            // The first batch is selected at once, which fires cbBatchNo_SelectedIndexChanged and
            // loads its dates.
            cbBatchNo.SelectedIndex = 0;
        }

        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the line total from price and quantity; the retail flag itself does
                // not enter CalcSum.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex);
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
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex);
            }
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex);
            }
        }

        private void btnEditGood_Click(object sender, EventArgs e)
        {
            if (dgvLOList.Rows.Count == 0 || dgvLOList.CurrentRow == null)
            {
                CommonUtil.ShowWarning("请选择要修改的商品！");
                return;
            }
            JXC_Trd_LOList model = dgvLOList.GetModelByRow<JXC_Trd_LOList>(dgvLOList.CurrentRow);
            // Opens the goods detail form for the current row's good. The grid is not reloaded
            // afterwards.
            JXC_Good_BaseInfo goodInfo = trdService.GetBaseInfoModel(model.GoodCode);
            frmGoodDetail fm = new frmGoodDetail();
            fm.OperType = 1;
            fm.IsCanContinue = false;
            fm.EntityGoodInfo = goodInfo;
            DialogResult dr = fm.ShowDialog();
        }

        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            // Opens the goods maintenance form maximised as a modal dialog.
            Form fm = new BaseInfoForm.GoodManage.frmGoodInfo();
            fm.WindowState = FormWindowState.Maximized;
            fm.ShowDialog();
        }
        #endregion

        #region Method

        /// <summary>
        /// 加载编辑界面
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                this.Size = new System.Drawing.Size(793, 468);
                #region 界面初始化设置
                // Buttons are enabled one permission at a time. Save buttons open with either add
                // or edit rights.
                permissions = commonHandle.GetPermissionsByCode("0214");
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


                //商品选择控件为调拨出库状态
                goodSelectControl1.State = 5;

                //设置单价小数位
                this.txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                // Price and line total use the price decimal places from settings.
                this.txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;

                // The entry time is editable only when settings allow it, and focus below depends
                // on that.
                dateEnterTime.Enabled = Global.GetInstance().IsAllowEditTime;
                StyleSet.SetDataGridView(dgvLOList);

                //获取字典集合
                GetDic();

                error.Clear();

                //显示dgv列
                frmSetDgvCol.RefreshCoulums(dgvLOList, "SpotCheck_" + dgvLOList.Name, StyleSet.dgvWidth_Emb);
                // Focus goes to the entry time if editable. Otherwise it goes to the executor
                // under quick save, or to the result box.
                if (dateEnterTime.Enabled)
                {
                    CommonUtil.SetControlFocus(dateEnterTime);
                }
                else if (Global.GetInstance().IsQuickSave)
                {
                    CommonUtil.SetControlFocus(txtExecutor);
                }
                else
                {
                    CommonUtil.SetControlFocus(txtResult);
                }

                #endregion
                // New bill: the detail area locks, a Model with a fresh number is made, and the
                // form is blanked. The number shows after the binding below.
                if (Flag == 0)//新增
                {
                    //控件的初始化
                    CommonUtil.SetContainerReadEable(gbDetail, false);
                    btnAudit.Enabled = false;
                    Model = new JXC_Trd_LOMain();
                    Model.LoNo = GetNo();
                    BindMainModelToForm(new JXC_Trd_LOMain());
                }
                else if (Flag == 1)//编辑
                {
                    // Outside the tpEdit page, edit mode hides the add and audit buttons.
                    if (this.Parent.Name != "tpEdit")
                    {
                        btnAddMain.Visible = false;
                        btnAudit.Visible = false;
                    }
                    CommonUtil.SetControlFocus(dateEnterTime);
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                }
                else if (Flag == 2)//查看
                {
                    // View mode hides the add, save-header and reset buttons and disables adding
                    // goods.
                    btnSaveGood.Enabled = false;
                    btnAddMain.Visible = false;
                    btnSaveMain.Visible = false;
                    btnReset.Visible = false;
                }
                else if (Flag == 3)//审核
                {
                    // Audit mode always hides the audit button. It hides the add button only
                    // outside tpEdit.
                    if (this.Parent.Name != "tpEdit")
                    {
                        btnAddMain.Visible = false;
                    }
                    btnAudit.Visible = false;
                    CommonUtil.SetControlFocus(dateEnterTime);
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                }

                // Any Model with a number is bound here. For a new bill this shows the number
                // GetNo produced.
                if (Model != null && !string.IsNullOrEmpty(Model.LoNo))
                {
                    BindMainModelToForm(Model);
                }
                BindGoodList();
                if (Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.Visible = true;
                    // The code list follows the bill number, so it shows only this bill's codes.
                    ucMonCode1.strTrdNo = Model.LoNo;
                    ucMonCode1.BindMonCode();
                }
                // Each load ends with a cleared detail area and the audit button set from the row
                // count.
                ResetFrm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损益单初始化失败!", ex);
            }
        }


        /// <summary>
        /// 将LOMain实体中的数据绑定到界面
        /// </summary>
        public void BindMainModelToForm(JXC_Trd_LOMain model)
        {
            if (model == null)
            {
                model = new JXC_Trd_LOMain();
            }
            txtLoNo.Text = model.LoNo;

            // Entry times at or before the picker's minimum, such as an unset default, leave the
            // picker unchanged.
            if (model.EnterTime > dateEnterTime.MinDate)
                dateEnterTime.Value = Convert.ToDateTime(model.EnterTime);

            txtTotalAmt.Text = model.TotalAmt.ToString();
            txtRemark.Text = model.Remark;
            txtResult.Text = model.Result;
            // The red audit label doubles as state: GetMainModelFromFrm and GetListModelFromFrm
            // read ChkState back from its text.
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
            txtExecutor.Text = model.DestroyExecutor;
            // With default person on, the executor is forced to the logged-in user and locked,
            // whatever the bill stored.
            if (Global.GetInstance().IsDefaultPer)
            {
                txtExecutor.Text = Global.GetInstance().UserInfo.UserName;
                txtExecutor.ReadOnly = true;
            }
            txtSupervisor.Text = model.DestroySupervisor;
        }

        /// <summary>
        /// 将界面中的数据绑定到LOMain实体
        /// </summary>
        public JXC_Trd_LOMain GetMainModelFromFrm()
        {
            JXC_Trd_LOMain model = new JXC_Trd_LOMain();
            // Reuses Model when present, so later reads of Model return these form values.
            if (Model != null)
            {
                model = Model;
            }
            model.LoNo = txtLoNo.Text.Trim();
            model.EnterTime = dateEnterTime.Value;
            model.TotalAmt = Convert.ToDecimal(txtTotalAmt.Text);
            model.ChkState = true;
            model.Remark = txtRemark.Text.Trim();
            model.MakerID = Global.GetInstance().UserInfo.ID;
            model.MakerName = Global.GetInstance().UserInfo.LoginName;
            // Server time is read once and used for make, first-check and submit times, so all
            // three match.
            DateTime date = commonService.GetNow();
            model.MakeTime = date;
            // The auditor fields are filled with the current user every time.
            model.AuditorID = Global.GetInstance().UserInfo.ID;
            model.AuditorName = Global.GetInstance().UserInfo.LoginName;
            model.FirstChkTime = date;
            model.AdjSubmitTime = date;
            model.Result = txtResult.Text;
            // The final ChkState comes from the audit label's text, replacing the true set above.
            model.ChkState = lbChkState.Text.Equals("已审核");
            model.DestroyExecutor = txtExecutor.Text;
            model.DestroySupervisor = txtSupervisor.Text;
            return model;
        }

        /// <summary>
        /// 将LOList实体中的数据绑定到界面
        /// </summary>
        public void BindListModelToForm(JXC_Trd_LOList model)
        {

            // The selector's Tag carries the line ID, so GetListModelFromFrm can tell an existing
            // line from a new one.
            goodSelectControl1.txtGoodCode.Tag = model.ID;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            lbGoodStdCode.Text = model.GoodStdCode;

            txtStyle.Text = model.Style;
            txtDoesType.Text = model.DoesType;
            lbGoodType.Text = model.GoodType.ToString();
            txtDrugName.Text = model.DrugName;
            txtGoodName.Text = model.GoodName;
            txtFactory.Text = model.Factory;
            cbUnit.Text = model.Unit;
            cbBatchNo.Text = model.BatchNo;
            if (model.MftDate != null)
            {
                dateMftDate.Value = (DateTime)model.MftDate;
            }
            if (model.UsefulDate != null)
            {
                dateUseMonth.Value = (DateTime)model.UsefulDate;
            }

            txtQuantity.Value = (decimal)model.Quantity;
            cbIsRetailUnit.Checked = model.IsRetailUnit;
            txtPrice.Value = model.Price;
            txtTotalAmt_list.Value = model.TotalAmt;
            txtMonCode.Text = model.MonCode;

            lbPackLevel.Text = model.PackLevel.ToString();
            lbPackRate.Text = model.PackRate.ToString();
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            lbRetailRate.Text = model.RetailRate.ToString();

        }

        /// <summary>
        /// 将界面中的数据绑定到LOList实体
        /// </summary>
        public JXC_Trd_LOList GetListModelFromFrm()
        {
            JXC_Trd_LOList model = new JXC_Trd_LOList();

            // An empty or missing Tag leaves ID unset for a new line.
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                model.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            }

            model.LoNo = txtLoNo.Text.Trim();
            model.LoNo = txtLoNo.Text.Trim();
            model.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            model.GoodStdCode = lbGoodStdCode.Text.Trim();
            model.Style = txtStyle.Text;
            model.GoodType = Convert.ToInt32(lbGoodType.Text);
            model.DrugName = txtDrugName.Text.Trim();
            model.GoodName = txtGoodName.Text.Trim();
            model.Factory = txtFactory.Text.Trim();
            if (cbBatchNo.Text != null)
            {
                model.BatchNo = cbBatchNo.Text.Trim();
            }

            if (baseInfoModel != null)
            {
                // Goods of type other than 5 always carry both dates, rounded by the good's
                // accuracy; type 5 only includes dates whose checkbox is ticked.
                if (lbGoodType.Text != "5")
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    //作用：获取有效的生产日期
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    //作用：获取有效的 有效日期
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                }
                else
                {
                    if (dateMftDate.Checked == true)
                    {
                        //对时间根据药品审批表的时间信息的精度作出设置
                        model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                        model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    }

                    if (dateUseMonth.Checked == true)
                    {
                        model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                        model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    }
                }
            }

            // Quantity is stored as a whole number, and the unit placeholder 请选择 is stored as
            // empty.
            model.Quantity = Convert.ToInt32(txtQuantity.Value);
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

            // Only sets ChkState to true; an unaudited header leaves the line's default.
            if (lbChkState.Text.Equals("已审核"))
            {
                model.ChkState = true;
            }

            // Times are copied from Model, so Model must be set before this is called.
            model.FirstChkTime = Model.FirstChkTime;
            model.AdjSubmitTime = Model.AdjSubmitTime;
            model.EnterTime = dateEnterTime.Value;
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

        public bool IsRowChange()
        {
            return CommonUtil.ShowQuestion("将放弃未保存操作，是否继续？");
        }

        #region 数据验证

        /// <summary>
        /// 主单验证
        /// </summary>
        public bool ValidateMain()
        {
            // Header validation only clears old error marks and always passes.
            error.Clear();
            return true;
        }

        /// <summary>
        /// 商品添加界面验证
        /// </summary>
        public bool ValidateList()
        {
            // Checks run in order and stop at the first failure, which marks the failing control.
            error.Clear();
            //如果启用监管码功能,输入了监管码,但是没有输入数量
            if (Global.GetInstance().IsUseMonCode && !string.IsNullOrEmpty(txtMonCode.Text.Trim()))
            {
                // With codes on, a typed code must be at least start index plus code length; a
                // rate of 1 and length 11 needs 12 characters.
                int min = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()) && txtMonCode.Text.Trim().Length < min)
                {
                    CommonUtil.SetError(error, txtMonCode, "请输入监管码(大于" + min + "位)！");
                    return false;
                }
            }
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            // The good code must exist in the goods table, not just be typed.
            if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            if (string.IsNullOrEmpty(cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;
            }

            //判断生产日期是否大于当前系统日期，如果大于，提示并返回
            DateTime now = commonService.GetNow();
            // The production date may not be later than the server's date, judged at the good's
            // date accuracy.
            if (!CommonHandle.ValidateGoodDate(now, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
            {
                CommonUtil.SetError(error, dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                return false;
            }

            // Zero quantity is refused. A zero price only asks for confirmation and can go
            // through.
            if (txtQuantity.Value == 0)
            {
                CommonUtil.SetError(error, txtQuantity, "数量不能为0!");
                return false;
            }
            if (string.IsNullOrEmpty(cbUnit.Text))
            {
                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }
            if (txtPrice.Value == Convert.ToDecimal(0))
            {
                if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    CommonUtil.SetControlFocus(txtPrice);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 审核库存预警
        /// </summary>
        /// <param name="list">商品明细集合</param>
        /// <returns></returns>
        public bool ValidateGoodQuanty(List<JXC_Trd_LOList> list)
        {
            string msg = "";

            //用来合并列表，减少数据库连接
            Dictionary<string, int[]> dicAll = new Dictionary<string, int[]>();
            foreach (JXC_Trd_LOList model in list)
            {
                // Lines merge under key code,batch,name into {pack qty, retail qty}. Pack 3 and
                // retail 5 give [3,5]; another pack 2 makes [5,5].
                if (dicAll.Keys.Contains(model.GoodCode + "," + model.BatchNo + "," + model.GoodName))
                {
                    //1 批次数量 2 拆零数量
                    dicAll[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][0] += model.IsRetailUnit ? 0 : model.Quantity;
                    dicAll[model.GoodCode + "," + model.BatchNo + "," + model.GoodName][1] += model.IsRetailUnit ? model.Quantity : 0;
                }
                else
                {
                    dicAll.Add(model.GoodCode + "," + model.BatchNo + "," + model.GoodName, new[] { (model.IsRetailUnit ? 0 : model.Quantity), (model.IsRetailUnit ? model.Quantity : 0) });
                }
            }

            // The service returns an empty string when stock suffices, otherwise the text of the
            // shortfalls.
            msg += trdService.ValidateGoodQuanty(dicAll);

            if (!string.IsNullOrEmpty(msg))
            {
                // Without negative stock allowed the shortfall blocks the action; with it the user
                // may go on.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    msg = "执行此操作将出现负库存:\r\n" + msg;
                    CommonUtil.ShowError(msg);
                    return false;
                }
                msg = "执行此操作将出现负库存:\r\n" + msg + "是否继续？";
                if (!CommonUtil.ShowQuestion(msg))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 验证药品库存量是否够,中药删除验证
        /// </summary>
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty)
        {
            string msg = "";
            // The retail flag comes from the grid's current row, not from the arguments.
            JXC_Trd_LOList model = dgvLOList.GetModelByRow<JXC_Trd_LOList>(dgvLOList.CurrentRow);
            msg += trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, model.IsRetailUnit, quanty);
            if (!string.IsNullOrEmpty(msg))
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    msg = "执行此操作将出现负库存:\r\n" + msg;
                    CommonUtil.ShowError(msg);
                    return false;
                }
                msg = "执行此操作将出现负库存:\r\n" + msg + "是否继续？";
                if (!CommonUtil.ShowQuestion(msg))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 单据类型（单号前缀及库存调整类型）：抽检出库 CJ；销毁单 (UcDestroyEdit) 为 XH
        /// </summary>
        protected virtual string BillType { get { return "CJ"; } }

        /// <summary>
        /// 单据名称（审核提示）：抽检；销毁单 (UcDestroyEdit) 为 销毁
        /// </summary>
        protected virtual string BillName { get { return "抽检"; } }

        /// <summary>
        /// 获取编号
        /// </summary>
        public virtual string GetNo()
        {
            // The prefix is BillType ("CJ") plus the register number in two digits, so register 3 gives
            // "CJ03". The service returns the highest stored number with that prefix, and
            // GetBillNo forms the number from the prefix and that value.
            object no = commonService.GetMaxBillNo(BillType + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_LOMain", "LoNo");
            return CommonHandle.GetBillNo(BillType + Global.GetInstance().RegisterNo.ToString("D2"), no.ToString());
        }

        /// <summary>
        /// 获取合计金额
        /// </summary>
        public decimal GetSum()
        {
            // Sums line totals from the grid's list. A null list gives 0, and an overflow is
            // logged and returns the partial sum.
            List<JXC_Trd_LOList> list = dgvLOList.DataSource as List<JXC_Trd_LOList>;
            decimal sum = 0;
            if (list != null)
            {
                try
                {
                    foreach (JXC_Trd_LOList model in list)
                    {
                        sum += model.TotalAmt;
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex);
                }
            }
            return sum;
        }

        public decimal CalcSum()
        {
            //单价
            decimal price = txtPrice.Value;
            //数量
            int q = Convert.ToInt32(txtQuantity.Value);
            decimal r = 0;

            try
            {
                // Line totals are negative: price 2.50 and quantity 4 give -10.00. On overflow the
                // error is logged and 0 is returned.
                r = -1 * price * q;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex);
            }
            return r;
        }

        /// <summary>
        /// 保存主表信息
        /// </summary>
        public bool SaveMain()
        {
            Model = GetMainModelFromFrm();
            bool b = false;
            // A number not yet stored is inserted, otherwise updated. Audited headers use a
            // separate update.
            if (!StkNoExist())
            {
                b = loService.AddLOMain(Model);
            }
            else
            {
                if (Model.ChkState)
                    b = loService.UpdateEx(Model);
                else
                {
                    b = loService.UpdateLOMain(Model);
                    // Unaudited updates also copy the header's entry time to every line of the
                    // bill.
                    commonService.UpdateFieldValue("JXC_Trd_LoList", "EnterTime", "'" + Model.EnterTime.ToString() + "'", string.Format("LoNo='{0}'", SqlEscape(Model.LoNo)));
                }
            }
            return b;
        }

        /// <summary>
        /// 判断订单号是否存在
        /// </summary>
        public bool StkNoExist()
        {
            // Counts header rows with the number in the box, not Model.LoNo.
            int count = loService.GetLOMainCount(string.Format("LoNo='{0}'", SqlEscape(txtLoNo.Text.Trim())));
            return count > 0;
        }

        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // Stock boxes are zeroed first so a null model leaves them at 0.
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            // The same good code refreshes only stock and keeps units and batches. A null model on
            // an empty form also matches here, since both codes are null.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
                return;
            }

            baseInfoModel = model;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            txtGoodName.Text = model.GoodName;
            txtDrugName.Text = model.ProductName;
            txtFactory.Text = model.Factory;
            dateUseMonth.Tag = model.UseMonth;
            txtPrice.Value = model.NewPurcPrice;
            lbGoodStdCode.Text = model.GoodStdCode;
            txtStyle.Text = model.Style;
            lbGoodType.Text = model.GoodType.ToString();
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            lbRetailRate.Text = model.RetailRate.ToString();
            txtStk.Value = model.StkQty;
            txtRetailStk.Value = model.RetailStkQty;
            List<ComboBoxItem> listComBo = new List<ComboBoxItem>();
            // Unit items get values 0 for the pack unit and 1 for the retail unit; a missing unit
            // is skipped.
            if (model.Unit != null)
            {
                listComBo.Add(new ComboBoxItem { Value = "0", Text = model.Unit });
            }
            if (model.RetailUnit != null)
            {
                listComBo.Add(new ComboBoxItem { Value = "1", Text = model.RetailUnit });
            }
            //添加药品剂型赋值
            txtDoesType.Text = model.DoesType;
            this.cbUnit.DataSource = listComBo;
            this.cbUnit.DisplayMember = "Text";
            this.cbUnit.ValueMember = "Value";
            // Stock for the unit in use at binding time is remembered.
            if (cbIsRetailUnit.Checked)
            {
                retailStkQtk = model.RetailStkQty;
            }
            else
            {
                stkQty = model.StkQty;
            }
        }

        /// <summary>
        /// 获取库存批次实体
        /// </summary>
        /// <param name="model">Trd_LOList实体</param>
        /// <param name="flag">操作标志,为6时数量取反</param>
        /// <returns>JXC_Good_Batch实体</returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_LOList model, int flag)
        {
            JXC_Good_Batch entity = new JXC_Good_Batch();
            //转换负数
            int rev = 1;
            // Only flag 6 flips the sign. Quantity 5 gives -5 for flags 3 and 4, and +5 for flag
            // 6.
            if (flag == 6)
            {
                rev = -1;
            }
            entity.GoodCode = model.GoodCode;
            entity.GoodStdCode = model.GoodStdCode;
            entity.BatchNo = model.BatchNo;
            entity.MftDate = model.MftDate;
            entity.UsefulDate = model.UsefulDate;
            entity.MftDateEx = model.MftDateEx;
            entity.UsefulDateEx = model.UsefulDateEx;
            // Date accuracies come from the good's base record when it exists, otherwise they keep
            // their defaults.
            JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(model.GoodCode);
            if (baseInfo != null)
            {
                entity.MftDateAccuracy = baseInfo.MftDateAccuracy;
                entity.ValidPeriodAccuracy = baseInfo.ValidPeriodAccuracy;
            }
            int quatity = -1 * model.Quantity;
            entity.IsRetailUnit = model.IsRetailUnit;
            // Retail lines set retail stock and retail purchase price; pack lines set pack stock
            // and purchase price.
            if (model.IsRetailUnit)
            {
                entity.RetailsStkQty = quatity * rev;
                entity.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                entity.StkQty = quatity * rev;
                entity.NewPurcPrice = model.Price;
            }
            DateTime now = commonService.GetNow();
            entity.FirstCreateTime = now;
            entity.LastMdfTime = now;
            return entity;
        }

        /// <summary>
        /// 获取订单调整实体
        /// </summary>
        /// <param name="model">Trd_LOList实体</param>
        /// <param name="flag">操作标志,为6时数量取反</param>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_LOList model, int flag)
        {
            // A null line returns null instead of an adjustment.
            if (model == null)
            {
                return null;
            }
            //转换负数
            int rev = 1;
            if (flag == 6)
            {
                rev = -1;
            }
            JXC_Trd_StkAdjust entity = new JXC_Trd_StkAdjust();
            entity.GoodCode = model.GoodCode;
            entity.GoodStdCode = model.GoodStdCode;
            entity.BatchNo = model.BatchNo;
            entity.TrdMainID = model.LoNo;
            entity.TrdListID = model.ID;
            entity.AdjTime = commonService.GetNow();
            entity.Trdype = BillType;
            // Sign rule as in GetBatchModel. The adjustment points to the check by number and to
            // the line by ID, and is tagged with BillType.
            int quatity = -1 * model.Quantity;
            entity.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                entity.RetailStcAdjQty = quatity * rev;
            }
            else
            {
                entity.AllStcAdjQty = quatity * rev;
            }
            return entity;
        }

        public void ResetFrm()
        {
            // Clearing the selector and replacing baseInfoModel makes the next good bind in full,
            // and the blank line model empties every detail field.
            goodSelectControl1.Model = null;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_LOList());
            cbUnit.DataSource = null;
            cbBatchNo.DataSource = null;
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            // With audit rights, the audit button is enabled only while the bill has rows.
            if (commonHandle.IsPermissionMatch(permissions, "审核"))
            {
                btnAudit.Enabled = dgvLOList.RowCount > 0;
            }
            SetDateTimeStyle();
        }

        /// <summary>
        /// 删除监管码
        /// </summary>
        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            List<JXC_Trd_LOList> list = dgvLOList.DataSource as List<JXC_Trd_LOList>;
            // Finds the line the code belongs to by ID. It is deleted only when its quantity
            // equals the code's quantity and the user confirms.
            foreach (JXC_Trd_LOList model in list)
            {
                if (model.ID.Equals(monModel.TrdID))
                {
                    if (model.Quantity == monModel.Quantity)
                    {
                        if (CommonUtil.ShowQuestion("将删除商品" + model.GoodName + model.Quantity + model.Unit + ",是否继续?"))
                        {
                            // As in btnDel_Click, the header stops counting as coded when one code
                            // row or none remains.
                            if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count <= 1)
                            {
                                Model.IsMonCode = false;
                            }
                            if (Model.ChkState == true)
                            {
                                // For an audited bill, a failed stock check clears the code and
                                // leaves the line in place.
                                if (!ValidateGoodQuanty(new List<JXC_Trd_LOList>() { model }))
                                {
                                    txtMonCode.Text = "";
                                    CommonUtil.SetControlFocus(txtMonCode);
                                    return;
                                }
                                Model.TotalAmt = Model.TotalAmt - model.TotalAmt;

                                //批次信息
                                JXC_Good_Batch batchModel = GetBatchModel(model, 6);
                                //库存调整信息
                                JXC_Trd_StkAdjust adjustModel = GetAdjustModel(model, 6);
                                loService.AdjDelLOModel(Model, model, batchModel, adjustModel);
                            }
                            else
                            {
                                Model.TotalAmt = Model.TotalAmt - model.TotalAmt;
                                loService.DelLOModel(Model, model);
                            }
                        }
                    }

                }

            }
            //重新绑定界面数据
            txtTotalAmt.Text = Model.TotalAmt.ToString();

            ucMonCode1.BindMonCode();
            BindGoodList();
            txtMonCode.Text = "";
        }

        /// <summary>
        /// 根据药品类别设置内置有效期精度,适应非药品
        /// </summary>
        public void SetDateTimeStyle()
        {
            // Goods of type 5 get date checkboxes, unticked, with high tab indices so Enter passes
            // over them; other types get both dates ticked.
            if (lbGoodType.Text == "5")//非药品
            {
                dateMftDate.ShowCheckBox = true;
                dateMftDate.Checked = false;
                dateMftDate.TabIndex = 100;
                dateUseMonth.ShowCheckBox = true;
                dateUseMonth.Checked = false;
                dateUseMonth.TabIndex = 101;
            }
            else
            {
                dateMftDate.ShowCheckBox = false;
                dateMftDate.Checked = true;
                dateMftDate.TabIndex = 3;
                dateUseMonth.ShowCheckBox = false;
                dateUseMonth.Checked = true;
                dateUseMonth.TabIndex = 4;
            }

        }
        #endregion



    }
}
