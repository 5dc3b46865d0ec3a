/*
 * Edits one gift rule: a bought good and the quantity to buy, the gift good with its unit,
 * quantity, offer price and remark, and a validity date range. On load, BindFrm either copies
 * ISetModel into the controls (OperType other than 1, and 3 also locks the form) or, when adding,
 * sets the end date one month ahead. Picking a good in the query dialog or leaving a code box
 * looks the good up through BLLISet and refills the read-only name, style, factory and price
 * fields, and changing the gift unit switches the shown gift price between sale and retail price.
 * Save runs BindEntity, which validates in a fixed order and copies the controls into ISetModel,
 * then calls Add or Update according to OperType and closes. The caller must set OperType and a
 * non-null ISetModel before showing the form, because loading, the duplicate check and saving all
 * read or write it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.BaseInfoForm.PresentSet
{
    /// <summary>
    /// 赠品设置录入
    /// </summary>
    public partial class frmPresentEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        public frmPresentEdit()
        {
            InitializeComponent();
        }

        #region 变量定义区
        /// <summary>
        /// 表单操作类型：1添加，2修改，3查看
        /// </summary>
        public int OperType
        {
            // Besides the three listed values, note that BindFrm treats every value other than 1
            // as an existing record, while btnBSave_Click only calls the service for 1 and 2.
            get;
            set;
        }

        /// <summary>
        /// 进销存赠品设置实体属性
        /// </summary>
        public JXC_B_PresentSet ISetModel
        {
            // Its ID also drives RecordRepeat: an ID above zero excludes that row from the
            // duplicate count, so an edited record does not clash with itself.
            get;
            set;
        }

        /// <summary>
        /// Single service instance used for good lookups (GetModelGood), the duplicate count query,
        /// and the final Add or Update.
        /// </summary>
        private JXC_B_PresentSetService BLLISet = new JXC_B_PresentSetService();

        /// <summary>
        /// 货品代码
        /// </summary>
        private string GCode = string.Empty;
        /// <summary>
        /// 可用控件集合
        /// </summary>
        List<System.Windows.Forms.Control> cList = new System.Collections.Generic.List<Control>();

        /// <summary>
        /// 最新批发价
        /// </summary>
        string dBuyPrc = string.Empty;
        /// <summary>
        /// 最新零售价
        /// </summary>
        string dBuyRPrc = string.Empty;
        /// <summary>
        /// 最新批发价
        /// </summary>
        string dPresentPrc = string.Empty;
        /// <summary>
        /// 最新零售价
        /// </summary>
        string dPresentRPrc = string.Empty;
        #endregion

        #region 事件处理函数

        /// <summary>
        /// 初始化
        /// </summary>
        private void frmPresentEdit_Load(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.SysCommon.StyleSet.SetfrmEdit(this);

                //初始化可用控件
                cList.Add(dtBStart);
                cList.Add(dtBEnd);
                cList.Add(txtBGoodCode);
                cList.Add(nTxtBQty);
                cList.Add(txtBPGoodCode);
                cList.Add(cmbBPUnit);
                cList.Add(nTxtBPDiscountPrc);
                cList.Add(nTxtBPQty);
                cList.Add(txtBPRemark);

                //bLike为true为半模糊查询，false为精确查询
                this.txtBGoodCode.BLike = false;
                // Overrides the designer's BLike = true on both code boxes, so each box looks
                // goods up by exact code.
                this.txtBPGoodCode.BLike = false;

                //绑定表单
                BindFrm();

                // Runs after BindFrm, so any state BindFrm set, such as the controls disabled in
                // view mode, is already in place when the colours are applied.
                Evsatra.Common.SysCommon.StyleSet.SetRdOnlyColor(this);
            }
            catch (Exception ex)
            {
                // Any throw from styling or binding lands here; the form still opens, with
                // whatever fields were filled before the throw.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.PresentSet", "赠品设置信息加载错误！", ex, true);
            }
        }

        /// <summary>
        /// 选择购买商品
        /// </summary>
        private void btnBCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood frm = new frmQueryGood();
                frm.filter = GCode;
                // The three branches react to the dialog's result: OK takes the picked good,
                // Cancel clears the code, and any other result blanks the shown fields but keeps
                // the code.
                DialogResult res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    this.txtBGoodCode.GCode = frm.GCode;
                    // BindGCodeChanged empties nTxtBQty, so after a pick the quantity always
                    // starts blank and focus moves there for entry.
                    BindGCodeChanged(frm.Model);
                    nTxtBQty.Focus();
                }
                else if (res == DialogResult.Cancel)
                {
                    // Only the code is cleared here; the name, style, price and factory shown from
                    // an earlier pick stay as they were.
                    this.txtBGoodCode.GCode = string.Empty;
                    txtBGoodCode.Focus();
                }
                else
                {
                    BindGCodeChanged(new JXC_Good_BaseInfo());
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.PresentSet", "购买商品选择失败", ex, true);
            }
        }

        /// <summary>
        /// 选择赠品
        /// </summary>
        private void btnBPCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood frm = new frmQueryGood();
                frm.filter = GCode;
                DialogResult res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    this.txtBPGoodCode.GCode = frm.GCode;
                    BindPGCodeChanged(frm.Model);
                    // After a pick, the offer price defaults to the gift's sale price that
                    // BindPGCodeChanged has just shown. The Leave path does not do this, so typing
                    // a code keeps the old offer price.
                    this.nTxtBPDiscountPrc.Text = CommonHandle.ValidStrPrc(txtBPSalePrc.Text);
                    nTxtBPQty.Focus();
                }
                else if (res == DialogResult.Cancel)
                {
                    this.txtBPGoodCode.GCode = string.Empty;
                    txtBPGoodCode.Focus();
                }
                else
                {
                    BindPGCodeChanged(new JXC_Good_BaseInfo());
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.PresentSet", "赠品选择失败", ex, true);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnBSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Returning here skips the Close at the end, so the form stays open with the error
                // mark that BindEntity set.
                if (!BindEntity())
                {
                    return;
                }
                if (this.OperType == 1)
                {
                    if (BLLISet.Add(ISetModel))
                    {
                        // On a modal form, setting DialogResult ends ShowDialog. Retry on the
                        // false branch lets the caller tell a refused write from success or
                        // cancel.
                        DialogResult = DialogResult.OK;;
                    }
                    else
                    {
                        DialogResult = DialogResult.Retry;
                    }
                }
                else if (this.OperType == 2)
                {
                    if (BLLISet.Update(ISetModel))
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        DialogResult = DialogResult.Retry;
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception, DialogResult is left unchanged, and control still falls
                // through to Close below.
                if (this.OperType == 1)
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm.PresentSet", "赠品设置信息添加失败！", ex, true);
                }
                else if (this.OperType == 2)
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm.PresentSet", "赠品设置信息更新失败！", ex, true);
                }
            }
            // Reached after success, service refusal or exception, but never after a validation
            // failure.
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnBCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this button as the form's CancelButton, so pressing Esc runs
            // the same path.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 赠品单位类型改变
        /// </summary>
        private void cmbBPUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Refreshes dPresentPrc and dPresentRPrc for the current gift code before choosing
                // which price to show. An empty code clears both.
                GetGoodModel(txtBPGoodCode.GCode, false);

                ComboBoxEx cmbbuyTypeTmp = sender as ComboBoxEx;
                chkBPRetail.Checked = false;
                // Item values come from BindPGCodeChanged and BindFrm: 1 is the good's Unit with
                // the sale price, 2 is its RetailUnit with the retail price and ticks 拆零, and 0 is
                // the placeholder shown as 0.00. For example, with the list [请选择, box, piece],
                // picking piece (value 2) ticks the box and shows RetailPrice. Setting
                // cmbBPUnit.Text in BindFrm changes the selection too, so this handler also
                // replaces the stored gift price with the good's current price.
                if (cmbbuyTypeTmp.SelectedItem as ComboBoxItem != null
                    && Convert.ToInt32((cmbbuyTypeTmp.SelectedItem as ComboBoxItem).Value) == 2)
                {
                    chkBPRetail.Checked = true;
                    txtBPSalePrc.Text = CommonHandle.ValidStrPrc(dPresentRPrc);
                }
                else if (cmbbuyTypeTmp.SelectedItem as ComboBoxItem != null
                    && Convert.ToInt32((cmbbuyTypeTmp.SelectedItem as ComboBoxItem).Value) == 1)
                {
                    txtBPSalePrc.Text = CommonHandle.ValidStrPrc(dPresentPrc);
                }
                else
                {
                    txtBPSalePrc.Text = CommonHandle.ValidStrPrc("0.00");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.PresentSet", "赠品价格获取失败", ex, true);
            }
        }

        /// <summary>
        /// 购买商品离开控件
        /// </summary>
        private void txtBGoodCode_Leave(object sender, EventArgs e)
        {
            // Clearing first removes marks left by an earlier failed save.
            errorP.Clear();
            JXC_Good_BaseInfo MBuyGood = BLLISet.GetModelGood(txtBGoodCode.GCode);
            // BindGCodeChanged blanks the quantity, so the typed value is kept and put back after
            // the fields refresh. An unknown code binds an empty entity, which blanks the display
            // fields.
            string Bqty = this.nTxtBQty.Text;
            BindGCodeChanged(MBuyGood == null ? new JXC_Good_BaseInfo() : MBuyGood);
            this.nTxtBQty.Text = Bqty;
        }

        /// <summary>
        /// 赠送商品离开控件
        /// </summary>
        private void txtBPGoodCode_Leave(object sender, EventArgs e)
        {
            // Same save-and-restore of the quantity as the buy side. This path also rebuilds the
            // unit list, so any unit chosen earlier is lost.
            errorP.Clear();
            JXC_Good_BaseInfo MGift = BLLISet.GetModelGood(txtBPGoodCode.GCode);
            string Pqty = this.nTxtBPQty.Text;
            BindPGCodeChanged(MGift == null ? new JXC_Good_BaseInfo() : MGift);
            this.nTxtBPQty.Text = Pqty;
        }
        #endregion

        #region 自定义函数
        /// <summary>
        /// 获取信息
        /// </summary>
        /// <param name="GoodCode">货品代码</param>
        /// <param name="isGood">是否购买商品:true购买商品，false赠送商品</param>
        private void GetGoodModel(string GoodCode,bool isGood)
        {
            try
            {
                JXC_Good_BaseInfo GoodMTemp = new JXC_Good_BaseInfo();
                // An empty code clears the selected pair of prices. A code whose lookup returns
                // null, or a good with no GoodCode, leaves the previous prices in place.
                if (!string.IsNullOrEmpty(GoodCode))
                {
                    GoodMTemp = BLLISet.GetModelGood(GoodCode);
                    if (GoodMTemp != null && GoodMTemp.GoodCode != null)
                    {
                        if (isGood)
                        {
                            dBuyPrc = GoodMTemp.SalePrice.ToString();
                            dBuyRPrc = GoodMTemp.RetailPrice.ToString();
                        }
                        else
                        {
                            dPresentPrc = GoodMTemp.SalePrice.ToString();
                            dPresentRPrc = GoodMTemp.RetailPrice.ToString();
                        }
                    }
                }
                else if (isGood)
                {
                    dBuyPrc = string.Empty;
                    dBuyRPrc = string.Empty;
                }
                else
                {
                    dPresentPrc = string.Empty;
                    dPresentRPrc = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.PresentSet", "获取商品对象失败", ex, true);
            }
        }

        /// <summary>
        /// 购买控件数据绑定
        /// </summary>
        /// <param name="EntityTemp">商品实体</param>
        private void BindGCodeChanged(JXC_Good_BaseInfo EntityTemp)
        {
            // Fills only display fields. cmbBUnit is hidden by the designer and gets no DataSource
            // here, so the buy unit is shown through txtBBuyUnit instead.
            this.txtBGoodName.Text = EntityTemp.GoodName == null ? "" : EntityTemp.GoodName;
            this.txtBStyle.Text = EntityTemp.Style == null ? "" : EntityTemp.Style;
            this.txtBSalePrc.Text = CommonHandle.ValidStrPrc(EntityTemp.SalePrice);
            this.txtBBuyUnit.Text = EntityTemp.Unit;
            this.cmbBUnit.DisplayMember = "Text";
            this.cmbBUnit.ValueMember = "Value";
            this.txtBFactoryAddr.Text = EntityTemp.Factory;
            // Always clears the quantity; callers that need to keep it must save and restore it,
            // as the Leave handlers do.
            this.nTxtBQty.Text = string.Empty;
        }
        /// <summary>
        /// 赠品控件数据绑定
        /// </summary>
        /// <param name="EntityTemp">商品实体</param>
        private void BindPGCodeChanged(JXC_Good_BaseInfo EntityTemp)
        {
            // The placeholder (value 0) is always at index 0, which BindEntity rejects as "no unit
            // chosen". For example, Unit "box" with an empty RetailUnit gives [请选择, box], with no
            // retail item. BindFrm builds the same list, so changes must be made in both places.
            List<ComboBoxItem> items = new List<ComboBoxItem>();
            items.Add(new ComboBoxItem { Value = 0, Text = "请选择" });
            if (!string.IsNullOrEmpty(EntityTemp.Unit) && EntityTemp.Unit != "请选择")
            {
                items.Add(new ComboBoxItem { Value = 1, Text = EntityTemp.Unit });
            }
            if (!string.IsNullOrEmpty(EntityTemp.RetailUnit) && EntityTemp.RetailUnit != "请选择")
            {
                items.Add(new ComboBoxItem { Value = 2, Text = EntityTemp.RetailUnit });
            }
            this.txtBPGoodName.Text = EntityTemp.GoodName == null ? "" : EntityTemp.GoodName;
            this.txtBPStyle.Text = EntityTemp.Style == null ? "" : EntityTemp.Style;
            this.txtBPSalePrc.Text = CommonHandle.ValidStrPrc(EntityTemp.SalePrice);
            this.cmbBPUnit.DataSource = items;
            this.cmbBPUnit.DisplayMember = "Text";
            this.cmbBPUnit.ValueMember = "Value";
            this.txtBPFactoryAddr.Text = EntityTemp.Factory;
            this.nTxtBPQty.Text = string.Empty;
        }

        /// <summary>
        /// 给控件赋值
        /// </summary>
        private void BindFrm()
        {
            try
            {
                // Modes 2 and 3 load the stored snapshot (names, prices, retail flags) rather than
                // the good's current data; only the unit list comes from a fresh lookup of the
                // gift code.
                if (OperType != 1)
                {
                    this.txtBGoodCode.GCode = ISetModel.GoodCode;
                    this.txtBGoodName.Text = ISetModel.GoodName;
                    this.txtBStyle.Text = ISetModel.Style;
                    this.txtBFactoryAddr.Text = ISetModel.FactoryAddr;
                    this.txtBSalePrc.Text = CommonHandle.ValidStrPrc(ISetModel.SalePrc);
                    this.chkBRetail.Checked = ISetModel.IsRetail;
                    this.nTxtBQty.Text = ISetModel.BuyQty.ToString();
                    this.txtBBuyUnit.Text = ISetModel.BuyGoodUnit;

                    JXC_Good_BaseInfo EntityTemp = BLLISet.GetModelGood(ISetModel.GiftCode);
                    
                    this.txtBPGoodCode.GCode = ISetModel.GiftCode;
                    this.txtBPGoodName.Text = ISetModel.GiftName;
                    this.txtBPStyle.Text = ISetModel.GiftStyle;
                    this.txtBPFactoryAddr.Text = ISetModel.GiftAddr;
                    this.txtBPSalePrc.Text = CommonHandle.ValidStrPrc(ISetModel.GiftSalePrc);
                    this.chkBPRetail.Checked = ISetModel.GiftIsRetail;
                    this.nTxtBPQty.Text = ISetModel.PresentQty.ToString();
                    this.txtBPRemark.Text = ISetModel.Remark;
                    this.nTxtBPDiscountPrc.Text = CommonHandle.ValidStrPrc(ISetModel.FavorablePrice);

                    List<ComboBoxItem> items = new List<ComboBoxItem>();
                    items.Add(new ComboBoxItem { Value = 0, Text = "请选择" });
                    if (!string.IsNullOrEmpty(EntityTemp.Unit) && EntityTemp.Unit != "请选择")
                    {
                        items.Add(new ComboBoxItem { Value = 1, Text = EntityTemp.Unit });
                    }
                    if (!string.IsNullOrEmpty(EntityTemp.RetailUnit) && EntityTemp.RetailUnit != "请选择")
                    {
                        items.Add(new ComboBoxItem { Value = 2, Text = EntityTemp.RetailUnit });
                    }
                    this.cmbBPUnit.DataSource = items;
                    this.cmbBPUnit.DisplayMember = "Text";
                    this.cmbBPUnit.ValueMember = "Value";
                    // Text selects the list item with that text; an empty stored unit selects the
                    // placeholder.
                    this.cmbBPUnit.Text = string.IsNullOrEmpty(ISetModel.GiftUnit) ? "请选择" : ISetModel.GiftUnit;

                    dtBStart.Value = CommonHandle.GetValidDTime(ISetModel.StartDate, dtBStart);
                    dtBEnd.Value = CommonHandle.GetValidDTime(ISetModel.EndDated, dtBEnd);
                    // View mode disables every control through StyleSet and hides Save, both
                    // pickers and the red required marks, so only Close is left.
                    if (this.OperType == 3)
                    {
                        StyleSet.ControlEnabled(false, this);
                        btnBCancel.Text = "关闭";
                        btnBSave.Visible = false;
                        btnBGoods.Visible = false;
                        btnBPGoods.Visible = false;
                        lblBGoods.Visible = false;
                        lblBPGoods.Visible = false;
                        lbTitle.Text = "赠品设置详细信息";
                    }
                }
                else
                {
                    // Add mode leaves the start picker at its default and sets the end to one
                    // month after the time given by CommonService.
                    dtBEnd.Value = CommonService.GetInstance().GetNow().AddMonths(1);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.PresentSet", "表单数据绑定失败", ex, true);
            }
        }

        /// <summary>
        /// 把数据绑定到实体
        /// </summary>
        /// <returns></returns>
        private bool BindEntity()
        {
            try
            {
                // The checks run in order and stop at the first failure, so only one error mark
                // shows at a time.
                errorP.Clear();
                if (dtBStart.Value > dtBEnd.Value)
                {
                    errorP.SetError(dtBEnd, "结束日期不能小于开始日期");
                    return false;
                }
                else if (string.IsNullOrEmpty(this.txtBGoodCode.GCode))
                {
                    errorP.SetError(this.txtBGoodCode, "购买商品不能为空");
                    return false;
                }
                else if (this.BLLISet.GetModelGood(this.txtBGoodCode.GCode) == null)
                {
                    errorP.SetError(this.txtBGoodCode, "购买商品编码格式不正确");
                    return false;
                }
                else if (string.IsNullOrEmpty(this.txtBPGoodCode.GCode))
                {
                    errorP.SetError(this.txtBPGoodCode, "赠送商品不能为空");
                    return false;
                }
                else if (this.BLLISet.GetModelGood(this.txtBPGoodCode.GCode) == null)
                {
                    errorP.SetError(this.txtBPGoodCode, "赠品编码格式不正确");
                    return false;
                }
                else if (RecordRepeat())
                {
                    CommonUtil.ShowError("赠品设置重复！");
                    return false;
                }
                else if (Convert.ToInt32(nTxtBQty.Text) <= 0)
                {
                    errorP.SetError(nTxtBQty, "购买商品数量不能小于1！");
                    return false;
                }
                else if (cmbBPUnit.SelectedIndex == 0)
                {
                    errorP.SetError(cmbBPUnit, "请选择赠品单位！");
                    return false;
                }
                else if (Convert.ToInt32(nTxtBPQty.Text) <= 0)
                {
                    errorP.SetError(nTxtBPQty, "赠品数量不能小于1！");
                    return false;
                }
                else
                {
                    ISetModel.StartDate = dtBStart.Value;
                    ISetModel.EndDated = dtBEnd.Value;
                    ISetModel.GoodCode = this.txtBGoodCode.GCode;
                    ISetModel.FactoryAddr = this.txtBFactoryAddr.Text;
                    ISetModel.GoodName = this.txtBGoodName.Text;
                    ISetModel.IsRetail = this.chkBRetail.Checked;
                    ISetModel.BuyQty = Convert.ToInt32(this.nTxtBQty.Text);
                    ISetModel.SalePrc = CommonHandle.ValidPrc(this.txtBSalePrc.Text);
                    ISetModel.Style = this.txtBStyle.Text;
                    ISetModel.BuyGoodUnit = this.txtBBuyUnit.Text;

                    ISetModel.GiftCode = this.txtBPGoodCode.GCode;
                    ISetModel.GiftAddr = this.txtBPFactoryAddr.Text;
                    ISetModel.GiftName = this.txtBPGoodName.Text;
                    ISetModel.GiftIsRetail = this.chkBPRetail.Checked;
                    ISetModel.PresentQty = Convert.ToInt32(this.nTxtBPQty.Text);
                    ISetModel.GiftSalePrc = CommonHandle.ValidPrc(this.txtBPSalePrc.Text);
                    ISetModel.GiftStyle = this.txtBPStyle.Text;
                    // The placeholder text is stored as an empty unit.
                    ISetModel.GiftUnit = this.cmbBPUnit.Text == "请选择" ? "" : this.cmbBPUnit.Text;
                    ISetModel.FavorablePrice = CommonHandle.ValidPrc(this.nTxtBPDiscountPrc.Text);
                    ISetModel.Remark = this.txtBPRemark.Text;
                    // Add stamps only CreateTime. Edit stamps EditTime and the editor taken from
                    // Global's current user.
                    if (OperType == 1)//新增时设置
                    {
                        ISetModel.CreateTime = CommonService.GetInstance().GetNow();
                    }
                    else if (OperType == 2)//编辑设置
                    {
                        ISetModel.EditTime = CommonService.GetInstance().GetNow();
                        ISetModel.EditUserID = Global.GetInstance().UserInfo.ID;
                        ISetModel.EditUserName = Global.GetInstance().UserInfo.UserName;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.PresentSet", "实体绑定失败", ex, true);
                return false;
            }
        }

        /// <summary>
        /// 记录重复
        /// </summary>
        /// <returns></returns>
        private bool RecordRepeat()
        {
            // Returns true when GetCount finds any other matching row. The rule itself is
            // described below.
            string sWhere = string.Empty;
            // Duplicate rule: a row clashes when it has the same buy code, the same buy quantity,
            // and a StartDate or EndDated inside the new range, or a range that covers it, both
            // ends inclusive. For example, a new range from the 1st to the 10th matches an existing
            // row that starts on the 5th, ends on the 1st, or runs from the 1st of the month before
            // to the 20th. A different buy quantity never clashes, which is what the two red notes
            // on the form tell the user.
            sWhere = string.Format(" GoodCode='{0}' and ", CommonUtil.InputText(this.txtBGoodCode.GCode));
            // Uses the numeric Value of the quantity box, not its Text, and compares dates only as
            // yyyy-MM-dd strings, so the time part of each picker is ignored.
            sWhere += string.Format(" BuyQty={0} and ", this.nTxtBQty.Value);
            sWhere += "(";
            sWhere += string.Format(" StartDate BETWEEN '{0}' AND '{1}' OR ", this.dtBStart.Value.ToString("yyyy-MM-dd"), this.dtBEnd.Value.ToString("yyyy-MM-dd"));
            sWhere += string.Format(" EndDated BETWEEN '{0}' AND '{1}' OR ", this.dtBStart.Value.ToString("yyyy-MM-dd"), this.dtBEnd.Value.ToString("yyyy-MM-dd"));
            sWhere += string.Format(" (StartDate <= '{0}' AND EndDated >= '{1}') ", this.dtBStart.Value.ToString("yyyy-MM-dd"), this.dtBEnd.Value.ToString("yyyy-MM-dd"));
            sWhere += ")";
            // A new record (ID 0) excludes nothing; an edited one excludes its own row.
            if (ISetModel.ID > 0)
            {
                sWhere += string.Format(" AND ID!={0}", ISetModel.ID);
            }
            int a = this.BLLISet.GetCount(sWhere);
            if (a > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 可用控件展示
        /// </summary>
        private void ControlEnabled(bool EnableFlag)
        {
            // Sets every listed control and both picker buttons to the same Enabled state, and
            // always resets their background to white.
            for (int i = 0; i < cList.Count; i++)
            {
                cList[i].Enabled = EnableFlag;
                cList[i].BackColor = System.Drawing.Color.White;
            }
            btnBGoods.Enabled = EnableFlag;
            btnBPGoods.Enabled = EnableFlag;
        }

        /// <summary>
        /// 控件事件处理
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order within the sender's parent, and a
            // null result ends the move. A disabled target is skipped by recursing with it as the
            // sender. For example, from cmbBPUnit (tab 4) the next is chkBPRetail (5), which the
            // designer disables, so focus goes to txtBPFactoryAddr (6).
            if (e.KeyCode == Keys.Return)
            {
                Control nextCl = sender as Control;
                Control ctrlnew = nextCl.Parent.GetNextControl(nextCl, true);
                if (ctrlnew != null)
                {
                    if (!ctrlnew.Enabled)
                    {
                        control_KeyDown(ctrlnew, e);
                    }
                    else
                    {
                        errorP.Clear();
                        CommonUtil.SetControlFocus(ctrlnew);
                    }
                }
            }
        }

        private void dtBStart_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// 判断赠送优惠价格
        /// </summary>
        private void nTxtBPDiscountPrc_Leave(object sender, EventArgs e)
        {
            // Normalizes whatever was typed into the offer price through ValidStrPrc, the same
            // formatter used when the price is set from a picked good.
            this.nTxtBPDiscountPrc.Text = CommonHandle.ValidStrPrc(this.nTxtBPDiscountPrc.Text);
        }
        #endregion

    }
}
