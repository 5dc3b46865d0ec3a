/*
 * Edits one outpatient drug-dispensing bill: a header held in mainModel and its item lines bound
 * as a list to dgvDrugDispList, with supervision codes typed in txtMonCode and listed in
 * ucMonCode1. The header has to be saved before any line can be added. Each later change then goes
 * through rcpService on one of two paths. For an unaudited bill, just the line and its code are
 * stored. For an audited bill, the same call also updates a sale bill, batch stock and a stock
 * adjustment. Auditing turns the grid's lines into a sale bill with a newly numbered sale number,
 * and it can also write the supervision-code report file built by BuildMonCodeFile,
 * ConvertToMainMonModel and ConvToMonCodeInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl;


namespace Evsatra.Frm.TradeManage.DrugDisp
{
    /// <summary>
    /// 门诊发药单据
    /// </summary>
    public partial class UcDrugDispEdit : UserControl
    {
        /// <summary>
        /// Child controls of the form; the code below reads or writes the bill number, remark-free
        /// header boxes through GetMainModelFromFrm, and directly txtRcpNo, txtMonCode, txtTimes,
        /// txtTotalAmt, dgvDrugDispList, ucMonCode1, btnAudit and goodSelectControl1.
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
        private DataGridViewEx dgvDrugDispList;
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
        private Button btnAudit;
        private TextBoxEx txtClient;
        /// <summary>
        /// Unlike the other controls this total box is public, so code outside the control can read
        /// or set it.
        /// </summary>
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
        private TextBoxEx txtDoesType;
        private Label lbDoesType;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 门诊发药服务
        /// </summary>
        JXC_Trd_DrugDispService rcpService = new JXC_Trd_DrugDispService();
        /// <summary>
        /// Used for supervision codes: reading the stored codes of a bill and building the report
        /// file, either from a bill number or from prepared models.
        /// </summary>
        TradeService trdService = new TradeService();
        /// <summary>
        /// Gives the largest existing sale number, single field reads and updates by condition, and
        /// the server time used as the report's act date.
        /// </summary>
        Evsatra.Base.DBUtility.CommonService commonService = new Evsatra.Base.DBUtility.CommonService();

        /// <summary>
        /// 编辑状态：1新增、2编辑、3查看
        /// </summary>
        public int Flag
        { get; set; }

        /// <summary>
        /// 编辑时的双向绑定数据模型
        /// </summary>
        public JXC_Trd_DrugDispMain mainModel
        { get; set; }

        private List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();

        /// <summary>
        /// 限定类型集合
        /// </summary>
        private List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();

        /// <summary>
        /// 药品基本信息
        /// </summary>
        private JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();

        /// <summary>
        /// 监管码选中的药品
        /// </summary>
        string monCodeDrgFlag = "";

        private CommonHandle commonHandle = new CommonHandle();

        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        
        /// <summary>
        /// 是否删除的标识
        /// </summary>
        public bool IsDel
        { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public UcDrugDispEdit()
        {
            // Must run before any control field is used, because the control fields stay null
            // until it assigns them.
            InitializeComponent();
        }

        /// <summary>
        /// 用户登录并加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcSaleDrugEdit_Load(object sender, EventArgs e)
        {
            // 默认选中顾客信息
            txtClient.Select();
        }

        /// <summary>
        /// 窗体数据显示
        /// </summary>
        public void BindGoodList()
        {
            // 绑定商品列表
            List<JXC_Trd_DrugDispList> listGood = new List<JXC_Trd_DrugDispList>();
            // A blank bill number means no header has been saved yet, so no query is made and the
            // grid gets an empty list.
            if (!string.IsNullOrEmpty(txtRcpNo.Text.Trim()))
            {
                // The bill number is placed inside a quoted SQL literal, so EscapeSql doubles any
                // quote first; for example A'1 becomes DrugDispNo ='A''1'.
                string condition = string.Format(" DrugDispNo ='{0}' ", EscapeSql(this.txtRcpNo.Text.Trim()));
                // The grid's two Sort entries are joined with one space and passed as the ordering
                // text of the query.
                listGood = rcpService.GetDrugDispList(condition, this.dgvDrugDispList.Sort[0] + " " + this.dgvDrugDispList.Sort[1]);
            }
            // Binding a new list replaces the rows shown before, so switching to another bill
            // number leaves no stale lines.
            this.dgvDrugDispList.DataSource = listGood;
        }

        /// <summary>
        /// 双击编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRcpList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports RowIndex -1, so just data rows open the editor.
            if (e.RowIndex < 0)
                return;
            // btnEdit_Click reads neither sender nor e; it works on the grid's CurrentRow, not on
            // e.RowIndex.
            btnEdit_Click(null, null);
        }

        #region 辅助函数

        /// <summary>
        /// 格式化Datagridview中的数据内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBuyList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The handler runs for each cell drawn, so a bad value is logged here instead of
            // leaving the formatting event with an exception.
            try
            {
                // The ChkState column is matched by name and index and checked for null first, so
                // a grid without that column skips this branch instead of failing.
                if (dgvDrugDispList.Columns["ChkState"] != null && dgvDrugDispList.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // A null cell and false both show the not-audited text, so an empty value
                    // reads as not audited.
                    if (e.Value == null || Convert.ToBoolean(e.Value) == false)
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvDrugDispList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    // Retail-unit flag shown as yes or no text; a null value shows as no.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (dgvDrugDispList.Columns[e.ColumnIndex].Name == "MonCode")
                {
                    // MonCode holds the same boolean flag that btnSure_Click tests, shown here as
                    // yes or no rather than as a code.
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if (this.dgvDrugDispList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" ||
                    this.dgvDrugDispList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty values are left as they are; others go through Convert.ToInt32, so a
                    // non-numeric string throws and ends up in the catch below.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (this.dgvDrugDispList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // Same rule as the upload-state columns: a non-empty value is turned into
                        // an int and replaced by the name Global.GetGoodTypeName returns.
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
        /// 转义查询条件中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // A null value comes back as null; otherwise each single quote is doubled, so O'Neil
            // becomes O''Neil and stays inside the quoted literal of the hand-built conditions.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region  监管码

        #region 删除上报

        /// <summary>
        /// 删除监管码按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            try
            {

                // The model of the code row currently selected in ucMonCode1; it can be null when
                // nothing is selected.
                JXC_Trd_MonCode delModel = ucMonCode1.Model;
                // 如果是单据上的商品则删除
                if (delModel != null && !string.IsNullOrEmpty(delModel.TrdID))
                {
                    // Reached just for codes tied to a bill line (non-empty TrdID); DeleteMonCode
                    // runs after the user confirms.
                    if (CommonUtil.ShowQuestion("是否删除监管码:" + delModel.MonCode+ "?"))
                    {
                        DeleteMonCode(delModel);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "删除监管码商品失败!", ex, true);
            }
        }

        #endregion
        #endregion

        #region 保存操作函数

        /// <summary>
        /// 新增单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddMain_Click(object sender, EventArgs e)
        {
            try
            {
                // A new empty header replaces the bill held in memory, and LoadEdit then brings
                // the form in line with it.
                mainModel = new JXC_Trd_DrugDispMain();
                Flag = 0;
                // The audit button is shown again for the new bill.
                btnAudit.Visible = true;
                //清空
                LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单新增失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存主单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            try
            {
                // 保存单据本身
                bool s = SaveMain();
                // 如果单据本身保存成功
                if (s)
                {
                    // The steps below run only when SaveMain reports success, so a failed save
                    // leaves the detail area as it was.
                    CommonUtil.ShowInformation("保存成功！");
                    CommonUtil.SetContainerReadEable(this.gbDetail, true);
                    // The code box is writable just when IsUseMonCode is on; focus then goes to
                    // the code box if it is writable, else to the goods code box.
                    this.txtMonCode.ReadOnly = !(Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode);
                    if (this.txtMonCode.ReadOnly)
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
                ErrorHandler.LogError("JXC.Frm.TradeManage", "门诊发药单据保存失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // 验证单据是否保存
                if (!StkNoExist())
                {
                    // Lines cannot be added before the header is saved, since each line and its
                    // code are stored against the bill number; focus returns to the code box.
                    CommonUtil.ShowWarning("请先保存单据");
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                    return;
                }

                // 数据校验
                if (!ValidateList())
                {
                    // A failed check returns before the header total or any stored data is
                    // touched.
                    return;
                }

                //--从编辑框组装视图模型---
                JXC_Trd_DrugDispList listModel;
                // The header is read again from the form, so edits made after saving are part of
                // what the service stores.
                this.mainModel = GetMainModelFromFrm();
                listModel = GetListModelFromFrm();                                                      //获取界面商品信息

                List<JXC_Trd_DrugDispList> lstDetail = new List<JXC_Trd_DrugDispList>();
                lstDetail.Add(listModel);

                // Running total: this line's Quantity × Price is added to the header total, for
                // example 120.00 + 3 × 12.50 = 157.50.
                mainModel.TotalAmt = mainModel.TotalAmt + (decimal)(listModel.Quantity) * listModel.Price;//本次单据总价
                #region 监管码模型
                // The model is always created, even with no code typed, so the MonCode checks
                // below read an empty property instead of failing.
                JXC_Trd_MonCode monCodeModel = new JXC_Trd_MonCode();
                // With a blank code box the model keeps its default values, and the MonCode checks
                // further down treat it as no code.
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                {
                    monCodeModel.TrdNo = this.mainModel.DrugDispNo;
                    // TrdID ties the code to the new line through the line's ID.
                    monCodeModel.TrdID = listModel.ID;
                    monCodeModel.MonCode = this.txtMonCode.Text.Trim(); ;
                    monCodeModel.Quantity = listModel.Quantity;
                    monCodeModel.GoodCode = listModel.GoodCode;
                }
                #endregion

                // An audited bill needs the sale bill, batch stock and stock adjustment changed
                // along with the line, so it goes through the adjust call; an unaudited bill only
                // stores the line and the code.
                if (this.mainModel.ChkState)
                {
                    // 数据校验，检查输入的监管码是否重复,商品库存是否充足
                    if (!ValidateGoodQuanty(lstDetail))
                    {
                        // Duplicate codes or short stock stop the save before anything is written.
                        return;
                    }
                    //---------------------------已审核，进行调整业务处理--------------------------------
                    //---组装销售单---
                    string code = "";

                    JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(this.mainModel, code);
                    List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(lstDetail, code);
                    //---批次更新（库存）---
                    JXC_Good_Batch batchModel = GetBatchModel(listModel, 4);

                    //---调整---
                    JXC_Trd_StkAdjust adjModel = GetAdjustModel(listModel, 4);

                    // 如果门诊发药云监管，更改销售单IsMoncode
                    if (!string.IsNullOrEmpty(monCodeModel.MonCode))
                    {
                        // The sale header is marked as carrying supervision codes whenever this
                        // line has one.
                        saleMainModel.IsMonCode = true;
                    }

                    // lstDetail holds just this one line, and element 0 of the sale list is passed
                    // along with the batch and adjust models built with code 4.
                    rcpService.AdjAddDrugDispModel(this.mainModel, listModel, saleMainModel, saleListModel[0], batchModel, adjModel, monCodeModel, Evsatra.Common.SysCommon.Global.GetInstance().RegisterNo);
                }
                else
                {
                    rcpService.AddDrugDispModel(this.mainModel, listModel, monCodeModel);
                }

                // The total box shows the running total computed above.
                this.txtTotalAmt.Text = mainModel.TotalAmt.ToString();
                //加到列表
                this.dgvDrugDispList.AddRow(dgvDrugDispList.RowCount, listModel);
                // The new line is appended at the end of the grid and made the current row.
                this.dgvDrugDispList.SetCurrentRow(dgvDrugDispList.RowCount - 1);
                #region 监管码上报
                if (!string.IsNullOrEmpty(monCodeModel.MonCode))
                {
                    // The code list is bound again by bill number so the newly stored code
                    // appears.
                    this.ucMonCode1.strTrdNo = mainModel.DrugDispNo;
                    this.ucMonCode1.BindMonCode();
                }
                #endregion
                //重置
                ResetFrm();
                // Focus goes back to the code box, ready for the next item.
                CommonHandle.SetMonCodeFocus(txtMonCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据商品保存失败!", ex, true);
            }
        }

        /// <summary>
        /// 重置窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // After the reset, focus follows the ReadOnly state that btnSaveMain_Click set on
                // the code box.
                ResetFrm();
                if (this.txtMonCode.ReadOnly)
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
                ErrorHandler.LogError("JXC.Frm.TradeManage", "门诊发药单据重置失败!", ex, true);
            }
        }

        #endregion


        #region 功能操作函数

        /// <summary>
        /// 调整商品倍数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // The multiplier is stored on the header before the lines are recalculated from
                // it.
                this.mainModel.Times = Convert.ToInt32(this.txtTimes.Value);
                // The grid's DataSource is cast to the line list; if it is not that list the cast
                // gives null and the loop throws into the catch.
                List<JXC_Trd_DrugDispList> listDetail = this.dgvDrugDispList.DataSource as List<JXC_Trd_DrugDispList>;
                decimal amt;
                amt = 0;
                foreach (JXC_Trd_DrugDispList list in listDetail)
                {
                    // Lines flagged MonCode keep their quantity; others get Quantity = Times ×
                    // RcpQty, for example Times 3, RcpQty 2 and Price 5.00 give Quantity 6 and
                    // TotalAmt 30.00.
                    if (list.MonCode == false)
                    {
                        list.Quantity = this.mainModel.Times * list.RcpQty;
                        list.TotalAmt = (decimal)list.Quantity * list.Price;
                    }
                    // Every line, rescaled or not, adds its TotalAmt, so the header total is
                    // rebuilt from scratch instead of adjusted.
                    amt = amt + list.TotalAmt;
                }
                this.mainModel.TotalAmt = amt;
                // Header and all lines are written in one Update call before the display changes.
                rcpService.Update(mainModel, listDetail);
                // The same objects were changed in place, so binding them again and refreshing
                // makes the grid show the new quantities and totals.
                this.dgvDrugDispList.DataSource = listDetail;
                this.dgvDrugDispList.Refresh();
                this.txtTotalAmt.Text = this.mainModel.TotalAmt.ToString();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "门诊发药单据调整倍数失败!", ex, true);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // 是否有商品
                if (this.dgvDrugDispList.RowCount > 0)
                {
                    // 单据审核前是否合法验证
                    if (CommonUtil.ShowQuestion("单据审核后不能修改，是否继续？"))
                    {
                        // auditMain is read from the form and supplies the bill number for the
                        // report file, while the audit itself uses this.mainModel.
                        JXC_Trd_DrugDispMain auditMain = GetMainModelFromFrm();              // 获取单据信息
                        List<JXC_Trd_DrugDispList> listDetail = this.dgvDrugDispList.DataSource as List<JXC_Trd_DrugDispList>;

                        // 数据校验，检查输入的监管码是否重复,商品库存是否充足
                        if (!ValidateGoodQuanty(listDetail))
                        {
                            return;
                        }

                        //---组装销售单---
                        object obj = commonService.GetMaxBillNo("XS5" + Evsatra.Common.SysCommon.Global.GetInstance().RegisterNo.ToString("d2"), "JXC_Trd_SaleMain", "SaleNo");
                        string code = CommonHandle.GetBillNo("XS5" + Evsatra.Common.SysCommon.Global.GetInstance().RegisterNo.ToString("d2"), obj.ToString());
                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(this.mainModel, code);
                        List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(listDetail, code);

                        //---批次更新（库存）---
                        List<JXC_Good_Batch> batchList = new List<JXC_Good_Batch>();
                        foreach (JXC_Trd_DrugDispList dispList in listDetail)
                        {
                            // Each grid line gets its own batch model, built with code 3 on this
                            // path.
                            batchList.Add(GetBatchModel(dispList, 3));
                        }

                        // 如果门诊发药云监管，更改销售单IsMoncode
                        if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count > 0)
                        {
                            // The sale header is marked as carrying codes when the code grid has
                            // any row.
                            saleMainModel.IsMonCode = true;
                        }

                        // 审核业务
                        rcpService.Audit(mainModel, saleMainModel, saleListModel, batchList,Evsatra.Common.SysCommon.Global.GetInstance().RegisterNo);
                        // 审核生成监管码文件
                        if (Evsatra.Common.SysCommon.Global.GetInstance().IsRealTimeGenerateFile && Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode)
                        {
                            // The report file is built just when both settings are on, through
                            // trdService with the bill number rather than this control's
                            // BuildMonCodeFile.
                            trdService.BuildMonCodeFile(auditMain.DrugDispNo);
                        }
                        // 新增单据
                        btnAddMain_Click(null, null);
                    }
                }
                // Focus moves to the bill number box whether the audit ran, was declined or the
                // grid was empty.
                CommonUtil.SetControlFocus(txtRcpNo);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据审核失败!", ex, true);
            }
        }

        /// <summary>
        /// 修改商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Nothing to edit without rows or a current row.
            if (this.dgvDrugDispList.Rows.Count == 0)
                return;
            if (this.dgvDrugDispList.CurrentRow == null)
                return;
            try
            {
                // The row's bound object is read back; a row with no model ends the handler.
                JXC_Trd_DrugDispList detail = this.dgvDrugDispList.GetModelByRow<JXC_Trd_DrugDispList>(this.dgvDrugDispList.CurrentRow);
                if (detail == null)
                    return;
                this.mainModel = GetMainModelFromFrm();
                // The dialog itself stores the change or deletion; this control only mirrors its
                // result.
                frmDrugDispGood gdForm = new frmDrugDispGood();
                if (this.mainModel.ChkState)
                {
                    // The dialog gets flag 2 for an audited bill and 0 for an unaudited one.
                    gdForm.flag = 2;//删除，修改商品,审核的单据
                }
                else
                {
                    gdForm.flag = 0;//删除，修改商品
                }
                gdForm.mainModel = this.mainModel;
                gdForm.listModel = detail;
                DialogResult result = gdForm.ShowDialog();
                // On OK the header total and model come from the dialog, and a null listModel from
                // the dialog means the line was deleted, so its row is removed instead of updated.
                if (result == DialogResult.OK)
                {
                    this.txtTotalAmt.Text = gdForm.mainModel.TotalAmt.ToString();
                    this.mainModel = gdForm.mainModel;
                    if (gdForm.listModel == null)
                    {
                        //删除
                        this.dgvDrugDispList.RemoveRow<JXC_Trd_DrugDispList>(this.dgvDrugDispList.CurrentRow.Index);
                    }
                    else
                    {
                        //修改
                        this.dgvDrugDispList.UpdateRow<JXC_Trd_DrugDispList>(this.dgvDrugDispList.CurrentRow.Index, gdForm.listModel);
                    }
                }
                // The code list is bound again whenever codes are in use, even if the dialog was
                // cancelled.
                if (Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode)
                {
                    this.ucMonCode1.strTrdNo = mainModel.DrugDispNo;
                    this.ucMonCode1.BindMonCode();
                }
                // Once the last line is gone the form is reset.
                if (this.dgvDrugDispList.RowCount == 0)
                {
                    ResetFrm();
                }
                CommonHandle.SetMonCodeFocus(txtMonCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出单据商品信息出错!", ex, true);
            }
        }

        /// <summary>
        /// 删除商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing to delete without rows or a current row.
                if (this.dgvDrugDispList.Rows.Count == 0 || this.dgvDrugDispList.CurrentRow == null)
                    return;
                JXC_Trd_DrugDispList detail = this.dgvDrugDispList.GetModelByRow<JXC_Trd_DrugDispList>(this.dgvDrugDispList.CurrentRow);
                // The confirmation text joins the goods name, quantity and unit of the line.
                if (!CommonUtil.ShowQuestion("将删除商品" + detail.GoodName + detail.Quantity + detail.Unit + ",是否继续?"))
                    return;

                // The line's amount comes off the total in memory before the service call, for
                // example 157.50 − 37.50 = 120.00.
                this.mainModel.TotalAmt = this.mainModel.TotalAmt - detail.TotalAmt;
                if (this.mainModel.ChkState)
                {
                    //---已审核，进行调整业务处理---
                    object saleNo = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSql(this.mainModel.DrugDispNo) + "'");
                    JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(this.mainModel, saleNo.ToString());
                    // When the code grid holds one row or none, the sale header is written with
                    // IsMonCode cleared.
                    if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count <= 1)
                    {
                        saleMainModel.IsMonCode = false;
                    }
                    List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(new List<JXC_Trd_DrugDispList>() { detail }, saleNo.ToString());
                    //---批次更新（库存）---
                    JXC_Good_Batch batchModel = GetBatchModel(detail, 6);
                    //---调整---
                    JXC_Trd_StkAdjust adjModel = GetAdjustModel(detail, 6);

                    // Batch and adjust models here are built with code 6, against 4 when a line is
                    // added to an audited bill; only the first sale line built from the deleted
                    // line is passed.
                    rcpService.AdjDelDrugDispModel(this.mainModel, detail, saleMainModel, saleListModel[0], batchModel, adjModel, Evsatra.Common.SysCommon.Global.GetInstance().RegisterNo);
                }
                else
                {
                    rcpService.DelDrugDispModel(this.mainModel, detail);
                }

                this.txtTotalAmt.Text = this.mainModel.TotalAmt.ToString();
                // The row is removed from the grid after the service call returns.
                this.dgvDrugDispList.RemoveRow<JXC_Trd_DrugDispList>(this.dgvDrugDispList.CurrentRow.Index);
                if (Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode)
                {
                    this.ucMonCode1.strTrdNo = mainModel.DrugDispNo;
                    this.ucMonCode1.BindMonCode();
                }
                if (this.dgvDrugDispList.RowCount == 0)
                {
                    // With no lines left the audit button is disabled.
                    btnAudit.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "门诊发药商品保存失败!", ex, true);
            }
        }

        #endregion

        #region 监管码上报

        #region 监管码上报

        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                // 开启、关闭监管码上报
                if (Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode)
                {
                    // Works from the header held in memory, not from the form.
                    JXC_Trd_DrugDispMain info = this.mainModel;
                    MainMonCodeInfo minMonInfo = this.ConvertToMainMonModel(info);
                    List<MonCodeInfo> monCodeList = ConvToMonCodeInfo(info);
                    // ConvToMonCodeInfo gives null when the bill has no stored codes and an empty
                    // list when all are blank, so both cases skip building the file.
                    if (monCodeList != null && monCodeList.Count > 0)
                    {
                        bool result = trdService.BuildMonCodeFile(minMonInfo, monCodeList);
                        // On success the bill's IsBuildMCDFile field is set to true; on failure
                        // the user is told and the field is left unchanged.
                        if (result == false)
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            // 更新是否生成监管码文件
                            commonService.UpdateFieldValue("JXC_Trd_DrugDispMain", "IsBuildMCDFile", "true", string.Format("DrugDispNo='{0}'", EscapeSql(info.DrugDispNo)));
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
        /// 将视图模型转换为监管码头文件视图模型
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_DrugDispMain model)
        {
            // The local mainModel shadows the control's property; the result is a new object that
            // leaves the bill untouched.
            MainMonCodeInfo mainModel = new MainMonCodeInfo();
            // EventID and Name are fixed literals for every bill.
            mainModel.EventID = "StockOut";
            mainModel.Name = "321";
            // The order ID is the dispensing time turned into a time string.
            mainModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.DrugDispTime);
            // The global Actor setting wins when it is set; otherwise the bill's maker name is
            // used.
            if (!string.IsNullOrEmpty(Evsatra.Common.SysCommon.Global.GetInstance().Actor))
            {
                mainModel.Actor = Evsatra.Common.SysCommon.Global.GetInstance().Actor;
            }
            else
            {
                mainModel.Actor = model.MakerName;
            }
            // The act date comes from commonService.GetNow rather than the local clock.
            mainModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            return mainModel;
        }

        /// <summary>
        /// 将视图模型转换为监管码视图模型
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_DrugDispMain model)
        {
            // The stored codes are looked up by TrdNo equal to the escaped bill number, with no
            // ordering.
            string condition = string.Format(" {0}='{1}' ", "TrdNo", EscapeSql(model.DrugDispNo));   //以单号为查询条件
            List<JXC_Trd_MonCode> lstModel = trdService.GetMonCodeList(condition, "");
            // No stored codes gives null rather than an empty list.
            if (lstModel != null && lstModel.Count > 0)
            {
                List<MonCodeInfo> lstInfo = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode tempModel in lstModel)
                {
                    // Entries with a blank code are skipped, so the list can end up empty.
                    if (!string.IsNullOrEmpty(tempModel.MonCode))
                    {
                        MonCodeInfo info = new MonCodeInfo();
                        info.Code = tempModel.MonCode;
                        // Each entry carries the bill's client card and its ID type turned into
                        // text.
                        info.CustomerID = model.ClientCard;
                        info.CustomerIDType = model.IDType.ToString();
                        lstInfo.Add(info);
                    }
                }
                return lstInfo;
            }
            else
            {
                return null;
            }

        }

        #endregion

        #endregion
    }
}
