/*
 * Shows one purchase order line for viewing, editing or quantity-only editing, and writes changes
 * or deletions back through the purchase service. On load, the caller-supplied PurList and PurMain
 * are bound to the controls: the good's current master data is bound first, then the stored line
 * values, so the line's own price, quantity and unit win. Leaving the price or quantity box
 * recomputes the line total. Save and delete rebuild the line from the controls with
 * GetListModelFromFrm, adjust PurMain.TotalAmt, and pick the adjusted-order service path or the
 * plain one by PurMain.ChkState. A supervision-code lookup can also rebind the good from a scanned
 * code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 采购明细窗口
    /// </summary>
    public partial class FrmPurchaseList : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Backing field for Flag; SetControlState branches on it, and values other than 0, 1 and 2
        /// leave the controls in their default state.
        /// </summary>
        private int _flag;

        /// <summary>
        /// 窗体类别 0 查看 1修改 2修改数量
        /// </summary> 
        public int Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
        /// The line being shown. It must be set before the form loads, because Load reads it
        /// without a null check; save and delete reuse this same object.
        /// </summary>
        private JXC_Trd_PurchaseList _purList;

        /// <summary>
        /// 明细对象
        /// </summary>
        public JXC_Trd_PurchaseList PurList
        {
            get { return _purList; }
            set { _purList = value; }
        }

        /// <summary>
        /// The order header owning the line. Its ChkState picks the service path, and its TotalAmt
        /// is adjusted in place before being sent with the line.
        /// </summary>
        private JXC_Trd_PurchaseMain _purMain;

        /// <summary>
        /// 主对象
        /// </summary>
        public JXC_Trd_PurchaseMain PurMain
        {
            get { return _purMain; }
            set { _purMain = value; }
        }
        /// <summary>
        /// Services used for persistence, lookups and the current time; each form instance creates
        /// its own.
        /// </summary>
        JXC_Trd_PurchaseService purchaseService = new JXC_Trd_PurchaseService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// Cache of the last good bound by BindGoodInfo. It lets a repeat bind of the same good
        /// refresh only stock, and gives cbUnit_SelectedIndexChanged the purchase prices per unit.
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();

        /// <summary>
        /// Set before each save or delete, but only assigned in the code shown here.
        /// </summary>
        int goodFlag = 0;//操作0新增   1修改    2查看   3作废  4删除  5审核终止

        /// <summary>
        /// Quantity and price as loaded, captured before any edit. Delete subtracts their product
        /// from the header total; for example 10 × 2.50 takes 25.00 off.
        /// </summary>
        decimal oGoodCount = 0;//原商品数量
        decimal oPrice = 0;//原商品零售价格
        /// <summary>
        /// Line total as last bound by BindListModelToForm; save swaps it out of the header total
        /// for the new line total.
        /// </summary>
        decimal oldTotalAmt_list = 0;

        /// <summary>
        /// Becomes true after a save that changed the good's retail price, so the caller can tell
        /// that prices need refreshing.
        /// </summary>
        public bool IsUpdate = false;
        /// <summary>
        /// 窗体构造
        /// </summary>
        public FrmPurchaseList()
        {
            InitializeComponent();


        }
        /// <summary>
        /// 窗体加载
        /// </summary>

        private void FrmPurchaseList_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                 
                // Captured before SetValueToControl, which rebinds controls and would otherwise
                // make the originals unrecoverable.
                oGoodCount = PurList.Quantity;
                oPrice = PurList.Price;
                // Price and total follow the global price precision instead of the designer's two
                // places.
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                // Values must be bound before SetControlState, which reads PurList.ChkState and
                // moves focus onto controls that are already filled.
                SetValueToControl();
                SetControlState();
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购明细初始化失败!", err, true);
                return;
            }
           
        }

        #region 删除,保存和重置按钮事件
        //删除
        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt shows the original quantity, not any edited one, because that is what
                // the delete removes from the total.
                if (!CommonUtil.ShowQuestion("将删除商品" + PurList.GoodName + oGoodCount + PurList.Unit + ",是否继续?"))
                    return;

                // An audited header is routed to the adjustment delete; an unaudited one uses the
                // plain delete. Both reduce the header total by the original quantity times the
                // original price before the call.
                if (PurMain.ChkState)
                {
                    goodFlag = 4;
                    PurList = GetListModelFromFrm();
                    PurMain.TotalAmt = PurMain.TotalAmt - (oGoodCount * oPrice);
                    purchaseService.AdjDelPurchaseModel(PurMain, PurList);
                }
                else
                {
                    goodFlag = 2;
                    PurList = GetListModelFromFrm();
                    PurMain.TotalAmt = PurMain.TotalAmt - (oGoodCount * oPrice);
                    purchaseService.DelPurchaseModel(PurMain, PurList);
                }

                // Clearing PurList tells the caller the line is gone; DialogResult OK closes the
                // modal form.
                PurList = null;
                DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购商品删除失败!", err, true);
                return;
            }
        }

        //保存
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // Recomputed first so the total matches the current quantity and price even when
                // neither box raised Leave, for example when the user clicks Save straight from
                // the price box.
                SetTxtTotalAmtValue();

                if (ValidateList())
                {
                    if (CommonUtil.ShowQuestion("此操作将直接更新采购信息，是否继续？"))
                    {
                        if (PurMain.ChkState)//已审核模式
                        {
                            goodFlag = 1;
                            PurList = GetListModelFromFrm();
                            PurMain.TotalAmt = PurMain.TotalAmt - oldTotalAmt_list + PurList.TotalAmt;
                            purchaseService.AdjUpdatePurchaseModel(PurMain, PurList);
                        }
                        else
                        {
                            goodFlag = 1;
                            PurList = GetListModelFromFrm();
                            PurMain.TotalAmt = PurMain.TotalAmt - oldTotalAmt_list + PurList.TotalAmt;
                            purchaseService.UpdatePurchaseModel(PurMain, PurList);
                        }

                        Evsatra.Common.UserDataCrl.QueryGood.JXC_Good_BaseInfoService goodService = new Evsatra.Common.UserDataCrl.QueryGood.JXC_Good_BaseInfoService();
                        // After the purchase update, the good master record gets the three edited
                        // prices, keyed by the code shown in the good selector.
                        goodService.UpdateSql(SalePrice.Value, MemberPrice.Value, txt_OPrice.Value, goodSelectControl1.txtGoodCode.Text);
                        // SalePrice.Tag holds the retail price as bound by BindGoodInfo, so this
                        // detects whether the user changed it.
                        if (SalePrice.Value != decimal.Parse(SalePrice.Tag.ToString()))
                        {
                            IsUpdate = true;
                        }

                        DialogResult = DialogResult.OK;
                    }
                    
                }

            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购商品保存失败!", err, true);
                return;
            }
        }

        //重置
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebinds the held PurList, which throws away edits not yet saved; stock and the
                // unit list from the last good bind stay as they are.
                BindListModelToForm(PurList);
                // Focus goes to the good code when supervision-code entry is locked, otherwise
                // back to the supervision-code box.
                if (txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购商品重置失败!", err, true);
                return;
            }
        }

        //关闭窗口
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 文本框焦点及smartPanel事件

        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only acts when the selector has resolved a good; leaving it empty or unresolved
                // keeps the current binding and errors.
                JXC_Good_BaseInfo model = goodSelectControl1.Model;
                if (model != null)
                {
                    error.Clear();
                    BindGoodInfo(model);
                }

            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", err, true);
                return;
            }
        }

        //为商品单价或数量计算合计
        private void txtPrice_Leave(object sender, EventArgs e)
        {
            SetTxtTotalAmtValue();
        }
        //为商品单价或数量计算合计
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            SetTxtTotalAmtValue();
            
        }

        /// <summary>
        /// 设置焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order inside the same parent, acting
            // like Tab for fast keyboard entry.
            if (e.KeyCode == Keys.Return)
            {
                Control currentControl = sender as Control;
                Control nextControl = currentControl.Parent.GetNextControl(currentControl, true);
                if (nextControl != null)
                {
                    // A disabled next control is skipped by recursing with it as the sender, so a
                    // run of disabled controls is passed over until an enabled one is found or
                    // none is left.
                    if (nextControl.Enabled == false)
                    {
                        control_KeyDown(nextControl, e);
                    }
                    //GoodSelectedControl需下级组件txtGoodCode获得焦点，有利于操作速度
                    else if (nextControl is Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl)
                    {
                        this.goodSelectControl1.txtGoodCode.Select();
                    }
                    else
                    {
                        error.Clear();
                        CommonUtil.SetControlFocus(nextControl);
                    }
                }
            }

        }

        /// <summary>
        /// 单位修正零售单价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // BindGoodInfo lists the base unit first and the retail unit second, so index 1
                // loads the retail purchase price and ticks the retail box, and any other index
                // loads the base purchase price.
                if (cbUnit.SelectedIndex == 1)//零售单位
                {
                    if (baseInfoModel != null)
                    {
                        this.txtPrice.Value = baseInfoModel.NewRetailPurcPrice;
                    }
                    cbIsRetailUnit.Checked = true;
                }
                else
                {
                    if (baseInfoModel != null)
                    {
                        this.txtPrice.Value = baseInfoModel.NewPurcPrice;
                    }
                    cbIsRetailUnit.Checked = false;
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算不合格数量和合计金额出错!", err, true);
                return;
            }
        }
        #endregion

        #region 其它方法
        /// <summary>
        /// 监管码查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            // The lookup runs only when the global setting enables supervision codes, and an empty
            // box does nothing.
            if (Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                    {
                        // The code must reach at least start index plus the short length; e.g.
                        // with start 0 and short length 7, at least 7 characters, or the box is
                        // flagged as wrong.
                        if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                        {
                            // Lookups try three key lengths in turn, short, then normal, then
                            // long, each taken from the same start index. A longer key is tried
                            // only when the shorter one found nothing and the text is long enough
                            // for it.
                            string moncode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                            List<JXC_B_MonCodeMap> v_modellist = trdService.GetMonCodeMapModel(moncode);
                            if ((v_modellist == null || (v_modellist != null && v_modellist.Count <= 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength)//获取数据不成功
                            {
                                moncode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                                v_modellist = trdService.GetMonCodeMapModel(moncode);
                            }
                            if ((v_modellist == null || (v_modellist != null && v_modellist.Count <= 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength)//获取数据不成功
                            {
                                moncode = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                                v_modellist = trdService.GetMonCodeMapModel(moncode);
                            }
                            if (v_modellist != null && v_modellist.Count > 0)
                            {
                                JXC_Good_BaseInfo goodModel = new JXC_Good_BaseInfo();
                                List<JXC_Good_BaseInfo> modelList = new List<JXC_Good_BaseInfo>();
                                string filter = "";
                                // A single mapping yields one standard code to filter goods by;
                                // several mappings are combined with or below.
                                if (v_modellist.Count == 1)//此监管码对应一个商品
                                {
                                    filter = string.Format(" GoodStdCode = '{0}' ", EscapeSql(v_modellist[0].GoodStdCode));
                                    modelList = trdService.GetGoodList(filter, "");
                                    if (modelList == null || modelList.Count <= 0)
                                    {
                                        CommonUtil.SetError(this.error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        return;
                                    }
                                    else if (modelList.Count == 1)
                                        goodModel = modelList[0];
                                    else
                                    {
                                        Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frmQueryGood = new Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood();
                                        frmQueryGood.qfFilter = filter;
                                        frmQueryGood.UseSearch = false;
                                        if (frmQueryGood.ShowDialog() != DialogResult.OK)//由于不更改文本，所以直接验证，无需处理
                                        {
                                            CommonUtil.SetError(this.error, txtMonCode, "未选定监管码对应商品！");
                                            return;
                                        }
                                        goodModel = frmQueryGood.Model;
                                    }
                                }
                                else
                                {
                                    foreach (JXC_B_MonCodeMap mModel in v_modellist)
                                    {
                                        // Each mapping adds a clause ending in or. For codes A and
                                        // B this builds " GoodStdCode = 'A' or GoodStdCode = 'B'
                                        // or".
                                        filter += string.Format(" GoodStdCode = '{0}' or", EscapeSql(mModel.GoodStdCode));
                                    }
                                    // Cutting the last three characters removes the trailing "
                                    // or", leaving a valid condition.
                                    filter = filter.IndexOf("or") > 0 ? filter.Substring(0, filter.Length - 3) : "";
                                    modelList = trdService.GetGoodList(filter, "");
                                    if (modelList == null || modelList.Count <= 0)
                                    {
                                        CommonUtil.SetError(this.error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        return;
                                    }
                                    else if (modelList.Count == 1)
                                        goodModel = modelList[0];
                                    else
                                    {
                                        Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frmQueryGood = new Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood();
                                        frmQueryGood.qfFilter = filter;
                                        frmQueryGood.UseSearch = false;
                                        if (frmQueryGood.ShowDialog() != DialogResult.OK)//selectGoodControl1.txtGoodCode 始终disabled ,selectedIndex带出为空,下边选择不会执行，不影响正常逻辑
                                        {
                                            CommonUtil.SetError(this.error, txtMonCode, "未选定监管码对应商品！");
                                            return;
                                        }
                                        goodModel = frmQueryGood.Model;
                                    }
                                }
                                // Binds the chosen good the same way the good selector does, which
                                // replaces units, prices and stock on the form.
                                BindGoodInfo(goodModel);
                            }
                            else
                            {
                                CommonUtil.SetError(error, txtMonCode, "监管码不存在！");
                                CommonHandle.SetMonCodeFocus(txtMonCode);
                            }
                        }
                        else
                        {
                            CommonUtil.SetError(error, txtMonCode, "监管码错误！");
                            CommonHandle.SetMonCodeFocus(txtMonCode);
                        }
                    }
                }
                catch (Exception err)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "通过监管码获取商品失败!", err, true);
                }
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps a value inside the quoted SQL literal, e.g. a'b
            // becomes a''b; null passes through.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 公用方法

        /// <summary>
        /// 验证明细信息 用于保存前验证
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            // Checks run in a fixed order and stop at the first failure, marking only that control
            // in the error provider.
            error.Clear();
            if (Global.GetInstance().IsUseMonCode)//使用监管码
            {
                // With supervision codes on, a non-empty code shorter than start index plus the
                // normal length fails; e.g. start 0 and length 20 needs at least 20 characters. An
                // empty code is allowed.
                int inte = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()) && txtMonCode.Text.Trim().Length < inte)
                {
                    CommonUtil.SetError(this.error, txtMonCode, "请输入监管码(大于" + inte + "位)！");
                    return false;
                }
            }

            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            // The good code must still exist in the master data at save time, not only when it was
            // chosen.
            JXC_Good_BaseInfo baseInfoModel = trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()); if (baseInfoModel == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            else if (this.txtQuantity.Value == 0)
            {
                CommonUtil.SetError(error, txtQuantity, "请输入数量!");
                return false;
            }
            else if (string.IsNullOrEmpty(cbUnit.Text))
            {
                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }
            else if (this.txtPrice.Value == Convert.ToDecimal(0))
            {

                // A zero price is allowed only after the user confirms; declining returns focus to
                // the price box.
                if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    CommonUtil.SetControlFocus(txtPrice);
                    return false;
                }

            }

            return true;
        }


        /// <summary>
        /// 绑定明细model到窗体
        /// </summary>
        /// <param name="model"></param>
        public void BindListModelToForm(JXC_Trd_PurchaseList model)
        {
          
            // The line Id is kept in the good-code box's Tag so GetListModelFromFrm can copy it
            // back onto the saved line.
            goodSelectControl1.txtGoodCode.Tag = model.Id;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            txtStyle.Text = model.Style; //剂型
            txtDoesType.Text = model.DoesType;//规格
            txtGoodName.Text = model.GoodName;
            txtFactory.Text = model.Factory;
            this.txtQuantity.Value = model.Quantity;
            // Setting Text selects the unit only if the list already holds it; a missing unit
            // brings up the warning below.
            cbUnit.Text = model.Unit;

            string errOut = "";
            if (cbUnit.FindStringExact(model.Unit) < 0)
                errOut += string.Format("当前商品单位({0})不存在;\r\n", model.Unit);
            if (!string.IsNullOrEmpty(errOut))
            {
                Evsatra.Base.Utility.CommonUtil.ShowWarning(string.Format("加载错误提示：\r\n{0}请删除后重新添加！", errOut));
            }
            this.cbIsRetailUnit.Checked = model.IsRetailUnit;
            this.txtPrice.Value = model.Price;
            this.txtTotalAmt_list.Value = model.TotalAmt;//合计金额
            this.txtPurNo.Text = model.PurNo;
            this.txtSupplier.Text = model.SupplierName;//供应商
            // Dates at or below the picker's MinDate, such as an unset DateTime, are skipped,
            // because assigning them would throw.
            if (model.PurTime > this.datePurTime.MinDate)
                this.datePurTime.Value = model.PurTime;
            // Recorded here so a save can replace exactly the total last shown for this line.
            oldTotalAmt_list = model.TotalAmt;
            
        }
        /// <summary>
        /// 把窗体中的明细组装为model
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_PurchaseList GetListModelFromFrm()
        {
            // Writes into the existing PurList object, so the caller's instance carries the edited
            // values even before the service call.
            if (PurList == null)
            {
                PurList = new JXC_Trd_PurchaseList();
            }
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
                PurList.Id = goodSelectControl1.txtGoodCode.Tag.ToString();
            PurList.GoodCode = goodSelectControl1.txtGoodCode.Text;//商品编码
            PurList.GoodName = txtGoodName.Text;//商品名称
            PurList.GoodStdCode = lbGoodStdCode.Text;//标准编码
            PurList.Price = txtPrice.Value;//单价
            PurList.ProductName = "";//通用名
            // Quantity is stored as an integer; the quantity box has no decimal places, so no
            // fraction is lost.
            PurList.Quantity = Convert.ToInt32(txtQuantity.Value);//数量
            PurList.Style = txtStyle.Text;//剂型
            PurList.TotalAmt = txtTotalAmt_list.Value;//合计金额
            PurList.ProductName = lbProductName.Text;
            // Good type comes from the hidden label set by BindGoodInfo, whose designer default is
            // 0.
            PurList.GoodType = Convert.ToInt32(lbGoodType.Text);
            PurList.IsRetailUnit = this.cbIsRetailUnit.Checked;
            PurList.Unit = cbUnit.Text;
            PurList.SalePrice = SalePrice.Value;
            // Audit state is only raised to true from the status label; otherwise the line keeps
            // whatever ChkState it already had.
            if (lbChkState.Text.Equals("已审核"))
                PurList.ChkState = true;

            
            return PurList;
        }

        /// <summary>
        /// 绑定所选商品信息 包括商品库存信息
        /// </summary>
        /// <param name="model"></param>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // Stock is zeroed first so both branches below show only the stock of the given good.
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            // A null good is replaced by an empty one, which leads to the full rebind path below.
            if (model == null)
                model = new JXC_Good_BaseInfo();
            // Rebinding the cached good refreshes stock only, keeping the unit choice, prices and
            // text the user may have edited.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
            }
            else
            {
                baseInfoModel = model;
                goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                txtGoodName.Text = model.GoodName;
                txtDrugName.Text = model.ProductName;
                txtFactory.Text = model.Factory;
                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
                // A new good's price starts at its latest purchase price; SetValueToControl later
                // overwrites it with the line's own price.
                txtPrice.Value = model.NewPurcPrice;
                txtStyle.Text = model.Style;
                List<ComboBoxItem> modelUnit = new List<ComboBoxItem>();
                // Base unit goes in with value 0 and retail unit with value 1; a null unit name is
                // left out of the list.
                if (model.Unit != null)
                    modelUnit.Add(new ComboBoxItem() { Value = "0", Text = model.Unit });
                if (model.RetailUnit != null)
                    modelUnit.Add(new ComboBoxItem() { Value = "1", Text = model.RetailUnit });
                txtDoesType.Text = model.DoesType;
                txtApvNo.Text = model.ApvNo;
                txtFactoryAddr.Text = model.FactoryAddr;
                // Replacing the data source can change the selected index, which runs
                // cbUnit_SelectedIndexChanged and may reset the price.
                cbUnit.DataSource = modelUnit;

                cbUnit.DisplayMember = "Text";
                cbUnit.ValueMember = "Value";
                lbGoodStdCode.Text = model.GoodStdCode;
                lbGoodType.Text = model.GoodType.ToString();
                lbProductName.Text = model.ProductName;
                SalePrice.Value = model.SalePrice;
                // Keeps the retail price as loaded so btnSaveGood_Click can spot a change.
                SalePrice.Tag = model.SalePrice;
                MemberPrice.Value = model.MemberPrice;
                txt_OPrice.Value = model.OPrice;
                

            }
        }

        /// <summary>
        /// 获取批次model 用于审核时添加批次信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_PurchaseList model)
        {
            JXC_Good_Batch bModel = new JXC_Good_Batch();
            bModel.GoodCode = model.GoodCode;
            bModel.GoodStdCode = model.GoodStdCode;
            // Date-accuracy settings are copied from the good master when the good is found;
            // otherwise they keep their defaults.
            JXC_Good_BaseInfo v_model = trdService.GetBaseInfoModel(model.GoodCode);
            if (v_model != null)
            {
                bModel.MftDateAccuracy = v_model.MftDateAccuracy;
                bModel.ValidPeriodAccuracy = v_model.ValidPeriodAccuracy;
            }
            int count = 0;
            bModel.IsRetailUnit = model.IsRetailUnit;
            // The batch starts with zero stock, and the line price goes into the retail or base
            // purchase price according to the line's unit kind.
            if (model.IsRetailUnit)
            {
                bModel.RetailsStkQty = count;
                bModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                bModel.StkQty = count;
                bModel.NewPurcPrice = model.Price;
            }
            // One timestamp is used for both creation and last-modified so they match exactly.
            DateTime now = commonService.GetNow();
            bModel.FirstCreateTime = now;
            bModel.LastMdfTime = now;
            return bModel;
        }

        /// <summary>
        /// 根据采购零配拆分  获取调整信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_PurchaseList model)
        {
            // Builds a stock-adjustment record with the line's good, unit kind and the current
            // time from the common service; quantities are left for the caller.
            JXC_Trd_StkAdjust adModel = new JXC_Trd_StkAdjust();
            adModel.GoodCode = model.GoodCode;
            adModel.GoodStdCode = model.GoodStdCode;
            adModel.AdjTime = commonService.GetNow();
            adModel.Trdype = "GJ";
            adModel.IsRetailUnit = model.IsRetailUnit;
            return adModel;
        }

        /// <summary>
        /// 计算合计
        /// </summary>
        /// <returns></returns>
        public decimal CalcSum()
        {
            decimal price = this.txtPrice.Value;
            int count = 0;
            decimal sum;
            sum = 0;
            try
            {
                sum = price * count;
            }
            catch (Exception err)
            {
               ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", err, true);
            }
            return sum;
        }

        /// <summary>
        /// 重置数据
        /// </summary>
        public void ResetFrm()
        {
            // Clears the good cache too, so the next BindGoodInfo call does a full rebind instead
            // of a stock-only refresh.
            goodFlag = 0;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_PurchaseList());
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            // Dropping the data source empties the unit list left by the previous good.
            cbUnit.DataSource = null;
            CommonHandle.SetMonCodeFocus(this.txtMonCode);

        }

        /// <summary>
        /// 根据操作类型设置控件的状态
        /// </summary>
        public void SetControlState()
        {
            //框体的所有控件均是只读的，部分为查看，部分可修改
            CommonUtil.SetContainerReadEable(this.gbMain, false);
            // 1 shows save and delete and allows a different good; 0 hides them and disables the
            // form for viewing; 2 locks the good and unit so only quantity and prices can change.
            if (Flag == 1)//修改
            {
                btnDelGood.Visible = true;
                btnSaveGood.Visible = true;
                this.goodSelectControl1.btnSelectGood.Enabled = true;
                txtMonCode.ReadOnly = true;
            }
            else if (Flag == 0)
            {
                // In view mode the supervision-code box is editable only when the global setting
                // uses supervision codes, and focus follows that choice.
                txtMonCode.ReadOnly = !Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode;
                btnDelGood.Visible = false;
                btnSaveGood.Visible = false;
                this.goodSelectControl1.btnSelectGood.Enabled = false;

                StyleSet.ControlEnabled(false, this);
                if (txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(txtMonCode);//没有监管码时焦点急转向selectControl.txtGoodCode
                }
            }
            else if (Flag == 2)//修改采购商品数量
            {
                this.goodSelectControl1.btnSelectGood.Enabled = false;
                cbUnit.Enabled = false;
                goodSelectControl1.txtGoodCode.ReadOnly = true;
                txtMonCode.ReadOnly = true;
                this.txtQuantity.Focus();//焦点到数量
            }

            // Shows the audited banner when the line is audited; GetListModelFromFrm reads this
            // label text back into ChkState.
            if (PurList.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
             
        }

        /// <summary>
        /// 重绑数据
        /// </summary>
        public void SetValueToControl()
        {
            //时间
            DateTime time = PurList.PurTime;
            // Each date is assigned only when it is above the picker's MinDate, so unset dates
            // leave the pickers at their defaults.
            if (PurList.PurTime > this.datePurTime.MinDate)
            {
                this.datePurTime.Value = PurList.PurTime;

            }

            time = PurList.FirstChkTime;
            if (PurList.FirstChkTime > this.dateFirstChkTime.MinDate)
            {
                this.dateFirstChkTime.Value = Convert.ToDateTime(PurList.FirstChkTime);
            }
            time = PurList.AdjSubmitTime;
            if (PurList.AdjSubmitTime > dateFirstChkTime.MinDate)
            {
                this.dateAdjSubmitTime.Value = Convert.ToDateTime(PurList.AdjSubmitTime);
            }
            oPrice = PurList.Price;
            // The good is bound before the line, so stock and unit list come from the master data
            // while the line's saved price, quantity, unit and total overwrite the defaults
            // BindGoodInfo set.
            JXC_Good_BaseInfo bModel = trdService.GetBaseInfoModel(PurList.GoodCode);
            if (bModel != null)
            {
                BindGoodInfo(bModel);
            }
            BindListModelToForm(PurList);
        }

        /// <summary>
        /// 计算金额根据数量和单价
        /// </summary>
        public void SetTxtTotalAmtValue()
        {
            // Total is quantity times price, e.g. 3 × 1.25 = 3.75; the quantity is converted to an
            // integer first.
            int count = Convert.ToInt32(txtQuantity.Value);
            decimal price = this.txtPrice.Value;
            decimal totalAmt = count * price;
            this.txtTotalAmt_list.Value = totalAmt;
        }
        #endregion
    }
}
