/*
 * Windows Forms control for a prescription sale. A header (client, doctor, prescription number) is
 * saved first. Drug lines are then added, edited, deleted or rescaled in dgvRcpList, and the whole
 * prescription can be settled or unsettled into a sale record. The mainModel field is the shared
 * header state: each line operation adjusts its TotalAmt and Integral and passes it to
 * SaleDrugService with the line, so the grid, txtTotalAmt and the database move together. When the
 * header is already settled, line saves and deletes also touch the linked sale record, and
 * isAgainSale marks that it changed. Supervision codes are rebound in ucMonCode1 after line
 * changes, and settling or unsettling also writes a supervision-code report file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using System.Data;
using Evsatra.Base.DrugCode;
using Evsatra.Frm.MemberManage;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.SaleDrug
{/// <summary>
 /// UC:开方销售
 /// </summary>
    public partial class UcSaleDrugEdit : UserControl
    {
        /// <summary>
        /// Designer-created controls; each stays null until InitializeComponent runs in the
        /// constructor.
        /// </summary>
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
        private Button btnCash;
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
        private NumUpDownEx txtAge;
        private TextBoxEx txtIdentityCard;
        private Label label2;
        private Label label1;
        private ComboBoxEx cbSex;
        private Label label3;
        private Label lbSignID;
        private ComboBoxEx cbIDType;
        private Label label4;
        private Label lbSignIDNum;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private Button btnEditCash;
        private TextBoxEx txtDoesType;
        private Label lbDoesType;

        //数据服务层
        private SaleDrugService rcpService = new SaleDrugService();
        /// <summary>
        /// In this code it is used only by BuildMonCodeFile to write the supervision-code report
        /// file.
        /// </summary>
        private TradeService trdService = new TradeService();
        /// <summary>
        /// Generic table helper: it reads single field values (such as SaleNo by RcpNo), the
        /// current maximum bill number and the current time, and it writes the IsBuildMCDFile flag.
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// btnAddMain_Click sets this to 0 when a new prescription is started, before calling
        /// LoadEdit.
        /// </summary>
        public int Flag { get; set; }
        //全局实例
        public JXC_Trd_RcpMain mainModel { get; set; }

        public bool IsDel { get; set; }

        /// <summary>
        /// 监管码明细
        /// </summary>
        List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();
        //商品列表
        List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();
        //基础信息
        private JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        //监管码批号标志
        private string monCodeDrgFlag = "";
        //功能处理类
        private CommonHandle commonHandle = new CommonHandle();

        //权限列表
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        /// <summary>
        /// 用来判断开方是否已经结账
        /// （已经结账为True则不执行不然会导致结账2次生成2次销售记录）
        /// </summary>
        public bool isAgainSale = false;

        /// <summary>
        /// Designer component container, paired with InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UcSaleDrugEdit()
        {
            // Must run first, because it creates the controls that the Load handler and every
            // button handler use.
            this.InitializeComponent();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value can sit inside a '...' SQL literal, and turns
            // null into an empty string. Example: AB'C becomes AB''C. Every WHERE clause in this
            // class that is built from RcpNo passes through it.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void UcSaleDrugEdit_Load(object sender, EventArgs e)
        {
            // Focus starts on the client box when the control loads.
            this.txtClient.Select();
            // A missing mainModel is replaced by an empty one, so later handlers that read IsSale
            // or TotalAmt have an object to work with.
            if (this.mainModel == null)
            {
                this.mainModel = new JXC_Trd_RcpMain();
            }
            // For an already settled prescription the settle button shows 取消结账 and btnEditCash is
            // enabled; otherwise the button offers settling and btnEditCash stays disabled.
            if (this.mainModel.IsSale)
            {
                this.btnCash.Text = "取消结账";
                this.btnEditCash.Enabled = true;

            }
            else
            {
                this.btnCash.Text = "结 账";
                this.btnEditCash.Enabled = false;
            }
        }
        /// <summary>
        /// 绑定商品明细
        /// </summary>
        public void BindGoodList()
        {
            List<JXC_Trd_RcpList> lst = new List<JXC_Trd_RcpList>();
            // With no prescription number yet (an unsaved header), the grid is bound to an empty
            // list instead of querying.
            if (!string.IsNullOrEmpty(this.txtRcpNo.Text.Trim()))
            {
                string where = string.Format(" RcpNo ='{0}' ", EscapeSql(this.txtRcpNo.Text.Trim()));
                // The grid's current sort column and direction, Sort[0] and Sort[1], are passed as
                // the sort argument, so a rebind keeps the user's ordering.
                lst = rcpService.GetRcpList(where, this.dgvRcpList.Sort[0] + " " + this.dgvRcpList.Sort[1]);
            }
            this.dgvRcpList.DataSource = lst;
        }

        #region 事件

        /// <summary>
        /// 双击编辑
        /// </summary>
        private void dgvRcpList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header row (index -1) are ignored. Data rows reuse the edit
            // button's logic, which acts on CurrentRow.
            if (e.RowIndex < 0) return;
            this.btnEdit_Click(null, null);

        }

        private void dgvBuyList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Only the displayed text changes here; the bound values stay booleans or numbers.
                // A null or false ChkState shows 未结账, and a true one shows 已结账.
                if (this.dgvRcpList.Columns["ChkState"] != null && this.dgvRcpList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未结账";
                    }
                    else
                    {
                        e.Value = "已结账";
                    }
                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    // IsRetailUnit shows 是 only for a non-null true value; null falls through to
                    // 否.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].Name == "MonCode")
                {
                    // MonCode is shown the same way as IsRetailUnit: true gives 是, null or false
                    // gives 否.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }

                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || this.dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty status or type values are left as they are; other values are converted
                    // to int and mapped to names through Global.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvRcpList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }

            }
            catch (Exception ex)
            {
                // Any conversion failure is logged instead of being thrown out of the formatting
                // event.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        #region 读取监管码
        /// <summary>
        /// 删除监管码
        /// </summary>
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_MonCode model = ucMonCode1.Model;
                // Only a code already linked to a saved line (non-empty TrdID) can be deleted, and
                // only after the user confirms.
                if (model != null && !string.IsNullOrEmpty(model.TrdID))
                {
                    if (!CommonUtil.ShowQuestion("是否删除监管码:" + model.MonCode + "?")) return;
                    DeleteMonCode(model);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "删除监管码商品失败!", ex, true);
            }
        }

        #endregion

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAddMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting a new prescription replaces the header object instead of clearing it,
                // so nothing from the previous prescription carries over in mainModel.
                this.mainModel = new JXC_Trd_RcpMain();
                this.Flag = 0;
                LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单新增失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            try
            {
                // After a successful save, the detail group is switched through
                // SetContainerReadEable and the cursor goes to the first entry field for the
                // current mode.
                bool isSave = SaveMain();
                if (isSave)
                {
                    CommonUtil.ShowInformation("保存成功！");
                    CommonUtil.SetContainerReadEable(this.gbDetail, true);
                    // The supervision-code box is editable only when the global IsUseMonCode
                    // setting is on. When it is read-only the cursor goes to the good code box
                    // instead.
                    this.txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                    if (this.txtMonCode.ReadOnly)
                    {
                        //光标跳到商品编码上
                        CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                    }
                    else
                    {
                        //光标焦点位置为监管码textBox
                        CommonHandle.SetMonCodeFocus(this.txtMonCode);
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据保存失败!", ex, true);
            }
        }
        /// <summary>
        /// 保存商品
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // A line cannot be saved until the header exists (StkNoExist); otherwise the user
                // is warned and sent back to the code box.
                if (!StkNoExist())
                {
                    CommonUtil.ShowWarning("请先保存单据");
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                    return;
                }
                if (ValidateList())
                {
                    // The header is rebuilt from the form, and the new line's amount is added
                    // before saving. Example: Quantity 3 at Price 12.5 adds 37.5 to TotalAmt, and
                    // the line's Integral is added to the header's Integral.
                    mainModel = GetMainModelFromFrm();
                    JXC_Trd_RcpList model = GetListModelFromFrm();
                    List<JXC_Trd_RcpList> listModel = new List<JXC_Trd_RcpList>();
                    listModel.Add(model);
                    mainModel.TotalAmt += model.Quantity * model.Price;
                    mainModel.Integral += model.Integral;
                    // An empty JXC_Trd_MonCode is still passed to AddRcpModel when no code was
                    // scanned. It is filled with the line's ID, quantity, good code and the stored
                    // monCodeDrgFlag only when txtMonCode has text.
                    JXC_Trd_MonCode monModel = new JXC_Trd_MonCode();
                    if (!string.IsNullOrEmpty(this.txtMonCode.Text.Trim()))
                    {
                        monModel.TrdNo = mainModel.RcpNo;
                        monModel.TrdID = model.ID;
                        monModel.MonCode = this.txtMonCode.Text.Trim();
                        monModel.Quantity = model.Quantity;
                        monModel.MonCodeDrgFlag = monCodeDrgFlag;
                        monModel.GoodCode = model.GoodCode;
                    }
                    rcpService.AddRcpModel(mainModel, model, monModel);
                    this.txtTotalAmt.Text = mainModel.TotalAmt.ToString();
                    // The new line is appended to the grid and selected, without rebinding from
                    // the database.
                    this.dgvRcpList.AddRow(this.dgvRcpList.RowCount, model);
                    this.dgvRcpList.SetCurrentRow(this.dgvRcpList.RowCount - 1);

                    //处理监管码绑定
                    if (!string.IsNullOrEmpty(monModel.MonCode))
                    {
                        // The code list is rebound only when this line carried a code.
                        this.ucMonCode1.strTrdNo = mainModel.RcpNo;
                        this.ucMonCode1.BindMonCode();
                    }
                    //开处方保存时就结账
                    if (mainModel.IsSale)
                    {
                        // For an already settled prescription, the existing sale is looked up by
                        // RcpNo, so the new line goes into that same sale number rather than a new
                        // one.
                        object saleNo = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSql(mainModel.RcpNo) + "'");
                        string billNo = saleNo.ToString();
                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel, billNo);
                        //监管码状态
                        if (this.ucMonCode1.dgvMonCode.Rows != null && this.ucMonCode1.dgvMonCode.Rows.Count > 0)
                            saleMainModel.IsMonCode = true;
                        // Only the single new line is converted. SureSale receives just its first
                        // element with the updated header, unlike the full-list call in
                        // btnCash_Click.
                        List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(listModel, billNo);

                        //批号
                        JXC_Good_Batch batchModel = GetBatchModel(model, 4);
                        //记录库存
                        JXC_Trd_StkAdjust rkModel = GetAdjustModel(model, 4);
                        rcpService.SureSale(mainModel, saleMainModel, saleListModel[0], Global.GetInstance().RegisterNo);
                        // isAgainSale records that the settled prescription changed, and
                        // btnEditCash is enabled for it.
                        isAgainSale = true;
                        this.btnEditCash.Enabled = true;
                    }
                    // The entry fields are cleared for the next line, and the cursor returns to
                    // the code box.
                    ResetFrm();
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据商品保存失败!", ex, true);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // After clearing, focus follows the same rule as after a header save: the good
                // code box when txtMonCode is read-only, otherwise the code box.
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
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据重置失败!", ex, true);
            }
        }

        /// <summary>
        /// 调整倍数
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // Times comes from the spinner as a whole number and is stored on the header
                // before the lines are rescaled.
                mainModel.Times = Convert.ToInt32(this.txtTimes.Value);
                List<JXC_Trd_RcpList> lstList = this.dgvRcpList.DataSource as List<JXC_Trd_RcpList>;
                decimal total = (decimal)0;
                decimal integral = (decimal)0;
                foreach (JXC_Trd_RcpList rcpListModel in lstList)
                {
                    // Lines that carry a supervision code keep their quantity and amounts
                    // unchanged, but they are still summed into the totals.
                    if (!rcpListModel.MonCode)
                    {
                        // Each other line is rescaled to Times × RcpQty. Integral is recomputed
                        // before Quantity is overwritten because it divides by the old Quantity,
                        // which keeps the points per unit. Example: RcpQty 2, Times 3, old
                        // Quantity 2, Integral 4, Price 5 gives Quantity 6, Integral 12 and
                        // TotalAmt 30.
                        rcpListModel.Integral = (mainModel.Times * rcpListModel.RcpQty) * rcpListModel.Integral / rcpListModel.Quantity;
                        rcpListModel.Quantity = mainModel.Times * rcpListModel.RcpQty;
                        rcpListModel.TotalAmt = rcpListModel.Quantity * rcpListModel.Price;
                    }
                    total += rcpListModel.TotalAmt;
                    integral += rcpListModel.Integral;
                }
                // Header totals are replaced by the recomputed sums rather than adjusted, so they
                // match the lines when Update saves the header and lines together.
                mainModel.TotalAmt = total;
                mainModel.Integral = integral;
                rcpService.Update(mainModel, lstList);
                // The same list object is rebound and refreshed so the grid shows the changed
                // values.
                this.dgvRcpList.DataSource = lstList;
                this.dgvRcpList.Refresh();
                this.txtTotalAmt.Text = mainModel.TotalAmt.ToString();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据调整倍数失败!", ex, true);
            }
        }

        /// <summary>
        /// 结账/取消结账
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            try
            {
                // Settling or unsettling needs at least one line.
                if (this.dgvRcpList.RowCount == 0)
                {
                    CommonUtil.ShowWarning("请添加商品！");
                    return;
                }
                if (!mainModel.IsSale) //结账
                {
                    // Settling starts with the payment dialog; cancelling the dialog leaves
                    // everything unchanged. The dialog's model replaces mainModel, and then both
                    // IsSale and ChkState are set.
                    frnInclInSale frm = new frnInclInSale();
                    frm.Model = mainModel;
                    DialogResult result = frm.ShowDialog();
                    if (result != System.Windows.Forms.DialogResult.OK) return;
                    mainModel = frm.Model;
                    mainModel.IsSale = true;
                    mainModel.ChkState = true;
                    this.btnEditCash.Enabled = true;
                    this.btnCash.Text = "取消结账";
                }
                else //取消结账
                {
                    // Unsettling asks for confirmation and then clears every payment field on the
                    // header, so a later settlement starts from zero.
                    if (!CommonUtil.ShowQuestion("即将取消结账，是否继续？")) return;
                    this.btnCash.Text = " 结 账 ";
                    this.btnEditCash.Enabled = false;
                    mainModel.IsSale = false;
                    mainModel.ChkState = false;
                    mainModel.Payment = 0;
                    mainModel.FavorableAmt = 0;
                    mainModel.SBPayAmt = 0;
                    mainModel.PerPayAmt = 0;
                    mainModel.CashPayAmt = 0;
                    mainModel.CardPayAmt = 0;
                    mainModel.CardType = null;
                    mainModel.CardNo = "";
                    mainModel.PayType = 0;
                }

                List<JXC_Trd_RcpList> lstList = this.dgvRcpList.DataSource as List<JXC_Trd_RcpList>;

                // A new sale number is generated for both settling and cancelling. The prefix is
                // XS4 plus the register number in two digits (register 7 gives XS407), and
                // GetBillNo derives the number from that prefix and the current maximum.
                object max = commonService.GetMaxBillNo("XS4" + Global.GetInstance().RegisterNo.ToString("d2"), "JXC_Trd_SaleMain", "SaleNo");
                string billNo = CommonHandle.GetBillNo("XS4" + Global.GetInstance().RegisterNo.ToString("d2"), max.ToString());
                JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel, billNo);
                //监管码状态
                if (this.ucMonCode1.dgvMonCode.Rows != null && this.ucMonCode1.dgvMonCode.Rows.Count > 0)
                    saleMainModel.IsMonCode = true;
                List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(lstList, billNo);
                if (mainModel.IsSale)
                {
                    // Stock quantities are checked before settling. On failure the header flags
                    // and the button are rolled back in memory and nothing is saved, but mainModel
                    // keeps the payment values from the dialog.
                    if (!ValidateGoodQuanty(lstList))
                    {
                        mainModel.IsSale = false;
                        mainModel.ChkState = false;
                        this.btnCash.Text = " 结 账 ";
                        this.btnEditCash.Enabled = false;
                        return;
                    }
                    // Settling passes the whole line list, unlike the single-line SureSale call in
                    // btnSaveGood_Click.
                    rcpService.SureSale(mainModel, saleMainModel, saleListModel, Global.GetInstance().RegisterNo);
                }
                else
                {
                    // Cancelling also clears isAgainSale, because the prescription no longer has a
                    // settled sale.
                    rcpService.CancelSale(mainModel, saleMainModel, saleListModel);
                    isAgainSale = false;
                }

                // The form is refreshed from mainModel, and then the supervision-code report file
                // is built. This step runs after both settle and cancel.
                BindMainModelToForm(mainModel);

                //生成监管码上传文件
                this.BuildMonCodeFile();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "结账失败!", ex, true);
            }
        }

        /// <summary>
        /// 编辑商品
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // There is nothing to edit without any rows or without a selected row.
            if (this.dgvRcpList.Rows.Count == 0) return;
            if (this.dgvRcpList.CurrentRow == null) return;

            try
            {
                JXC_Trd_RcpList model = dgvRcpList.GetModelByRow<JXC_Trd_RcpList>(this.dgvRcpList.CurrentRow);
                if (model == null) return;
                mainModel = this.GetMainModelFromFrm();
                frmSaleDrugGood frm = new frmSaleDrugGood();
                // The edit dialog gets flag 2 for a settled prescription and 0 otherwise, together
                // with the header rebuilt from the form and the selected line.
                if (mainModel.ChkState)
                {
                    frm.flag = 2;
                }
                else
                {
                    frm.flag = 0;
                }
                frm.mainModel = mainModel;
                frm.listModel = model;

                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.txtTotalAmt.Text = frm.mainModel.TotalAmt.ToString();
                    mainModel = frm.mainModel;
                    // The dialog signals a deleted line by returning a null listModel; otherwise
                    // the returned line replaces the row in place.
                    if (frm.listModel == null)
                    {
                        this.dgvRcpList.RemoveRow<JXC_Trd_RcpList>(this.dgvRcpList.CurrentRow.Index);
                    }
                    else
                    {
                        this.dgvRcpList.UpdateRow<JXC_Trd_RcpList>(this.dgvRcpList.CurrentRow.Index, frm.listModel);
                    }
                    //结账状态修改销售日志状态  将isagainSale设置为true   重新生成销售日志 and 库存减少 结账
                    if (mainModel.ChkState && mainModel.IsSale)
                    {
                        this.isAgainSale = true;
                        this.btnEditCash.Enabled = true;
                    }
                }

                //处理监管码绑定
                if (Global.GetInstance().IsUseMonCode)
                {
                    // The code list is rebound whenever codes are in use, even if the dialog was
                    // cancelled.
                    this.ucMonCode1.strTrdNo = mainModel.RcpNo;
                    this.ucMonCode1.BindMonCode();
                }

                // If the last line was removed, the entry fields are reset.
                if (this.dgvRcpList.RowCount == 0)
                {
                    this.ResetFrm();
                }
                CommonHandle.SetMonCodeFocus(this.txtMonCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出开方商品信息出错!", ex, true);
            }
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvRcpList.Rows.Count == 0) return;
                if (this.dgvRcpList.CurrentRow == null) return;
                JXC_Trd_RcpList model = dgvRcpList.GetModelByRow<JXC_Trd_RcpList>(this.dgvRcpList.CurrentRow);
                if (CommonUtil.ShowQuestion("将删除商品" + model.GoodName + model.Quantity + model.Unit + ",是否继续?"))
                {
                    // The removed line's amount and points are subtracted first. The old totals
                    // are kept so they can be restored if the database call throws; the exception
                    // is then rethrown and logged by the outer handler.
                    var oldTotalAmt = mainModel.TotalAmt;
                    var oldIntegral = mainModel.Integral;
                    mainModel.TotalAmt = mainModel.TotalAmt - model.TotalAmt;
                    mainModel.Integral = mainModel.Integral - model.Integral;
                    try
                    {
                    if (mainModel.IsSale)
                    {
                        // For a settled prescription, the linked sale is found by RcpNo and passed
                        // in so that it is updated too.
                        object saleNo = commonService.GetFieldValue("JXC_Trd_SaleMain", "SaleNo", string.Format("RcpNo='{0}'", EscapeSql(mainModel.RcpNo)));
                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel, saleNo.ToString());
                        // With one or no code rows left in the grid, the sale's IsMonCode is
                        // cleared.
                        if (this.ucMonCode1.dgvMonCode.Rows != null && this.ucMonCode1.dgvMonCode.Rows.Count <= 1)//当只有1条监管码记录的时候
                            //删除后不再需要有监管码记录
                            saleMainModel.IsMonCode = false;

                        rcpService.DelRcpModel(mainModel, model, saleMainModel);
                    }
                    else
                    {
                        rcpService.DelRcpModel(mainModel, model);
                    }
                    }
                    catch
                    {
                        mainModel.TotalAmt = oldTotalAmt;
                        mainModel.Integral = oldIntegral;
                        throw;
                    }

                    // The total box and the grid row are updated only after the database call
                    // succeeded.
                    this.txtTotalAmt.Text = mainModel.TotalAmt.ToString();
                    this.dgvRcpList.RemoveRow<JXC_Trd_RcpList>(this.dgvRcpList.CurrentRow.Index);
                    //结账状态修改销售日志状态  将isagainSale设置为true   重新生成销售日志 and 库存减少 结账
                    if (mainModel.ChkState && mainModel.IsSale)
                    {
                        this.isAgainSale = true;
                        this.btnEditCash.Enabled = true;
                    }

                    //处理监管码绑定
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        this.ucMonCode1.strTrdNo = mainModel.RcpNo;
                        this.ucMonCode1.BindMonCode();
                    }
                    // Settlement is disabled once no lines remain. Saving a new line through this
                    // screen turns it back on in ResetFrm.
                    if (this.dgvRcpList.RowCount == 0)
                    {
                        this.btnCash.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "开方商品保存失败!", ex, true);
            }
        }

        #endregion


        #region 监管码上报
        /// <summary>
        /// 生成监管码上传文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                // This runs only when supervision codes are in use and ConvToMonCodeInfo returns
                // at least one code record.
                if (Global.GetInstance().IsUseMonCode == true)
                {
                    JXC_Trd_RcpMain model = this.mainModel;
                    MainMonCodeInfo mainMonCode = this.ConvertToMainMonModel(model);
                    List<MonCodeInfo> monCodeInfo = ConvToMonCodeInfo(model);
                    if (monCodeInfo != null && monCodeInfo.Count > 0)
                    {
                        // A failed build is reported to the user. A successful one sets the
                        // prescription's IsBuildMCDFile field to true in JXC_Trd_RcpMain.
                        bool result = trdService.BuildMonCodeFile(mainMonCode, monCodeInfo);
                        if (result == false)
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            commonService.UpdateFieldValue("JXC_Trd_RcpMain", "IsBuildMCDFile", "true", string.Format("RcpNo='{0}'", EscapeSql(model.RcpNo)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged here rather than thrown, so a failure in the file step does
                // not undo a settle or cancel that btnCash_Click has already completed.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }
        }
        /// <summary>
        /// 拼装监管码的主实体
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RcpMain model)
        {
            // The local mainModel shadows the field of the same name; it is a separate report
            // header, not the prescription.
            MainMonCodeInfo mainModel = new MainMonCodeInfo();//实体
            // EventID and Name are the same fixed values for every report header this method
            // builds.
            mainModel.EventID = "StockOut";//事件编号
            mainModel.Name = "321";//事件名称
            // The order ID is the prescription time, formatted by datetime_to_timestring.
            mainModel.CorpOrderID = Evsatra.Base.Utility.DataTypeConvert.datetime_to_timestring(model.MakeRcpTime);//业务联系单号
            // The operator name is the global Actor when it is set, otherwise the prescription's
            // MakerName.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                mainModel.Actor = Global.GetInstance().Actor;//操作人姓名

            }
            else
            {
                mainModel.Actor = model.MakerName;
            }
            // The action time is taken from commonService.GetNow() rather than from DateTime.Now.
            mainModel.ActDate = Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(commonService.GetNow());
            return mainModel;
        }
        #endregion
    }
}
