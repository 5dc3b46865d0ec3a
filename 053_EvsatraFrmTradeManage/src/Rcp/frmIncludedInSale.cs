/*
 * Dialog that records a prescription order as a sale by splitting its amount due into discount,
 * social insurance, cash and card parts, plus cash tendered and change. The caller sets Model
 * before showing it. Load sets precision, binds card types and copies Model's total into the
 * fields. The ValueChanged handlers then cascade: the total caps the paid amount, the paid amount
 * sets discount and own share, insurance resets own share, cash sets card and tendered, and
 * tendered sets change. Confirm validates, writes the field values back into Model and returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.TradeManage.Rcp
{
    public partial class frmIncludedInSale : frmManageEx
    {
        public frmIncludedInSale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置的单据主表数据模型
        /// </summary>
        public JXC_Trd_RcpMain Model { get; set; }

        #region 方法

        /// <summary>
        /// Precision is set before any value is assigned, and the card list is bound before the
        /// model is bound. Binding the model fires the whole ValueChanged cascade. Any exception,
        /// including a null Model in the edit branch, is logged through ErrorHandler.
        /// </summary>
        private void frmIncludedInSale_Load(object sender, EventArgs e)
        {
            try
            {

                StyleSet.SetManageEx(this);
                #region 设置数值精度
                txtTotalAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtPayment.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtFavorableAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtSBPayAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtPerPayAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtCashPayAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtCardPayAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtCashier.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtChange.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                #endregion
                BindCombox();
                BindMainModelToForm();
                lbTotalAmt.Visible = false;
                // A caption match selects edit mode. There, the labels beside the inputs show the
                // amounts stored under Model.RcpNo so old and new can be compared. Otherwise those
                // labels are hidden. lbTotalAmt stays hidden in both modes.
                if (this.Text == "修改销售金额")
                {
                    lbTitle.Text = "录入框后为原金额";
                    JXC_Trd_RcpService rcp = new JXC_Trd_RcpService();

                    JXC_Trd_RcpMain tem = rcp.GetRcpMainModel(Model.RcpNo);
                    if (tem != null)
                    {
                        lbTotalAmt.Text = tem.TotalAmt.ToString();
                        lbPayment.Text = tem.Payment.ToString();
                        lbFavorableAmt.Text = tem.FavorableAmt.ToString();
                        lbSBPayAmt.Text = tem.SBPayAmt.ToString();
                        lbPerPayAmt.Text = tem.PerPayAmt.ToString();
                        lbCashPayAmt.Text = tem.CashPayAmt.ToString();
                        lbCardPayAmt.Text = tem.CardPayAmt.ToString();
                    }

                }
                else
                {
                    lbPayment.Visible = false;
                    lbFavorableAmt.Visible = false;
                    lbSBPayAmt.Visible = false;
                    lbPerPayAmt.Visible = false;
                    lbCashPayAmt.Visible = false;
                    lbCardPayAmt.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单计入销售初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// If validation fails, the dialog stays open with the error marker on the offending
        /// control. On success Model is filled first, and then DialogResult OK closes the modal
        /// dialog.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                if (Volidate())
                {
                    GetMainModelFromFrm();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单计入销售失败!", ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// Enter moves focus to the next control in tab order within the same parent. A disabled
        /// control is skipped by recursing with it as the new sender. For example, with the card
        /// fields disabled, Enter in the cash field skips card amount, card type and card number
        /// and lands on the tendered field. Nothing happens if there is no next control.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control c = sender as Control;
                Control next = c.Parent.GetNextControl(c, true);
                if (next != null)
                {
                    if (!next.Enabled)
                    {
                        control_KeyDown(next, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(next);
                    }
                }
            }
        }

        /// <summary>
        /// Only digits, backspace (8) and Enter (13) get through. Any other key is marked handled
        /// so it is not inserted, which keeps the card number numeric for the 19 digit check.
        /// </summary>
        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && e.KeyChar != 13)
            {
                if (!char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 总价值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTotalAmt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The paid amount can never exceed the total amount due.
                txtPayment.Maximum = txtTotalAmt.Value;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 实收价值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPayment_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtSBPayAmt.Maximum = this.txtPayment.Value;//社保报销不能大与实收
                // Example: total 100, paid 90 gives discount 10 and, with no insurance, own share 90
                // and cash 90. Cash maximum is set before cash value so the new value lies inside
                // the allowed range.
                this.txtFavorableAmt.Value = this.txtTotalAmt.Value - this.txtPayment.Value;//优惠=总价-实际支付
                // Own share is recomputed here and not left to the insurance handler. If the
                // insurance value does not change, its ValueChanged never fires.
                this.txtPerPayAmt.Value = this.txtPayment.Value - this.txtSBPayAmt.Value;//自付价格=实际支付-社保报销
                this.txtCashPayAmt.Maximum = this.txtPerPayAmt.Value;//现金支付不能大于自己支付
                this.txtCashPayAmt.Value = this.txtPerPayAmt.Value;//现金支付=自付价格
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 社保付款发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSBPayAmt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: paid 90 and insurance 30 give own share 60, a cash maximum of 60 and
                // cash 60. Setting cash then fires the cash handler, which yields card 0.
                this.txtPerPayAmt.Value = this.txtPayment.Value - this.txtSBPayAmt.Value;//自付价格=实际支付-社保报销
                this.txtCashPayAmt.Maximum = this.txtPerPayAmt.Value;//现金支付不能大于自己支付
                this.txtCashPayAmt.Value = this.txtPerPayAmt.Value;//现金支付=自付价格

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 现金付款发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCashPayAmt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The card amount is only ever derived here, since its field is disabled. Example:
                // own share 60 with cash lowered to 40 gives card 20, tendered minimum 40,
                // tendered 40 and change 0.
                this.txtCardPayAmt.Value = this.txtPerPayAmt.Value - this.txtCashPayAmt.Value;//卡付=自付价格-现金支付
                // The minimum is set before the value, so tendered cash cannot drop below the cash
                // part and change stays at or above zero.
                this.txtCashier.Minimum = this.txtCashPayAmt.Value;//收银-不能小于现金支付
                this.txtCashier.Value = this.txtCashPayAmt.Value;//收银-等于现金支付

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 收银金额发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCashier_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: cash 40 and tendered 50 give change 10.
                this.txtChange.Value = this.txtCashier.Value - this.txtCashPayAmt.Value;//找零=收银-现金支付

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 卡付金额发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardPayAmt_ValueChanged(object sender, EventArgs e)
        {
            // The card type and card number inputs are enabled only while own share minus cash is
            // positive, which is the same difference stored as the card amount.
            if (this.txtPerPayAmt.Value - this.txtCashPayAmt.Value > 0)
            {
                this.txtCardNo.Enabled = true;
                this.cbCardType.Enabled = true;
            }
            else
            {
                this.txtCardNo.Enabled = false;
                this.cbCardType.Enabled = false;
            }
        }

        #endregion

        #region 数据操作

        /// <summary>
        /// Total is set first so the total handler raises the paid amount's maximum before paid is
        /// set. Paid starts equal to total, which means a zero discount. Nothing is bound when
        /// Model is null.
        /// </summary>
        public void BindMainModelToForm()
        {
            if (Model != null)
            {
                this.txtTotalAmt.Value = Model.TotalAmt;
                this.txtPayment.Value = Model.TotalAmt;
            }
        }

        /// <summary>
        /// Model must already be set. Card type and card number are copied even when no card part
        /// is used. PayType is 0 when the card amount is zero and 1 otherwise, and IsSale is always
        /// set to true.
        /// </summary>
        public void GetMainModelFromFrm()
        {
            Model.TotalAmt = this.txtTotalAmt.Value;
            Model.Payment = this.txtPayment.Value;
            Model.FavorableAmt = this.txtFavorableAmt.Value;
            Model.SBPayAmt = this.txtSBPayAmt.Value;
            Model.PerPayAmt = this.txtPerPayAmt.Value;
            Model.CashPayAmt = this.txtCashPayAmt.Value;
            Model.CardPayAmt = this.txtCardPayAmt.Value;
            Model.CardType = cbCardType.SelectedValueEX_Str;
            Model.CardNo = this.txtCardNo.Text;
            Model.IsSale = true;
            //根据卡付来判断支付方式
            if (Model.CardPayAmt == 0)
            {
                Model.PayType = 0;
            }
            else
            {
                Model.PayType = 1;
            }
        }

        /// <summary>
        /// The card type list comes from GetCambistList with the filter pair IsCard = 1. Items show
        /// Text and carry Value.
        /// </summary>
        public void BindCombox()
        {
            ComboBoxItemService Service = new ComboBoxItemService();
            List<ComboBoxItem> listComboboxItems = Service.GetCambistList(0, new string[][] { new string[] { "IsCard", "1" } }); 
            this.cbCardType.DataSource = listComboboxItems;
            this.cbCardType.DisplayMember = "Text";
            this.cbCardType.ValueMember = "Value";
        }

        #endregion

        #region 验证

        /// <summary>
        /// 验证销售数据
        /// </summary>
        /// <returns>验证是否成功</returns>
        public bool Volidate()
        {
            // Card details are required only when a card amount exists. The first failing check
            // marks its control and returns false. Card type fails on either a null selected value
            // or empty text. A ValidateStr result of 1 counts as a pass for the 19 digit pattern;
            // together with MaxLength 19 and digit-only key entry, the number must be exactly 19
            // digits.
            if (this.txtCardPayAmt.Value > 0)
            {
                if (this.cbCardType.SelectedValueEX == null || string.IsNullOrEmpty(this.cbCardType.Text))
                {
                    CommonUtil.SetError(error, cbCardType, "请选择卡类型");
                    return false;
                }
                if (string.IsNullOrEmpty(this.txtCardNo.Text))
                {
                    CommonUtil.SetError(error, txtCardNo, "请输入卡号");
                    return false;
                }
                //19个数字
                if (CommonUtil.ValidateStr(this.txtCardNo.Text, "[0-9]{19}") != 1)
                {
                    CommonUtil.SetError(error, txtCardNo, "卡号不正确");
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Enter in the tendered field jumps straight to the confirm button, bypassing
        /// control_KeyDown and the change field.
        /// </summary>
        private void txtCashier_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CommonUtil.SetControlFocus(btnSure);
            }
        }
    }
}
