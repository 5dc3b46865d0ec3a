/*
 * Runs a checkout dialog for a prescription receipt: the caller sets Model, the form shows its
 * total, and the operator splits the collected amount into social-insurance, self-paid, cash and
 * card parts. On load, the form sets the decimal places, fills the card-type list and binds Model,
 * which starts the chain of ValueChanged handlers. Each handler recomputes the amounts that follow
 * from the one just edited, so the fields stay consistent without a separate recalculation step.
 * OK validates the card fields, copies every amount back into Model and sets DialogResult to OK;
 * Cancel just closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.TelService;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;


namespace Evsatra.Frm.TradeManage.SaleDrug
{
    public partial class frnInclInSale : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        public frnInclInSale()
        {
            InitializeComponent();
        }


        #region 自定义成员
        /// <summary>
        /// 主单模型
        /// </summary>
        public JXC_Trd_RcpMain Model
        {
            // Read by BindMainModelToForm during Load and written by GetMainModelFromFrm on OK, so
            // the caller sets it before showing the form and reads it back after OK.
            get;
            set;
        } 
        #endregion

        #region 事件

        /// <summary>
        /// 加载窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmIncludedInSale_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetManageEx(this);
                // The global price precision overrides the two decimal places set in the designer
                // for every amount box.
                txtTotalAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtPayment.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtFavorableAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtSBPayAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtPerPayAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtCashPayAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtCardPayAmt.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtCashier.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtChange.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;

                // The card-type list is filled before binding, and binding the model starts the
                // amount cascade through the ValueChanged handlers.
                BindCombox();
                BindMainModelToForm();

                // The mirror labels beside the amount boxes stay hidden, and nothing in this form
                // shows them again.
                lbTotalAmt.Visible = false;
                lbPayment.Visible = false;
                lbFavorableAmt.Visible = false;
                lbSBPayAmt.Visible = false;
                lbPerPayAmt.Visible = false;
                lbCashPayAmt.Visible = false;
                lbCardPayAmt.Visible = false;
            }
            catch (Exception ex)
            {
                // Errors are passed to ErrorHandler with the flag set to true instead of
                // propagating out of Load.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单计入销售初始化失败!", ex, true);
            }
            
        }

        /// <summary>
        ///  确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // If validation fails, the form stays open with the error mark shown; setting
                // DialogResult closes the modal form.
                if (Volidate())
                {
                    GetMainModelFromFrm();
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单计入销售失败!", ex, true);
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 回车移走当前控件焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus forward in the parent's tab order, and Tab still works as usual.
            if (e.KeyCode == Keys.Enter)
            {
                Control currCtrl = (Control)sender;
                Control nextCtrl = currCtrl.Parent.GetNextControl(currCtrl, true);
                if (nextCtrl != null)
                {
                    // A disabled control is skipped by recursing from it, so focus lands on the
                    // next enabled one; the chain ends when GetNextControl returns null.
                    if (!nextCtrl.Enabled)
                    {
                        control_KeyDown(nextCtrl, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(nextCtrl);
                    }
                }
            }
        }

        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Backspace (8) and Enter (13) get through; any other typed key is
            // swallowed.
            if (e.KeyChar != (char)8 && e.KeyChar != (char)13)
            {
                if (!Char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 应收金额变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTotalAmt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The amount received can never exceed the amount due.
                txtPayment.Maximum = txtTotalAmt.Value;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 实收快变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPayment_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: total 100, received 90, social insurance 30 gives discount 10, self-pay
                // 60, cash 60 and card 0.
                txtSBPayAmt.Maximum = txtPayment.Value;
                txtFavorableAmt.Value = txtTotalAmt.Value - txtPayment.Value;
                txtPerPayAmt.Value = txtPayment.Value - txtSBPayAmt.Value;
                // Cash defaults to the full self-pay amount, so card payment starts at zero until
                // the operator lowers the cash amount.
                txtCashPayAmt.Maximum = txtPerPayAmt.Value;
                txtCashPayAmt.Value = txtPerPayAmt.Value;
                txtCardPayAmt.Value = txtPerPayAmt.Value - txtCashPayAmt.Value;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 社保报销金额变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSBPayAmt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same recalculation as for a change in the received amount, but the discount is
                // unaffected.
                txtPerPayAmt.Value = txtPayment.Value - txtSBPayAmt.Value;
                txtCashPayAmt.Maximum = txtPerPayAmt.Value;
                txtCashPayAmt.Value = txtPerPayAmt.Value;
                txtCardPayAmt.Value = txtPerPayAmt.Value - txtCashPayAmt.Value;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 现金支付金额变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCashPayAmt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Whatever self-pay the cash does not cover goes to card; for example, self-pay 60
                // and cash 45 leave card at 15.
                txtCardPayAmt.Value = txtPerPayAmt.Value - txtCashPayAmt.Value;
                // The tendered amount cannot be below the cash amount, and it is reset to match
                // it, so change returns to zero.
                txtCashier.Minimum = txtCashPayAmt.Value;
                txtCashier.Value = txtCashPayAmt.Value;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 收银金额变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCashier_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Change is the tendered amount minus the cash amount; for example, 100 tendered
                // against 60 cash gives 40.
                txtChange.Value = txtCashier.Value - txtCashPayAmt.Value;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 卡支付金额变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardPayAmt_ValueChanged(object sender, EventArgs e)
        {
            // This difference equals the card amount set by the other handlers, so the card fields
            // are enabled only when some part is paid by card.
            if (txtPerPayAmt.Value - txtCashPayAmt.Value > 0)
            {
                txtCardNo.Enabled = true;
                cbCardType.Enabled = true;
            }
            else
            {
                txtCardNo.Enabled = false;
                cbCardType.Enabled = false;
            }
        }
        #endregion


        #region 自定义方法
        /// <summary>
        /// 将主单模型绑定到窗口
        /// <para>一般用来修改</para>
        /// </summary>
        public void BindMainModelToForm()
        {
            // With no model, the amounts keep their designer defaults.
            if (this.Model != null)
            {
                // The total is set before the received amount so that Payment's Maximum already
                // equals the total when Payment is assigned.
                txtTotalAmt.Value = this.Model.TotalAmt;
                txtPayment.Value = this.Model.TotalAmt;
                
            }
        }

        /// <summary>
        /// 将窗口内容绑定到主单模型
        /// <para>一般用来添加数据</para>
        /// </summary>
        public void GetMainModelFromFrm()
        {
            this.Model.TotalAmt = txtTotalAmt.Value;
            this.Model.Payment = txtPayment.Value;
            this.Model.FavorableAmt = txtFavorableAmt.Value;
            this.Model.SBPayAmt = txtSBPayAmt.Value;
            this.Model.PerPayAmt = txtPerPayAmt.Value;
            this.Model.CashPayAmt = txtCashPayAmt.Value;
            this.Model.CardPayAmt = txtCardPayAmt.Value;
            this.Model.CardType = cbCardType.SelectedValueEX_Str;
            this.Model.CardNo = txtCardNo.Text;
            // Every confirmed checkout is flagged as a sale.
            this.Model.IsSale = true;
            // PayType is 0 when nothing is paid by card and 1 otherwise.
            if (Model.CardPayAmt == 0)
            {
                Model.PayType = 0;
            }
            else{
                 Model.PayType = 1;
            }
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        public void BindCombox()
        {
            ComboBoxItemService service = new ComboBoxItemService();
            // The service is asked for list items filtered by the pair IsCard = 1, and they are
            // shown by Text and keyed by Value.
            List<ComboBoxItem> list = service.GetCambistList(0, new string[][] { new string[] { "IsCard", "1" } });
            cbCardType.DataSource=list;
            cbCardType.DisplayMember = "Text";
            cbCardType.ValueMember = "Value";
            
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public bool Volidate()
        {
            // Card details are checked only when part of the amount is paid by card; each failed
            // check marks its control through the error provider and stops at the first failure.
            if (txtCardPayAmt.Value > 0)
            {
                if (cbCardType.SelectedValueEX == null || string.IsNullOrEmpty(cbCardType.Text))
                {
                    CommonUtil.SetError(error, cbCardType, "请选择卡类型");
                    return false;
                }
                if (string.IsNullOrEmpty(txtCardNo.Text))
                {
                    CommonUtil.SetError(error, txtCardNo, "请输入卡号");
                    return false;
                }
                // The card number must match the 19-digit pattern, which counts as valid only when
                // CommonUtil.ValidateStr returns 1; the box itself is limited to 19 characters.
                if (CommonUtil.ValidateStr(txtCardNo.Text, "[0-9]{19}") != 1)
                {
                    CommonUtil.SetError(error, txtCardNo, "卡号不正确");
                    return false;
                }
            }
            return true;
        }

        private void txtCashier_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The tendered box uses this handler instead of control_KeyDown, so Enter jumps
                // straight to the OK button.
                CommonUtil.SetControlFocus(btnSure);
            }
        } 
        #endregion

    }
}
