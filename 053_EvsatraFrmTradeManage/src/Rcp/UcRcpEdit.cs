/*
 * Edits one prescription: its header, its item rows, and the sale records that follow from it. The
 * header must be saved before any item can be added. Each item added raises the header's running
 * total and points and is saved at once; on an audited prescription it is also posted into the
 * linked sale, batch and stock adjustment. Auditing turns all rows into a new sale, and a separate
 * button includes the prescription in sales or takes it out. A multiplier can rescale the
 * quantities of unmonitored rows. The handlers share mainModel and isAgainSale, and those two
 * values decide which service call runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.TelService;

namespace Evsatra.Frm.TradeManage.Rcp
{
    /// <summary>
    /// 处方单编辑
    /// </summary>
    public partial class UcRcpEdit : UserControl
    {
        private GroupBox gbDetail;
        private Label labelBase12;
        private Label labelBase7;
        private ComboBoxEx cbUnit;
        private TextBoxEx txtFactory;
        private TextBoxEx txtDrugName;
        private Label labelBase35;
        private Label labelBase36;
        private DateTimeEx dateUseMonth;
        private TextBoxEx txtMonCode;
        private Label labelBase39;
        private DateTimeEx dateMftDate;
        private Label labelBase40;
        private Label labelBase41;
        private Label labelBase42;
        private TextBoxEx txtGoodName;
        private CheckBox cbIsRetailUnit;
        private Label labelBase26;
        private Label labelBase28;
        private Label lbChkState;
        private GroupBox gbMain;
        private Button btnSaveBuyMain;
        private Label lbErr1;
        private Label lbErr2;
        private Label lbMark;
        private Button btnAddMain;
        private Label labelBase2;
        private TextBoxEx txtRcpNo;
        private TextBoxEx txtRemark;
        private Label labelBase19;
        private TextBoxEx txtNotepaperNo;
        private Label labelBase18;
        private DateTimeEx dateMakeRcpTime;
        private Label labelBase17;
        private Label lbHospital;
        private Label lbDept;
        private Label labelBase5;
        private Label labelBase6;
        private Label labelBase14;
        private ErrorProvider error;
        private NumUpDownEx txtPrice;
        private NumUpDownEx txtQuantity;
        private Label labelBase23;
        private Label labelBase24;
        private Label labelBase32;
        private DataGridViewEx dgvRcpList;
        private Button btnReset;
        private Button btnSaveGood;
        private Button btnAudit;
        private Panel panelTTop;
        private TextBoxEx txtTotalAmt;
        private ComboBoxEx cbSeller;
        private ComboBoxEx cbDept;
        private Label labelBase8;
        private GoodSelectControl goodSelectControl1;
        private Button btnSetColumn;
        private Label lbMinUnitCount;
        private Label lbConvertRate;
        private Label lbGbCode;
        private Label lbMinUnit;
        private Label lbPackRate;
        private Label lbGoodStdCode;
        private Label lbGoodType;
        private Label lbPackLevel;
        private Label labelBase15;
        private NumUpDownEx txtRcpQty;
        private Label labelBase11;
        private TextBoxEx txtMember;
        private Label labelBase30;
        private Button btnSelectMember;
        private TextBoxEx txtHospital;
        private Panel panelBottom;
        private NumUpDownEx txtTimes;
        private Label labelBase4;
        private Button btnSureTimes;
        private Button btnIsSale;
        private TextBoxEx txtClient;
        public NumUpDownEx txtTotalAmt_list;
        private Label lbGradeRate;
        private ComboBoxEx cbDoct;
        private Label lbDoct;
        private RadioButton rtnOuterRcp;
        private RadioButton rtnInnerRcp;
        private TextBoxEx txtDoct;
        private Label labelBase1;
        private ComboBoxEx cbBatchNo;
        private Button btnEdit;
        private Button btnDel;
        private Button btnEditSaleAmount;
        private NumUpDownEx txtRetailStk;
        private Label labelBase3;
        private NumUpDownEx txtStk;
        private Label labelBase9;
        private Panel pnlBBaseInfo;
        private TextBoxEx txtStyle;
        private Label labelBase10;
        private Button btnEditGood;
        private Button btnGoodManage;
        private Label lbRetailRate;
        private Label lbSignIDNum;
        private TextBoxEx txtClientCard;
        private Label label5;
        private Label lbSignID;
        private ComboBoxEx cbIDType;
        private Label label4;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private TextBoxEx txtDoesType;
        private Label lbDoesType;
        private Button btnUpLoad;
        private Button btnShow;
        private ComboBoxEx cbExDeploy;
        private Label lbDeploy;
        private TextBox txtExDeploy;
        private TextBox txtSeller;

        /// <summary>
        /// Does the saving for headers, item rows, audit and sale switching; commonService does
        /// single-field lookups and bill numbers, and trdService only builds monitoring-code files
        /// after an audit.
        /// </summary>
        JXC_Trd_RcpService rcpService = new JXC_Trd_RcpService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();
        List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();//监管码
        List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        /// <summary>
        /// Copied into the monitoring-code record that btnSaveGood_Click builds for each item.
        /// </summary>
        string monCodeDrgFlag = "";
        private CommonHandle commonhandle = new CommonHandle();
        /// <summary>
        /// Searched by permission name in btnAddMain_Click to decide whether the audit button is
        /// shown.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// 是否重新计入销售
        /// </summary>
        public bool isAgainSale = false;

        private IContainer components = null;

        /// <summary>
        /// 0增加1编辑
        /// </summary>
        public int Flag { get; set; }

        /// <summary>
        /// 处方单头信息
        /// </summary>
        public JXC_Trd_RcpMain mainModel { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDel { get; set; }

        public UcRcpEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal built with
        /// string.Format, e.g. a'b becomes a''b; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void UcRcpEdit_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the client box when the control first loads.
            txtClient.Select();
        }

        /// <summary>
        /// 加载处方商品列表
        /// </summary>
        public void BindGoodList()
        {
            // With no prescription number entered, an empty list is bound, which clears the grid.
            List<JXC_Trd_RcpList> lstModel = new List<JXC_Trd_RcpList>();
            if (!string.IsNullOrEmpty(txtRcpNo.Text.Trim()))
            {
                string strWhere = string.Format(" RcpNo ='{0}' ", EscapeSql(txtRcpNo.Text.Trim()));
                // The ordering text is the grid's first two Sort entries joined by a space.
                lstModel = rcpService.GetRcpList(strWhere, dgvRcpList.Sort[0] + " " + dgvRcpList.Sort[1]);
            }
            dgvRcpList.DataSource = lstModel;
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        private void dgvRcpList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row clicks (RowIndex -1) are ignored; other double-clicks take the
            // edit-button path, which works on the current row.
            if (e.RowIndex < 0) return;
            btnEdit_Click(null, null);
        }
        /// <summary>
        /// 格式化审核状态(主表)
        /// </summary>
        private void dgvBuyList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Formatting errors are logged instead of thrown, so a bad value does not end the
            // grid's formatting event.
            try
            {
                //格式化审核状态
                if (dgvRcpList.Columns["ChkState"] != null && dgvRcpList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // Both null and false show as unaudited, so a row with no value reads the same
                    // as an unaudited one.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))            //未审核
                    {
                        e.Value = "未审核";
                    }
                    else if (Convert.ToBoolean(e.Value))             //已审核
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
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
                else if (dgvRcpList.Columns[e.ColumnIndex].Name == "MonCode")//是否监管码商品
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
                else if (dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Upload status codes are turned into display text by Global.GetUpLoadState;
                    // null or empty values are left as they are.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // Numeric good-type codes are mapped to names; a value that is not a
                        // number throws and goes to the catch above.
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }


        /// <summary>
        /// 删除监管码
        /// </summary>
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                // Only a record that has a TrdID is offered for deletion, and only after the user
                // confirms.
                JXC_Trd_MonCode model = ucMonCode1.Model;
                if (model != null && !string.IsNullOrEmpty(model.TrdID))
                {
                    if (CommonUtil.ShowQuestion("是否删除监管码:" + model.MonCode + "?"))
                    {
                        DeleteMonCode(model);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "删除监管码商品失败!", ex, true);
            }
        }

        #region 处方头、商品记录

        /// <summary>
        /// 增加处方单、清空处方商品列表
        /// </summary>
        private void btnAddMain_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh header plus Flag 0 put the form in add mode before LoadEdit runs, so
                // LoadEdit sees the empty header.
                mainModel = new JXC_Trd_RcpMain();
                this.Flag = 0;
                // The audit button is shown here when the permission matches but is never hidden
                // here, so once shown it stays visible.
                if (commonhandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Visible = true;
                }
                LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单新增失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存处方单头记录
        /// </summary>
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            try
            {
                // The detail group is enabled for input only when SaveMain reports success; a
                // failed save leaves it as it was.
                bool res = SaveMain();
                if (res)
                {
                    CommonUtil.ShowInformation("保存成功！");
                    CommonUtil.SetContainerReadEable(this.gbDetail, true);
                    // The monitoring-code box is editable only when monitoring codes are turned on
                    // globally; otherwise the cursor goes to the good-code input.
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
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单保存失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存处方单商品记录
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // An item cannot be saved until the header exists; StkNoExist returning false
                // sends the user back with a warning.
                if (!StkNoExist())
                {
                    CommonUtil.ShowWarning("请先保存处方单");
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
                else if (ValidateList())
                {
                    // The header is read from the form again, so changes to unsaved header fields
                    // are carried into the save.
                    mainModel = GetMainModelFromFrm();                              //头
                    JXC_Trd_RcpList listModel = GetListModelFromFrm();                              //列
                    List<JXC_Trd_RcpList> listModelList = new List<JXC_Trd_RcpList>();
                    listModelList.Add(listModel);

                    // Running header totals, e.g. TotalAmt 50 plus Quantity 2 at Price 12.5 gives
                    // 75; the item's points are added in the same way.
                    mainModel.TotalAmt += listModel.Quantity * listModel.Price;
                    mainModel.Integral += listModel.Integral;

                    // A monitoring record is always passed to the service, but its fields are
                    // filled only when a code was entered.
                    JXC_Trd_MonCode monModel = new JXC_Trd_MonCode();
                    if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))//设置监管码
                    {
                        monModel.TrdNo = mainModel.RcpNo;
                        monModel.TrdID = listModel.ID;
                        monModel.MonCode = txtMonCode.Text.Trim();
                        monModel.Quantity = listModel.Quantity;
                        monModel.MonCodeDrgFlag = monCodeDrgFlag;
                        monModel.GoodCode = listModel.GoodCode;
                    }
                    // On an audited prescription the new item is also posted to the existing sale,
                    // batch and stock adjustment in one service call; stock is checked first only
                    // when the prescription counts as a sale.
                    if (mainModel.ChkState)
                    {
                        if (mainModel.IsSale)//计入销售
                        {
                            if (!ValidateGoodQuanty(listModelList))
                            {
                                return;
                            }
                        }

                        // The sale number is not generated here; it is looked up from the sale
                        // header row that has this prescription number.
                        object obj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSql(mainModel.RcpNo) + "'");
                        string saleNo = obj.ToString();

                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel, saleNo);//销售头
                        if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                        {
                            saleMainModel.IsMonCode = true;
                        }

                        List<JXC_Trd_SaleList> saleListModelList = GetSaleModelList(listModelList, saleNo);//销售商品集合


                        // Both the batch and the adjustment models are built with code 4, while
                        // the audit builds its batch rows with code 3.
                        JXC_Good_Batch gbModel = GetBatchModel(listModel, 4);//商品批次表

                        JXC_Trd_StkAdjust adjustModel = GetAdjustModel(listModel, 4);//库存调整

                        rcpService.AdjAddRcpModel(mainModel, listModel, saleMainModel, saleListModelList[0], gbModel, adjustModel, monModel, Global.GetInstance().RegisterNo);

                        if (mainModel.IsSale)
                        {
                            // Adding to an audited sale changes its amount, so editing the sale
                            // amount is switched on.
                            isAgainSale = true;
                            btnEditSaleAmount.Enabled = true;
                        }
                    }
                    else
                    {
                        // An unaudited prescription saves only the header, the item and the
                        // monitoring record.
                        rcpService.AddRcpModel(mainModel, listModel, monModel);
                    }

                    txtTotalAmt.Text = mainModel.TotalAmt.ToString();
                    //加入处方商品列表
                    dgvRcpList.AddRow(dgvRcpList.RowCount, listModel);
                    dgvRcpList.SetCurrentRow(dgvRcpList.RowCount - 1);

                    //如果中输入过监管码则显示监管码列表
                    if (!string.IsNullOrEmpty(monModel.MonCode))
                    {
                        ucMonCode1.strTrdNo = mainModel.RcpNo;
                        ucMonCode1.BindMonCode();
                    }

                    // The seller and dispensing inputs switch between drop-down and free text
                    // according to the IsUseDropBox setting.
                    if (Global.GetInstance().IsUseDropBox)//出单药师
                    {
                        cbSeller.Visible = true;
                        cbExDeploy.Visible = true;
                        txtSeller.Visible = false;
                        txtExDeploy.Visible = false;
                    }
                    else
                    {
                        cbSeller.Visible = false;
                        cbExDeploy.Visible = false;
                        txtSeller.Visible = true;
                        txtExDeploy.Visible = true;
                    }
                    // The item inputs are cleared and the cursor goes back to the monitoring-code
                    // box, ready for the next item.
                    ResetFrm();
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单商品保存失败!", ex, true);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // Audit needs at least one row; the cursor returns to the prescription number in
                // every case, including after a cancelled prompt.
                if (dgvRcpList.RowCount > 0)
                {
                    if (CommonUtil.ShowQuestion("处方单审核后不能修改，是否继续？"))
                    {
                        // The IsSale check uses this form-read copy, while the sale header and the
                        // Audit call use the mainModel field.
                        JXC_Trd_RcpMain model = GetMainModelFromFrm();
                        List<JXC_Trd_RcpList> modelList = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;
                        if (model.IsSale)//计入销售，更新库存
                        {
                            if (!ValidateGoodQuanty(modelList))
                            {
                                return;
                            }
                        }
                        //生成销售头及销售商品表
                        object saleBillNo = commonService.GetMaxBillNo("XS1" + Global.GetInstance().RegisterNo.ToString("d2"), "JXC_Trd_SaleMain", "SaleNo");
                        string saleNo = CommonHandle.GetBillNo("XS1" + Global.GetInstance().RegisterNo.ToString("d2"), saleBillNo.ToString());

                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel, saleNo);
                        // The sale is marked as monitored when the monitoring-code grid has any
                        // rows.
                        if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count > 0)
                        {
                            saleMainModel.IsMonCode = true;
                        }
                        List<JXC_Trd_SaleList> saleListModelList = GetSaleModelList(modelList, saleNo);

                        //商品批次表
                        List<JXC_Good_Batch> listgb = new List<JXC_Good_Batch>();
                        // One batch record per prescription row, each built with code 3.
                        foreach (JXC_Trd_RcpList listModel in modelList)
                        {
                            listgb.Add(GetBatchModel(listModel, 3));
                        }
                        //审核
                        rcpService.Audit(mainModel, saleMainModel, saleListModelList, listgb, Global.GetInstance().RegisterNo);
                        //上传文件生成
                        if (Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)//监管码上传文件生成
                        {
                            // A monitoring-code upload file is built for the new sale only when
                            // both real-time file building and monitoring codes are turned on.
                            trdService.BuildMonCodeFile(saleMainModel.SaleNo);
                        }
                        //刷新
                        btnAddMain_Click(null, null);
                    }
                }
                CommonUtil.SetControlFocus(txtRcpNo);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单审核失败!", ex, true);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                ResetFrm();
                // The cursor goes to the good-code input or to the monitoring-code box, following
                // the same rule as after saving the header.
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
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单重置失败!", ex, true);
            }
        }

        #endregion 处方单
        /// <summary>
        /// 倍数调整
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // Example: Times 3, RcpQty 2, old Quantity 2 and Integral 4 give Quantity 6,
                // Integral 6*4/2 = 12 and TotalAmt 6*Price.
                mainModel.Times = Convert.ToInt32(txtTimes.Value);
                List<JXC_Trd_RcpList> modelList = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;
                decimal totalAmt = 0.00m;
                decimal integral = 0.00m;//积分
                foreach (var item in modelList)
                {
                    // Rows with a monitoring code keep their quantity and points but still count
                    // toward the new header totals.
                    if (!item.MonCode)//非监管码商品调整处方单数量
                    {
                        item.Integral = (mainModel.Times * item.RcpQty) * item.Integral / item.Quantity;//数量每次递增积分
                        item.Quantity = mainModel.Times * item.RcpQty;//数量
                        item.TotalAmt = item.Quantity * item.Price;
                    }
                    totalAmt += item.TotalAmt;
                    integral += item.Integral;
                }
                mainModel.TotalAmt = totalAmt;
                mainModel.Integral = integral;
                // The header and every row are saved together before the grid is rebound and
                // refreshed.
                rcpService.Update(mainModel, modelList);
                dgvRcpList.DataSource = modelList;
                dgvRcpList.Refresh();
                txtTotalAmt.Text = mainModel.TotalAmt.ToString();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单调整倍数失败!", ex, true);
            }
        }


        /// <summary>
        /// 切换是否计入销售
        /// </summary>
        private void btnIsSale_Click(object sender, EventArgs e)
        {
            try
            {
                // Switching needs at least one item row.
                if (dgvRcpList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("请添加商品！");
                    return;
                }
                List<JXC_Trd_RcpList> modelList = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;

                // Including in sales opens a payment dialog on the header; any result other than
                // OK leaves everything unchanged.
                if (!mainModel.IsSale)//计入销售
                {
                    frmIncludedInSale frm = new frmIncludedInSale();
                    frm.Model = mainModel;
                    DialogResult result = frm.ShowDialog();
                    if (result != DialogResult.OK) return;
                    mainModel = frm.Model;
                    mainModel.IsSale = true;
                    BindMainModelToForm(mainModel);
                    btnIsSale.Text = "取消计入销售";
                }
                else//取消计入销售
                {
                    if (!CommonUtil.ShowQuestion("将要取消计入销售，是否继续？"))
                    {
                        return;
                    }
                    // Taking the prescription out of sales resets every payment amount and the
                    // card and pay-type fields.
                    mainModel.IsSale = false;
                    mainModel.Payment = 0.00m;
                    mainModel.FavorableAmt = 0.00m;
                    mainModel.SBPayAmt = 0.00m;
                    mainModel.PerPayAmt = 0.00m;
                    mainModel.CashPayAmt = 0.00m;
                    mainModel.CardPayAmt = 0.00m;
                    mainModel.CardType = null;
                    mainModel.CardNo = "";
                    mainModel.PayType = 0;
                    btnIsSale.Text = "计入销售";
                }

                // A new sale number is generated for both directions, before it is known whether
                // the prescription is audited.
                object saleBillNo = commonService.GetMaxBillNo("XS1" + Global.GetInstance().RegisterNo.ToString("d2"), "JXC_Trd_SaleMain", "SaleNo");
                string saleNo = CommonHandle.GetBillNo("XS1" + Global.GetInstance().RegisterNo.ToString("d2"), saleBillNo.ToString());

                JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel, saleNo);
                if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count > 0)
                {
                    saleMainModel.IsMonCode = true;
                }
                List<JXC_Trd_SaleList> saleListModelList = GetSaleModelList(modelList, saleNo);
                // Only audited prescriptions create or cancel sale records; an unaudited one just
                // saves the header with its new IsSale value.
                if (mainModel.ChkState)//如果处方单已审核，则计入销售生成一个销售模型
                {
                    if (mainModel.IsSale)//计入销售
                    {
                        // If stock is short, IsSale and the button text are set back and nothing
                        // is saved.
                        if (!ValidateGoodQuanty(modelList))
                        {
                            btnIsSale.Text = "计入销售";
                            this.mainModel.IsSale = false;
                            return;

                        }
                        rcpService.SureSale(mainModel, saleMainModel, saleListModelList, Global.GetInstance().RegisterNo);
                        BuildMonCodeFile();
                    }
                    else//取消计入销售
                    {
                        // Once the sale is cancelled there is no sale amount left to edit, so that
                        // button is disabled.
                        rcpService.CancelSale(mainModel, saleMainModel, saleListModelList);
                        btnEditSaleAmount.Enabled = false;
                        isAgainSale = false;
                    }
                }
                else
                {
                    rcpService.UpdateRcpMain(mainModel);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单计入销售失败!", ex, true);
            }
        }

        /// <summary>
        /// 修改销售金额
        /// </summary>
        private void btnEditSaleAmount_Click(object sender, EventArgs e)
        {
            // The click does nothing unless an item change has been flagged and the prescription
            // counts as a sale.
            if (isAgainSale && mainModel.IsSale)
            {
                try
                {
                    frmIncludedInSale frm = new frmIncludedInSale();
                    frm.Text = "修改销售金额";
                    frm.Model = mainModel;
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        mainModel = frm.Model;
                        // The existing sale number is looked up by prescription number so that
                        // SureAgainSale works on that sale rather than on a new one.
                        object saleNo = commonService.GetFieldValue("JXC_Trd_SaleMain", "SaleNo", string.Format("RcpNo='{0}'", EscapeSql(mainModel.RcpNo)));
                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel, saleNo.ToString());
                        rcpService.SureAgainSale(mainModel, saleMainModel, Global.GetInstance().RegisterNo);
                        // Cleared only after a confirmed save; closing the dialog without OK
                        // leaves the amount editable.
                        isAgainSale = false;
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "修改销售金额失败!", ex, true);
                }
            }
        }

        /// <summary>
        /// 修改商品明细信息
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Nothing to edit when the grid is empty or has no current row.
            if (dgvRcpList.Rows.Count == 0 || dgvRcpList.CurrentRow == null)
            {
                return;
            }
            try
            {
                JXC_Trd_RcpList listModel = dgvRcpList.GetModelByRow<JXC_Trd_RcpList>(dgvRcpList.CurrentRow);
                if (listModel == null) return;
                mainModel = GetMainModelFromFrm();
                frmRcpGood frm = new frmRcpGood();
                // The dialog gets flag 2 for an audited prescription and 0 for an unaudited one.
                if (mainModel.ChkState)
                {
                    frm.flag = 2;//已审核,库存相关内容不能修改
                }
                else
                {
                    frm.flag = 0;//未审核,库存相关内容可以修改   
                }
                frm.mainModel = mainModel;
                frm.listModel = listModel;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtTotalAmt.Text = frm.mainModel.TotalAmt.ToString();
                    mainModel = frm.mainModel;
                    // A dialog that returns a null item means the item was deleted, so its row is
                    // removed; otherwise the row is replaced with the edited item.
                    if (frm.listModel == null)
                    {
                        dgvRcpList.RemoveRow<JXC_Trd_RcpList>(dgvRcpList.CurrentRow.Index);
                    }
                    else
                    {
                        dgvRcpList.UpdateRow(dgvRcpList.CurrentRow.Index, frm.listModel);
                    }

                    // Editing an audited prescription that counts as a sale turns on editing of
                    // the sale amount.
                    if (mainModel.ChkState && mainModel.IsSale)
                    {
                        isAgainSale = true;
                        btnEditSaleAmount.Enabled = true;
                    }
                    LoadEdit();

                }
                // The monitoring-code list is reloaded whenever codes are turned on, even when the
                // dialog was cancelled.
                if (Global.GetInstance().IsUseMonCode)
                {
                    ucMonCode1.strTrdNo = mainModel.RcpNo;
                    ucMonCode1.BindMonCode();
                }
                // When the last row is gone the item inputs are cleared.
                if (dgvRcpList.RowCount == 0)
                {
                    ResetFrm();
                }
                CommonHandle.SetMonCodeFocus(txtMonCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出处方商品信息出错!", ex, true);
            }
        }
    }
}
