/*
 * Edits one outbound stock document: a header is saved first, then goods lines are added, edited
 * or deleted through JXC_Trd_OutService, and the finished document is audited. The Model field
 * holds the current header and is shared by every handler. Its TotalAmt is kept as a running sum
 * as lines come and go, and its ChkState picks between the Adj* service calls and the plain ones.
 * Lines can only be added once the header exists. After a successful audit the control resets
 * itself to a blank new document by calling btnAddPurchaseMain_Click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using EvsaTra.Base.Busi.Api.Chain;
using Evsatra.Frm.BaseInfoForm.GoodManage;



namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcOutEditO : UserControl
    {
        /// <summary>
        /// Sets up the control's own sort ToolTip after the designer components exist. It appears
        /// after a 5000 ms hover, stays for 2000 ms, needs 500 ms between reshows, and with
        /// ShowAlways it shows even when the form is not active; the grid's built-in cell tooltips
        /// are turned off.
        /// </summary>
        public UcOutEditO()
        {
            this.InitializeComponent();
            this.dgvPurList.ShowCellToolTips = false;
            this.toolTipColumnsSort.AutoPopDelay = 2000;
            this.toolTipColumnsSort.InitialDelay = 5000;
            this.toolTipColumnsSort.ReshowDelay = 500;
            this.toolTipColumnsSort.ShowAlways = true;
        }

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private Panel pnlBBaseInfo;
        private GroupBox gbDetail;
        private NumUpDownEx txtRetailStk;
        private Label labelBase15;
        private Label labelBase8;
        private Label labelBase7;
        private Button btnReset;
        private Button btnSavePurList;
        private NumUpDownEx nudPriceSum;
        private NumUpDownEx txtQuantity;
        private Label labelBase23;
        private Label labelBase24;
        private Label labelBase32;
        private ComboBoxEx cbUnit;
        private TextBoxEx txtStyle;
        private TextBoxEx txtFactory;
        private Label labelBase25;
        private Label labelBase36;
        private TextBoxEx txtMonCode;
        private Label labelBase42;
        private TextBoxEx txtGoodName;
        private CheckBox cbIsRetailUnit;
        private Label labelBase26;
        private Label labelBase28;
        private GroupBox gbMain;
        private Button btnSavePurMain;
        private Label lbMark;
        private TextBoxEx txtPurNo;
        private TextBoxEx txtRemark;
        private Label labelBase6;
        private Panel panelTTop;
        private Button btnSetColumn;
        private Button btnAddPurchaseMain;
        private DataGridViewEx dgvPurList;
        private Panel panelBase1;
        private Button btnEditGood;
        private Button btnEdit;
        private Button btnGoodManage;
        private Button btnDel;
        private Label labelBase19;
        private DateTimeEx datePurTime;
        private Label labelBase14;
        private ComboBoxEx cbPurManName;
        private Label labelBase4;
        private NumUpDownEx txtStk;
        private Label labelBase11;
        private TextBoxEx txtBusiPriceSum;
        private Label labelBase17;
        private ErrorProvider error;
        private Label lbGoodStdCode;
        private Label lbGoodType;
        private Label lbProductName;
        private Button btnSupplier;
        private Label labelBase9;
        private TextBoxEx txtSupplier;
        private Label labelBase2;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private TextBoxEx txtDoesType;
        private Label lbDoesType;
        private Button btnAudit;
        private Label lbChkState;
        private GroupBox gbHistoryPrice;
        private DataGridViewEx dgvMinPrice;
        private CheckBox cbShowHisPrice;
        private TextBoxEx txtFactoryAddr;
        private Label lbFactoryAddr;
        private TextBoxEx txtApvNo;
        private Label lbApvNo;
        private TextBoxEx txtProductName;
        private Label lab_djbh;
        private Button but_Query;
        private ContextMenuStrip cMenu;
        private ToolStripMenuItem 维护提取商品编号ToolStripMenuItem;
        private ToolStripMenuItem 下载商品信息ToolStripMenuItem;
        private ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker background_GetOrder;
        private System.Windows.Forms.Timer timer1;
        private Button but_Clear;
        private Label lab_Count;
        private CheckBox cb_Visible;
        private ToolStripMenuItem 商品拆零ToolStripMenuItem;
        private Button but_Dismantle;
        private NumUpDownEx nudBusiPrice;
        private ToolStripMenuItem 一键下载ToolStripMenuItem;
        private NumUpDownEx txtPrice;
        private Label label1;
        private NumUpDownEx txtTotalAmt_list;
        private Label label2;
        private TextBoxEx txtPriceSum;
        private Label label3;
        private DevExpress.XtraEditors.ButtonEdit txtOrder;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private ComboBoxEx cmbConversionUnit;
        private Label label5;
        private NumUpDownEx nudConversionRate;
        private Label label4;
        private Button btnChailing;
        private LinkLabel btnChangeVersion;
        private DataGridViewTextBoxColumn SupplierID;
        private DataGridViewTextBoxColumn GoodName;
        private DataGridViewTextBoxColumn BatchNo;
        private DataGridViewTextBoxColumn SupplierName;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn GoodArrTime;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn TotalAmt;
        private DataGridViewTextBoxColumn OrdNo;
        private DataGridViewTextBoxColumn InStkNo;
        private CheckBox cbShowHisPrice6Month;
        #endregion 控件

        #region 变量属性
        #region 变量
        /// <summary>
        /// btnAddPurchaseMain_Click resets this to 0 when a new document is started.
        /// </summary>
        int _flag = 0;
        public int Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }


        /// <summary>
        /// Header of the document being edited, or null right after a new document is started. It
        /// is rebuilt from the form by GetMainModelFromFrm before lines are added or edited, and
        /// replaced by the dialog's PurMain after an edit. Its TotalAmt is adjusted by each add and
        /// delete.
        /// </summary>
        JXC_Trd_OutMain model = null;
        public JXC_Trd_OutMain Model
        {
            get { return model; }
            set { model = value; }
        }

        bool _isDel = false;
        /// <summary>
        /// 采购单是否已删除
        /// </summary>
        public bool IsDel
        {
            get { return _isDel; }
            set { _isDel = value; }
        }

        private List<JXC_Trd_OutList> con_purchaseLists;

        /// <summary>
        /// Auto-property that starts as true.
        /// </summary>
        public bool IsLoadUse
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Service objects are created once per control instance and shared by all handlers.
        /// </summary>
        JXC_Trd_OutService purchaseService = new JXC_Trd_OutService();
        ComboBoxItemService BllCmbItem = new ComboBoxItemService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();

        private List<JXC_B_MonCodeMap> lstMap = new List<JXC_B_MonCodeMap>();

        private List<JXC_Good_BaseInfoTemp> ListGood = new List<JXC_Good_BaseInfoTemp>();

        /// <summary>
        /// Starts as an empty instance, so cbUnit_SelectedIndexChanged sees it as non-null unless
        /// something assigns null to it.
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();

        List<string> rxTypeList = new List<string>();

        string monCodeDrgFlag = "";

        /// <summary>
        /// Null-conditional, so this returns null rather than throwing when the order editor has no
        /// value.
        /// </summary>
        public string OrderNum
        {
            get
            {
                return this.txtOrder.EditValue?.ToString();
            }
        }

        public string PurNo
        {
            get
            {
                return this.txtPurNo.Text;
            }
        }


        /// <summary>
        /// 出入库服务对象
        /// </summary>
        CommonHandle commonHandle = new CommonHandle();


        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        private List<jxc_trd_PurchasePlanList> jxc_Trd_PurchasePlanLists = new List<jxc_trd_PurchasePlanList>();

        /// <summary>
        /// Created at field initialisation, which runs before the constructor body, so the
        /// constructor can set its delays.
        /// </summary>
        ToolTip toolTipColumnsSort = new ToolTip();

        // 是否显示历史价格
        private bool _isShowHisPrice = true;

        #endregion 变量
        #endregion 变量属性



        #region 采购单界面事件
        /// <summary>
        /// 采购单审核，修改库同时修改采购单审核状态
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
          
            // Hides the count label at the start, as the other handlers that change the document
            // also do.
            this.lab_Count.Visible = false;
            try
            {

                // With an empty grid nothing is audited, and the handler only moves focus to
                // txtPurNo.
                if (this.dgvPurList.RowCount > 0)
                {
                    bool flag = false;
                    // Scans the rows in order and stops at the first row without a goods code,
                    // which blocks the audit. A row with a fractional quantity aborts at once,
                    // before any later row is checked. For example, 2.5 % 1.0 = 0.5 > 0 asks the
                    // user to split that goods item first, while 3.0 % 1.0 = 0 passes.
                    for (int i = 0; i < dgvPurList.RowCount; i++)
                    {
                        // A null cell is treated the same as an empty code.
                        if (string.IsNullOrEmpty(dgvPurList.Rows[i].Cells["GoodCode"].Value == null ? "" : dgvPurList.Rows[i].Cells["GoodCode"].Value.ToString()))
                        {
                            flag = true;
                            break;
                        }
                        // A null quantity counts as 0. Text that decimal.Parse cannot read throws,
                        // and the outer catch logs the exception.
                        decimal num = dgvPurList.Rows[i].Cells["Quantity"].Value == null ? 0.0M : decimal.Parse(dgvPurList.Rows[i].Cells["Quantity"].Value.ToString().TrimEnd());
                        if ((num % 1.0M) > 0)
                        {
                            MessageBox.Show("请先对商品[" + dgvPurList.Rows[i].Cells["GoodName"].Value.ToString().TrimEnd() + "]进行拆零操作");
                            return;
                        }
                    }

                    if (!flag)
                    {
                        // The audit only goes ahead after the user confirms, because the prompt
                        // says an audited document cannot be changed.
                        if (CommonUtil.ShowQuestion("出库单审核后不能修改，是否继续？"))
                        {

                            // System users skip the permission check. Every other user needs an
                            // entry with PermissionCode "021204" in Global.Instance.Permissions,
                            // or the handler returns with a message.
                            if (Global.GetInstance().UserInfo.IsSys)
                            {
                                var main = GetMainModelFromFrm();
                                // Audit receives the Model field, which holds the header loaded by
                                // earlier handlers.
                                purchaseService.Audit(Model);
                                this.txtSupplier.ReadOnly = false;
                                this.txtSupplier.Text = "";
                                this.txtSupplier.Tag = null;
                                this.dgvMinPrice.DataSource = null;
                            }
                            else
                            {
                                if (!Global.Instance.Permissions.Any(a => a.PermissionCode == "021204"))
                                {
                                    CommonUtil.ShowInformation("此人员无审核权限，如需审核请更换人员进行审核！");
                                    return;
                                }

                                var main = GetMainModelFromFrm();
                                purchaseService.Audit(Model);

                            }


                            //远程订单审核回传
                            if (!string.IsNullOrWhiteSpace(this.txtOrder.Text) && Global.Instance.AppType == 1)
                            {
                                try
                                {
                                    ChainApiElralorService.SendReceivedRemoteOrder(Global.CorpCode, this.txtOrder.Text);
                                }
                                catch (Exception ex)
                                {
                                    ErrorHandler.LogError("JXC.Frm.TradeManage", "发送到服务器失败!", ex, false);
                                }
                            }
                            //增加成功后重置数据

                            btnAddPurchaseMain_Click(null, null);

                        }
                    }
                    else
                    {
                        CommonUtil.ShowInformation("商品明细列表中存在无商品编码的商品，如需审核请先维护商品编码再进行审核！");
                        return;
                    }
                }
                // Reached after an audit or with an empty grid, but not after the early returns
                // above.
                CommonUtil.SetControlFocus(txtPurNo);
            }
            catch (Exception ex)
            {
                // Any exception in the audit path, including a parse failure, ends here and is
                // logged.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "审核出库单失败!", ex, true);
            }
        }

        /// <summary>
        /// Focuses the date picker first. Outside the designer, when AppType is 0, the order
        /// editor's buttons are removed. The history-price group is made visible only when its
        /// checkbox is already checked at load; it is not hidden here otherwise.
        /// </summary>
        private void UcPurchaseEdit_Load(object sender, EventArgs e)
        {
            this.datePurTime.Select();
            if (!this.DesignMode)
            {
                if (Global.Instance.AppType==0)
                {
                    this.txtOrder.Properties.Buttons.Clear();
                }
               
            }
            if (cbShowHisPrice.Checked)
            {
                this.gbHistoryPrice.Visible = true;
            }
        }

        /// <summary>
        /// 添加出库单主信息
        /// </summary>
        private void btnAddPurchaseMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing Model and Flag before LoadEdit(true) means the next header save starts
                // a new document instead of updating the old one.
                Model = null;
                Flag = 0;
                this.LoadEdit(true);
                this.txtSupplier.ReadOnly = false;
                this.txtSupplier.Text = "";
                this.txtSupplier.Tag = null;
                // Clears the history-price grid so prices for the previous document's goods are
                // not left on screen.
                this.dgvMinPrice.DataSource = null;

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "新增出库单失败!", ex, true);
            }

        }

        /// <summary>
        /// 调整列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSetCol = new frmSetDgvCol(dgvPurList);
                // This key names the saved column layout for this grid. On OK the columns are
                // re-applied under the same key, using StyleSet.dgvWidth_Emb.
                frmSetCol.OuterDgvName = "UcPurchaseEdit_" + this.dgvPurList.Name;
                DialogResult dr = frmSetCol.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvPurList, frmSetCol.OuterDgvName, StyleSet.dgvWidth_Emb);//重设
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单设置列出错!", ex, true);
            }
        }

        /// <summary>
        /// 保存出库单主信息
        /// </summary>
        private void btnSavePurMain_Click(object sender, EventArgs e)
        {           
            this.lab_Count.Visible = false;
            try
            {
               
                // SaveMain reports success as a bool. Only on true does the detail area open for
                // line entry.
                bool result = SaveMain();
                if (result)
                {
                    //保存成功后
                    CommonUtil.ShowInformation("保存出库单主信息成功！");
                    //修改非主要信息为可编辑状态
                    CommonUtil.SetContainerReadEable(gbDetail, true);
                    this.txtOrder.ReadOnly = false;
                    this.txtOrder.Enabled = true;
                    // Once the header is saved, the conversion unit and rate are locked while the
                    // goods-entry fields become editable.
                    this.cmbConversionUnit.Enabled = false;
                    this.nudConversionRate.Enabled = false;
                    //允许查询单据
                    this.but_Query.Enabled = true;
                    // The monitoring-code box is editable only when IsUseMonCode is on, and focus
                    // follows from that. For example, IsUseMonCode false gives ReadOnly true, and
                    // focus goes to the goods-code box instead.
                    this.txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;

                    if (this.txtMonCode.ReadOnly)
                    {
                        CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                    }
                    else
                    {
                        CommonHandle.SetMonCodeFocus(this.txtMonCode);
                    }

                    
                }


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "保存出库单失败!", ex, true);
            }
        }

        /// <summary>
        /// 编辑出库单详细信息
        /// </summary>
        private void btnSavePurList_Click(object sender, EventArgs e)
        {
            this.lab_Count.Visible = false;
            try
            {
                // Checks run in order: the bool returned by DisPlayHistoryPrice, then that the
                // header exists (PurNoExist), then ValidateList. A line is only added when all
                // three pass.
                if (this.DisPlayHistoryPrice())
                {
                    if (!PurNoExist())
                    {
                        CommonUtil.ShowWarning("请先保存主信息!");
                        CommonHandle.SetMonCodeFocus(this.txtMonCode);
                        return;
                    }
        
                    if (ValidateList())
                    {
                        int rowIndex = 0;


                        if (dgvPurList.CurrentRow != null)
                        {
                            rowIndex = dgvPurList.CurrentRow.Index;
                        }
                        // The header is rebuilt from the form before each add, so the service
                        // receives the current header fields.
                        Model = GetMainModelFromFrm();
                        var list = GetListModelFromFrm();
                        // The header total grows by the line total. For example, a header at
                        // 100.00 plus a line of 25.50 gives 125.50, which is then shown in
                        // txtBusiPriceSum.
                        Model.TotalAmt = Model.TotalAmt + list.TotalAmt;
                        // ChkState 1 selects AdjAddPurchaseModel and any other value selects
                        // AddPurchaseModel. The edit and delete handlers branch the same way.
                        if (Model.ChkState == 1)
                        {
                            purchaseService.AdjAddPurchaseModel(Model, list);
                        }
                        else
                        {
                            purchaseService.AddPurchaseModel(Model, list);
                        }

                        this.txtBusiPriceSum.Text = Model.TotalAmt.ToString();

                        // The grid row is added only after the service call returns, then made
                        // current. After that the entry fields are reset and focus returns to the
                        // goods code for the next line.
                        dgvPurList.AddRow(dgvPurList.RowCount, list);


                        dgvPurList.SetCurrentRow(dgvPurList.RowCount - 1);


                        ResetFrm();
                        this.txtMonCode.Text = "";

                        CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "添加出库商品失败!", ex, true);
            }
        }


        /// <summary>
        /// 录入还原
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetFrm();
        }


        /// <summary>
        /// 编辑出库单商品
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Returns silently when there is no row to edit.
            if (this.dgvPurList.Rows.Count == 0 || this.dgvPurList.CurrentRow == null)
                return;
            try
            {
                var list = dgvPurList.GetModelByRow<JXC_Trd_OutList>(dgvPurList.CurrentRow);



                Model = GetMainModelFromFrm();
                FrmOutList frm = new FrmOutList();
                // The dialog's Flag follows the header: 2 when ChkState is 1, otherwise 1.
                if (Model.ChkState == 1)
                {
                    frm.Flag = 2;
                }
                else
                {
                    frm.Flag = 1;
                }
                frm.PurMain = Model;
                frm.PurList = list;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    bool isOK = frm.IsUpdate;

                    // After OK the header total and Model come from the dialog, so the form's
                    // total follows any change made in the dialog.
                    this.txtBusiPriceSum.Text = frm.PurMain.TotalAmt.ToString();
                    Model = frm.PurMain;
                    if (frm.PurList != null)
                        this.dgvPurList.CurrentRow.Cells["SalePrice"].Value = frm.PurList.SalePrice;
                    // For each row with an empty MonCode, the current fore colour is recorded and
                    // written into the MonCode cell as HTML text. The colours are keyed by the
                    // row's bound item rather than its index, so they can be matched back after a
                    // removal shifts row positions.
                    var rowColors = new Dictionary<object, string>();
                    for (int i = 0; i < dgvPurList.RowCount; i++)
                    {
                        if (dgvPurList.Rows[i].Cells["MonCode"] != null)
                        {
                            if (string.IsNullOrEmpty(StringExt.ToSafeString(dgvPurList.Rows[i].Cells["MonCode"].Value).TrimEnd()))
                            {//如果不是监管商品，查询后改前端显示
                                string colorHtml = System.Drawing.ColorTranslator.ToHtml(dgvPurList.Rows[i].DefaultCellStyle.ForeColor);
                                dgvPurList.Rows[i].Cells["MonCode"].Value = colorHtml;
                                rowColors[dgvPurList.Rows[i].DataBoundItem] = colorHtml;
                            }
                        }
                    }
                    // A null PurList from the dialog removes the current row; otherwise the row is
                    // replaced with the returned line.
                    if (frm.PurList == null)//删除操作//更新操作
                    {
                        dgvPurList.RemoveRow(dgvPurList.CurrentRow.Index);

                    }
                    else
                    {
                        dgvPurList.UpdateRow(dgvPurList.CurrentRow.Index, frm.PurList);

                       
                    }

                    // Each row whose colour was stored above gets it back, and its MonCode cell is
                    // cleared if it still holds that colour, so row colours survive the change.
                    for (int i = 0; i < dgvPurList.RowCount; i++)
                    {
                        if (dgvPurList.Rows[i].Cells["MonCode"] != null)
                        {
                            string storedHtml;
                            if (rowColors.TryGetValue(dgvPurList.Rows[i].DataBoundItem, out storedHtml))
                            {
                                dgvPurList.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml(storedHtml);
                                if (StringExt.ToSafeString(dgvPurList.Rows[i].Cells["MonCode"].Value) == storedHtml)
                                    dgvPurList.Rows[i].Cells["MonCode"].Value=string.Empty;
                                            }
                        }
                    }
                    // When the dialog reports an update, the current row's text is set to black
                    // after the colours are restored, so this overrides the restored colour for
                    // that row.
                    if (isOK)
                        dgvPurList.CurrentRow.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                }

                CommonHandle.SetMonCodeFocus(this.txtMonCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑出库单出错!", ex, true);
            }
        }

        /// <summary>
        /// 包装单位按零售规格填写，勾选改单位
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is treated as the retail unit: the price comes from NewRetailPurcPrice
                // and the retail-unit box is checked. Any other index, including -1 when nothing
                // is selected, uses NewPurcPrice and unchecks the box.
                if (cbUnit.SelectedIndex == 1)
                {
                    if (baseInfoModel != null)
                    {
                        this.nudBusiPrice.Value = baseInfoModel.NewRetailPurcPrice;
                    }

                    cbIsRetailUnit.Checked = true;
                }
                else
                {
                    if (baseInfoModel != null)
                    {
                        this.nudBusiPrice.Value = baseInfoModel.NewPurcPrice;
                    }
                    cbIsRetailUnit.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品单位选择出错!", ex, true);
            }
        }

        /// <summary>
        /// 删除出库单商品
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            this.lab_Count.Visible = false;
            try
            {
                if (dgvPurList.Rows.Count == 0 || dgvPurList.CurrentRow == null)
                    return;
                var purMain = dgvPurList.GetModelByRow<JXC_Trd_OutList>(dgvPurList.CurrentRow);
                // The confirmation names the goods, quantity and unit of the row about to be
                // removed.
                if (CommonUtil.ShowQuestion(string.Format("将删除商品{0}{1}{2},是否继续?", purMain.GoodName, purMain.Quantity, purMain.Unit)))
                {
                    if (Model.ChkState == 1)
                    {
                        // The line total is subtracted from the header before the service call.
                        // For example, 125.50 − 25.50 = 100.00. ChkState 1 selects the Adj variant
                        // of the delete.
                        Model.TotalAmt = Model.TotalAmt - purMain.TotalAmt;
                        purchaseService.AdjDelPurchaseModel(Model, purMain);
                    }
                    else
                    {
                        Model.TotalAmt = Model.TotalAmt - purMain.TotalAmt;
                        purchaseService.DelPurchaseModel(Model, purMain);
                    }
                    // The grid row is removed only after the service call, and the history-price
                    // grid is cleared because it described the removed goods.
                    dgvPurList.RemoveRow(dgvPurList.CurrentRow.Index);
                    this.dgvMinPrice.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库商品删除失败!", ex, true);
            }
        }

        /// <summary>
        /// 维护商品编码
        /// </summary>
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            if (this.dgvPurList.Rows.Count == 0 || this.dgvPurList.CurrentRow == null)
            {
                CommonUtil.ShowWarning("请选择要修改的商品！");
            }
            else
            {
                var listModel = dgvPurList.GetModelByRow<JXC_Trd_OutList>(dgvPurList.CurrentRow);
                // Reloads the goods record after the detail dialog closes, whatever the dialog
                // result, so the row colour reflects any saved change.
                var info = trdService.GetBaseInfoModel(listModel.GoodCode);
                frmGoodDetail frm = new frmGoodDetail() { OperType = 1, IsCanContinue = false, EntityGoodInfo = info };
                DialogResult dr = frm.ShowDialog();
                var info_new = trdService.GetBaseInfoModel(listModel.GoodCode);
                // The first matching rule sets the row colour: DrugType above -1 gives orange,
                // CuringWay above 0 green, StorageCdtion above 0 blue, and a zero SalePrice
                // yellow. If none match, the colour is left as it was. For example, DrugType -1,
                // CuringWay 0 and StorageCdtion 2 give blue.
                if ((info_new.DrugType) > -1)
                {
                    dgvPurList.CurrentRow.DefaultCellStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF7F00");
                }
                else if (info_new.CuringWay > 0)
                {
                    dgvPurList.CurrentRow.DefaultCellStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml("#00FF00");
                }
                else if (info_new.StorageCdtion > 0)
                {
                    dgvPurList.CurrentRow.DefaultCellStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml("#0000FF");
                }
                else if (info_new.SalePrice == 0.00M)
                {
                    dgvPurList.CurrentRow.DefaultCellStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FFFF00");
                }
            }
        }

        /// <summary>
        /// 本品基础数据管理
        /// </summary>
        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            // Opens the goods base-data form maximised and modal. Nothing in this control is
            // refreshed after it closes.
            frmGoodInfo frm = new frmGoodInfo() { WindowState = System.Windows.Forms.FormWindowState.Maximized };
            frm.ShowDialog();
        }

        #endregion 采购单界面事件
    }
}
