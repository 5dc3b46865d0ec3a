/*
 * Edits one points-redemption rule (JXC_B_IntegralSet) in a modal dialog. On load, add mode
 * (OperType 1) shows a blank goods-mode form. Other modes copy ISetModel into the controls through
 * BindFrm, and view mode (3) then locks them. The radio buttons switch between two panels. Goods
 * mode picks an item through the goods lookup dialog and derives the total amount as quantity ×
 * price. The other mode takes an amount and a description. Save runs BindEntity to validate and
 * write the controls back into ISetModel, then calls Add or Update on the service. ISetModel must
 * be assigned even in add mode, because BindEntity fills it and does not create it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
namespace Evsatra.Frm.MemberManage.IntegralSet
{
    /// <summary>
    /// 描述：积分兑换细则编辑窗体
    /// </summary>
    public partial class frmIntegralEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {

        #region 成员变量.

        //积分兑换细则BLL
        JXC_B_IntegralSetService BLLISet = new JXC_B_IntegralSetService();

        //实体商品
        JXC_Good_BaseInfo EntityGood = new JXC_Good_BaseInfo();

        //控件集合
        List<Control> cList = new List<Control>();
   #endregion

        #region 外部使用属性.

        /// <summary>
        /// 窗口类型
        /// </summary>
        /// <remarks>同时也是业务处理类型. 1 添加，2 修改，3 查看</remarks>
        public int OperType { get; set; }

        /// <summary>
        /// 表单类
        /// </summary>
        public JXC_B_IntegralSet ISetModel { get; set; }

        /// <summary>
        /// 条形码编码
        /// </summary>
        private string GCode = string.Empty;

        #endregion

    public frmIntegralEdit()
        {
            InitializeComponent();
        }

    #region 事件.
    /// <summary>
    /// 程序加载事件
    /// </summary> 
    private void frmIntegralEdit_Load(object sender, EventArgs e)
    {
        try
        {
                #region 样式统一
                // The shared style runs before binding. SetRdOnlyColor runs after it, so it
                // colours the controls in the state BindFrm leaves them.
                StyleSet.SetfrmEdit(this);

                #region 集合添加控件
                // These are the editable controls of the top area and both panels; ControlEnabled
                // works only on this list.
                cList.Add(this.nUDIntegralQty);    //积分
                cList.Add(this.rdBIGood);          //兑换方式
                cList.Add(this.rdBIOther);
                cList.Add(this.dtBStart);          //开始日期
                cList.Add(this.dtBEnd);            //结束日期
                cList.Add(this.txtBGoodCode);      //兑奖物品代码
                cList.Add(this.chkBSale);          //计入零售
                cList.Add(this.cmbBUnit);          //单位
                cList.Add(this.txtBQty);           //数量
                cList.Add(this.txtBType1TotalAmt);    //所占金额      
                cList.Add(this.txtBType2TotalAmt);    //所占金额        
                cList.Add(this.txtBContent);       //内容说明
                cList.Add(this.btnBGoodCode); 
                #endregion
                #endregion
                #region 获取信息并绑定到表单
                // Add mode skips BindFrm and only shows the goods panel, which also sets the
                // quantity to 1. Edit and view modes fill the controls from ISetModel.
                if (this.OperType == 1)
                {
                    this.PnlBVisibleSet(this.rdBIGood.Checked);
                    // Until this is attached, choosing a unit does not refresh the price, the
                    // retail check box or the total.
                    this.cmbBUnit.SelectedIndexChanged += new EventHandler(cmbBUnit_SelectedIndexChanged);
                }
                else
                {
                    // BindFrm attaches the unit handler itself, after the saved unit has been
                    // selected.
                    this.BindFrm();
                }
                #endregion
                #region 代码动态调整样式

                // 设置只读颜色为灰色，不能编辑
                StyleSet.SetRdOnlyColor(this);
                
                #endregion
            }
        catch (Exception ex)
        {
            // A failure while loading is logged, and the form stays open in whatever state it
            // reached.
            ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "兑奖信息加载失败！", ex, true);
        }
    }

    /// <summary>
    /// 商品代码查询
    /// </summary> 
    private void btnBGoodCode_Click(object sender, EventArgs e)
    {
        try
        {
            // The lookup dialog is opened with GCode as its filter.
            Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frm = new Common.UserDataCrl.QueryGood.frmQueryGood();
            frm.filter = GCode;
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // On OK, the chosen code and goods record are kept, and the details are rebound.
                // Rebinding clears the quantity and sets the total to zero, so focus moves to the
                // quantity box next.
                this.txtBGoodCode.GCode = frm.GCode;
                this.EntityGood = frm.Model;
                this.BindGCodeChanged(frm.Model);

                //转换焦点到数量
                this.txtBQty.Focus();
            }
            else if (dr == DialogResult.Cancel)
            {
                //转换焦点到商品代码
                this.txtBGoodCode.Focus();
            }
            else
            {
                // Any result other than OK or Cancel clears the goods fields by binding an empty
                // goods record.
                this.BindGCodeChanged(new JXC_Good_BaseInfo());
                this.EntityGood = new JXC_Good_BaseInfo();
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "商品选择失败", ex, true);
        }
    }

    /// <summary>
    /// 保存
    /// </summary> 
    private void btnBSave_Click(object sender, EventArgs e)
    {
        try
        {
                // BindEntity reports problems through errorP and returns false. Returning here
                // skips Close, so the user can correct the input.
                if (!this.BindEntity())
                {
                    //绑定实体失败直接退出
                    return;
                }

                // View mode never gets here because its save button is hidden. A false result from
                // the service gives Retry instead of OK.
                if (OperType == 1)
                {
                    //添加
                    if (this.BLLISet.Add(this.ISetModel))
                        this.DialogResult = DialogResult.OK;
                    else
                        this.DialogResult = DialogResult.Retry;
                }
                else if (OperType == 2)
                {
                    //修改
                    if (this.BLLISet.Update(this.ISetModel))
                        this.DialogResult = DialogResult.OK;
                    else
                        this.DialogResult = DialogResult.Retry;
                }
                
          }
        catch (Exception ex)
        {
            // After an exception the error is logged, and the form still closes below without
            // setting OK.
            if (this.OperType == 1)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "兑奖信息添加失败！", ex, true);
            }
            else if (this.OperType == 2)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "兑奖信息更新失败！", ex, true);
            }
        }

        // Close runs after a success, a failed save and an exception alike; only a failed
        // validation skips it.
        this.Close();
    }

    /// <summary>
    /// 取消
    /// </summary> 
    private void btnBCancel_Click(object sender, EventArgs e)
    {
        // The designer also sets this button as CancelButton, so the Esc key ends up here.
        DialogResult = DialogResult.Cancel;

        this.Close();
    }

    /// <summary>
    /// 兑奖模式转换
    /// </summary> 
    private void rdBI_CheckedChanged(object sender, EventArgs e)
    {
        // Both radio buttons share this handler, so one switch fires it twice. Reading
        // rdBIGood.Checked makes both calls agree. Each switch resets the quantity.
        this.PnlBVisibleSet(this.rdBIGood.Checked);
        // 设置只读颜色为灰色，不能编辑
        StyleSet.SetRdOnlyColor(this);
    }

    #region 数量改变
    /// <summary>
    /// 数量改变
    /// </summary>
    /// <remarks>统一订货数量</remarks>
    private void txtBQty_Leave(object sender, EventArgs e)
    {
        // An empty quantity, or one below 1, becomes 1 when the box loses focus, so BindEntity
        // always parses a positive count.
        if (string.IsNullOrEmpty(this.txtBQty.Text))
        {
            this.txtBQty.Text = "1";
        }
        else if (Convert.ToInt32(this.txtBQty.Text) < 1)
        {
            this.txtBQty.Text = "1";
        }

        // The total is quantity × price, formatted by ValidStrPrc. For example, quantity 3 at
        // price 12.5 gives 37.5.
        if (!string.IsNullOrEmpty(this.txtBSalePrc.Text))
        {
            txtBType1TotalAmt.Text =
                CommonHandle.ValidStrPrc(Common.SysCommon.CommonHandle.ValidPrc(this.txtBQty.Text)*Common.SysCommon.CommonHandle.ValidPrc(this.txtBSalePrc.Text));
        }
        else
        {
            // With no price shown, the total is set to zero.
            txtBType1TotalAmt.Text = CommonHandle.ValidStrPrc("0.00");
        }
    } 
    #endregion

    /// <summary>
    /// 所占金额1改变
    /// </summary>
    private void txtBType1TotalAmt_Leave(object sender, EventArgs e)
    {
        // The two amount boxes mirror each other, so an amount typed in one mode survives a switch
        // to the other.
        this.txtBType2TotalAmt.Text = CommonHandle.ValidStrPrc(this.txtBType1TotalAmt.Text);
    }

    /// <summary>
    /// 所占金额2改变
    /// </summary>
    private void txtBType2TotalAmt_Leave(object sender, EventArgs e)
    {
        this.txtBType1TotalAmt.Text = CommonHandle.ValidStrPrc(this.txtBType2TotalAmt.Text);
    }

        #region 单位改变
    /// <summary>
    /// 单位改变
    /// </summary> 
    private void cmbBUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The retail flag is cleared first. Only value 2 (the retail unit) sets it again, and
        // value 0 (the placeholder) leaves the price unchanged.
        this.chkBRetail.Checked = false;
        // Item values are the codes built in BindGCodeChanged and BindFrm: 0 is the placeholder, 1
        // the base unit and 2 the retail unit.
        ComboBoxItem axx = this.cmbBUnit.SelectedItem as ComboBoxItem;

        if (axx != null && Convert.ToInt32(axx.Value) == 2)
        {
            this.chkBRetail.Checked = true;
            // The retail unit uses the retail price. With no goods record chosen (empty GoodCode),
            // the price becomes zero.
            this.txtBSalePrc.Text = string.IsNullOrEmpty(EntityGood.GoodCode) ? decimal.Zero.ToString() : EntityGood.RetailPrice.ToString();
            // Recomputes the total with the new price; the handler does not use its arguments, so
            // null is passed.
            this.txtBQty_Leave(null, null);

        }
        else if (axx != null && Convert.ToInt32(axx.Value) == 1)
        {
            // The base unit uses the normal sale price and keeps the retail flag cleared.
            this.txtBSalePrc.Text = string.IsNullOrEmpty(EntityGood.GoodCode) ? decimal.Zero.ToString() : EntityGood.SalePrice.ToString();
            this.txtBQty_Leave(null, null);
        }
    } 
    #endregion

    #endregion

    #region 方法.
    #region 窗体绑定
    /// <summary>
    /// 绑定商品代码改变事件
    /// </summary>
    private void BindGCodeChanged(JXC_Good_BaseInfo EntityTemp)
    {
        ///处理单位
        List<ComboBoxItem> lcmb = new List<ComboBoxItem>();
        // A null name or style from the goods record is shown as empty text.
        this.txtBGoodName.Text = EntityTemp.GoodName == null ? "" : EntityTemp.GoodName;
        this.txtBStyle.Text = EntityTemp.Style == null ? "" : EntityTemp.Style;
        // Until a unit is chosen, the price shows the sale price.
        this.txtBSalePrc.Text = CommonHandle.ValidStrPrc(EntityTemp.SalePrice);

        // Units that are empty are left out, so values do not follow list positions. For example,
        // an item with only a retail unit gives items with values 0 and 2, and index 1 maps to
        // value 2.
        lcmb.Add(new ComboBoxItem() { Value = 0, Text = "请选择" });
        if (!string.IsNullOrEmpty(EntityTemp.Unit))
        {
            lcmb.Add(new ComboBoxItem() { Value = 1, Text = EntityTemp.Unit });
        }
        if (!string.IsNullOrEmpty(EntityTemp.RetailUnit))
        {
            lcmb.Add(new ComboBoxItem() { Value = 2, Text = EntityTemp.RetailUnit });
        }

        this.cmbBUnit.DataSource = lcmb;
        this.cmbBUnit.DisplayMember = "Text";
        this.cmbBUnit.ValueMember = "Value";
        ///基本信息层
        this.txtBFactoryAddr.Text = EntityTemp.Factory;
        // The quantity is cleared and the total zeroed. Leaving the quantity box empty later
        // restores it to 1 and recomputes the total.
        this.txtBQty.Text = string.Empty;
        this.txtBType1TotalAmt.Text = CommonHandle.ValidStrPrc("0.00");
    }

    /// <summary>
    /// 绑定表单
    /// </summary>
    private void BindFrm()
    {
        try
        {
            if (this.OperType != 1)
            {
                //用户模型转换为页面容器
                this.txtBID.Text = this.ISetModel.ID.ToString();
                // NumericUpDown rejects values outside 0.5 to 99999999. Such a value throws, and
                // the catch below logs it.
                this.nUDIntegralQty.Value = this.ISetModel.IntegralQty;

                // PrizeMode 1 means goods. Any other value is shown in the other-reward mode.
                if (this.ISetModel.PrizeMode == 1)
                {
                    #region  设置信息模式为货品模式
                    this.rdBIGood.Checked = true;
                    this.txtBGoodCode.GCode = this.ISetModel.GoodCode;
                    this.txtBGoodName.Text = this.ISetModel.GoodName;
                    this.chkBSale.Checked = this.ISetModel.IsSale;
                    this.txtBStyle.Text = this.ISetModel.Style;
                    this.txtBFactoryAddr.Text = this.ISetModel.FactoryAddr;
                    this.txtBSalePrc.Text = CommonHandle.ValidStrPrc(this.ISetModel.SalePrc);

                    this.chkBRetail.Checked = this.ISetModel.IsRetailUnit;
                    this.txtBQty.Text = this.ISetModel.Quantity.ToString();
                    // The saved total is assigned as a decimal Value rather than as text.
                    this.txtBType1TotalAmt.Value = this.ISetModel.TotalAmt;

                    //获取商品信息
                    JXC_Good_BaseInfo _BaseInfo = this.BLLISet.GetModelGood(this.ISetModel.GoodCode);
                    // The name, price and other details shown come from the saved rule. The unit
                    // list and any later repricing use this freshly read goods record.
                    this.EntityGood = _BaseInfo;

                    //设定单位
                    List<ComboBoxItem> lcmb = new List<ComboBoxItem>();
                    lcmb.Add(new ComboBoxItem() { Value = 0, Text = "请选择" });
                    // Unit text equal to the placeholder is skipped, so the list has only one 请选择
                    // item.
                    if (!string.IsNullOrEmpty(_BaseInfo.Unit) && _BaseInfo.Unit != "请选择")
                    {
                        lcmb.Add(new ComboBoxItem() { Value = 1, Text = _BaseInfo.Unit });
                    }
                    if (!string.IsNullOrEmpty(_BaseInfo.RetailUnit) && _BaseInfo.RetailUnit != "请选择")
                    {
                        lcmb.Add(new ComboBoxItem() { Value = 2, Text = _BaseInfo.RetailUnit });
                    }

                    this.cmbBUnit.DataSource = lcmb;
                    this.cmbBUnit.DisplayMember = "Text";
                    this.cmbBUnit.ValueMember = "Value";
                    // The saved unit is selected by its display text. An empty saved unit falls
                    // back to the placeholder.
                    this.cmbBUnit.Text = string.IsNullOrEmpty(this.ISetModel.Unit) ? "请选择" : this.ISetModel.Unit;
                    // The designer does not wire this handler; for goods rules it is attached here, after the
                    // saved unit is selected, so loading a rule does not reset chkBRetail or
                    // reprice from the goods' current prices. Add mode and other rules attach it elsewhere.
                    this.cmbBUnit.SelectedIndexChanged += new EventHandler(cmbBUnit_SelectedIndexChanged);
                    #endregion
                }
                else
                {
                    #region  设置信息模式为其他模式
                    this.rdBIOther.Checked = true;
                    // The handler is attached here as well, so after a switch to goods mode,
                    // picking a unit reprices.
                    this.cmbBUnit.SelectedIndexChanged += new EventHandler(cmbBUnit_SelectedIndexChanged);

                    // In this mode the amount goes only to the type 2 box; the type 1 box keeps
                    // its default.
                    this.txtBType2TotalAmt.Text = CommonHandle.ValidStrPrc(this.ISetModel.TotalAmt);
                    this.txtBContent.Text = this.ISetModel.ContentDesp;

                    #endregion
                }

                this.dtBStart.Value = CommonHandle.GetValidDTime(this.ISetModel.PrizeStartTime, this.dtBStart);
                this.dtBEnd.Value = CommonHandle.GetValidDTime(this.ISetModel.PrizeEndTime, this.dtBEnd);

                //如果是查看，则所有控件不可用
                if (this.OperType == 3)
                {
                    // View mode disables every control, hides the save and lookup buttons, and
                    // retitles the form.
                    StyleSet.ControlEnabled(false, this);
                    this.btnBCancel.Text = "关闭";
                    this.btnBSave.Visible = false;
                    this.btnBGoodCode.Visible = false;

                    this.lbTitle.Text = "积分兑换设置详细信息";
                }
            }
            else
            {
                this.dtBEnd.Value = CommonService.GetInstance().GetNow().AddYears(1);
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "表单信息绑定失败！", ex, true);
        }
    }

    /// <summary>
    /// 绑定实体
    /// </summary>
    private bool BindEntity()
    {
        try
        {
            #region 空判断

            // A start later than the end is rejected; equal times are allowed.
            if (this.dtBStart.Value > this.dtBEnd.Value)
            {
                this.errorP.SetError(this.dtBEnd, "结束日期不能小于开始日期");
                return false;
            }
            //限定填写兑换商品
            if (string.IsNullOrEmpty(this.txtBGoodCode.GCode) && this.rdBIGood.Checked)
            {
                // In goods mode a goods code is required.
                this.errorP.SetError(this.txtBGoodCode, "商品不能为空");
                return false;
            }

            // In goods mode the code must also resolve to a goods record through the service.
            if (this.BLLISet.GetModelGood(this.txtBGoodCode.GCode) == null && this.rdBIGood.Checked)
            {
                this.errorP.SetError(this.txtBGoodCode, "商品格式不正确");
                return false;
            }

            // Index 0 is the 请选择 placeholder, so in goods mode a real unit must be chosen.
            if (this.cmbBUnit.SelectedIndex == 0 && this.rdBIGood.Checked)
            {
                this.errorP.SetError(this.cmbBUnit, "请选择要兑换的商品的单位！");
                return false;
            }
            #endregion
            // The points value and the valid period are stored for both modes.
            ISetModel.IntegralQty = this.nUDIntegralQty.Value;
            ISetModel.PrizeStartTime = this.dtBStart.Value;
            ISetModel.PrizeEndTime = this.dtBEnd.Value;

            if (this.rdBIGood.Checked)
            {
                #region  实体处理
                ISetModel.GoodCode = this.txtBGoodCode.GCode;//商品代码
                ISetModel.FactoryAddr = this.txtBFactoryAddr.Text;//生产厂家
                ISetModel.GoodName = this.txtBGoodName.Text; //商品名称
                ISetModel.IsRetailUnit = this.chkBRetail.Checked;//是否拆零
                ISetModel.IsSale = this.chkBSale.Checked;//是否计入零售
                ISetModel.PrizeMode = 1;//兑奖方式
                // The quantity is parsed as an integer; the Leave handler keeps it at 1 or more
                // once focus has left the box.
                ISetModel.Quantity = Convert.ToInt32(this.txtBQty.Text);//数量
                ISetModel.SalePrc = Evsatra.Common.SysCommon.CommonHandle.ValidPrc(this.txtBSalePrc.Text);//价格
                ISetModel.Style = this.txtBStyle.Text;//规格
                ISetModel.TotalAmt = Evsatra.Common.SysCommon.CommonHandle.ValidPrc(this.txtBType1TotalAmt.Text);//总金额
                // The placeholder text is stored as an empty unit.
                ISetModel.Unit = this.cmbBUnit.Text == "请选择" ? "" : this.cmbBUnit.Text;//单位
                ISetModel.ContentDesp = string.Empty;//内容描述
                #endregion
            }
            else
            {
                #region  实体处理
                // Every goods field is cleared, so a rule switched from goods mode keeps no
                // leftover goods data. TotalAmt is then overwritten with the type 2 amount.
                ISetModel.GoodCode = string.Empty;
                ISetModel.FactoryAddr = string.Empty;
                ISetModel.GoodName = string.Empty;
                ISetModel.IsRetailUnit = false;
                ISetModel.IsSale = false;
                ISetModel.Quantity = 0;
                ISetModel.SalePrc = decimal.Zero;
                ISetModel.Style = string.Empty;
                ISetModel.TotalAmt = decimal.Zero;
                ISetModel.Unit = string.Empty;

                ISetModel.TotalAmt = Evsatra.Common.SysCommon.CommonHandle.ValidPrc(this.txtBType2TotalAmt.Text);
                ISetModel.ContentDesp = this.txtBContent.Text;
                ISetModel.PrizeMode = 2;
                #endregion
            }

            // Add mode stamps only the creation time. Edit mode stamps the edit time and the
            // current user.
            if (this.OperType == 1)
            {
                //添加
                ISetModel.CreateTime = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
            }
            else if (this.OperType == 2)
            {
                //修改
                ISetModel.EditTime = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                ISetModel.EditUserID = Global.GetInstance().UserInfo.ID;
                ISetModel.EditUserName = Global.GetInstance().UserInfo.UserName;
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "实体绑定失败！", ex, true);
            // Any exception counts as a failed validation, so the save handler returns and the
            // dialog stays open.
            return false;
        }

        return true;
    }

    #endregion

    #region 高级----设置组件样式
    /// <summary>
    /// 根据标示EnableFlag 控制页面所有组件为有效或者无效状态
    /// </summary>
    /// <param name="EnableFlag">标示</param>
    private void ControlEnabled(bool EnableFlag)
    {
        // Each listed control is switched on or off and repainted white.
        for (int i = 0; i < this.cList.Count; i++)
        {
            this.cList[i].Enabled = EnableFlag;
            this.cList[i].BackColor = Color.White; 
        }
    }

    /// <summary>
    /// 控制俩个PNL
    /// </summary>
    private void PnlBVisibleSet(bool PnlType1VsbFlag)
    {
        // The active panel is docked Fill and shown; the other is undocked and hidden. The
        // quantity is reset to 1 for goods mode and emptied for the other mode.
        this.pnlBC_Type1.Visible = PnlType1VsbFlag;
        this.pnlBC_Type1.Dock = PnlType1VsbFlag ? DockStyle.Fill : DockStyle.None;

        this.txtBQty.Text = PnlType1VsbFlag ? "1" : string.Empty;//初始化数量

        this.pnlBC_Type2.Visible = !PnlType1VsbFlag;
        this.pnlBC_Type2.Dock = PnlType1VsbFlag ? DockStyle.None : DockStyle.Fill;
    }

    #endregion

    /// <summary>
    /// 控件回车 切换到下一个控件.
    /// </summary> 
    private void control_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter moves focus forward in tab order within the sender's parent. At the last control
        // of a container no next control is found, and focus stays.
        if (e.KeyCode == Keys.Return)
        {
            Control control = sender as Control;
            Control next = control.Parent.GetNextControl(control, true);

            if (next != null)
            {
                if (!next.Enabled)
                {
                    // A disabled next control is skipped by repeating the search from it as the
                    // sender.
                    this.control_KeyDown(next, e);
                }
                else
                {
                    // Error marks are cleared on each move, so a message from a failed save
                    // disappears once the user moves on.
                    errorP.Clear();
                    Evsatra.Base.Utility.CommonUtil.SetControlFocus(next);
                }
            }
        }
    }
    #endregion
    }
}
