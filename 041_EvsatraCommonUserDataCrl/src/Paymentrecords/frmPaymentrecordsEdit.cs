/*
 * Records a payment or receipt against a source document and saves it through
 * frmPaymentrecordsService. The caller sets Flag, SourceNo and WaitPayAmt before the form loads,
 * because Load reads them. Load relabels the form when Flag is 2, fills the payer list, and then
 * shows a generated bill number, the source number, the current user and the amount still due.
 * Pressing Enter moves focus forward through the fields. Save validates the input, builds a new
 * Model whose amount sign follows Flag, and calls the save method chosen by Flag. On success it
 * sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.Paymentrecords
{
    public partial class frmPaymentrecordsEdit : frmEdit
    {
        //Flag 0 采购付款单  2 退货收款单

        public frmPaymentrecordsEdit()
        {
            InitializeComponent();

        }

        #region 属性


        /// <summary>
        /// Flag 0 uses the purchase save path, and every other value uses the return-out path. Only
        /// 2 relabels the form.
        /// </summary>
        public int Flag { get; set; }
        public string SourceNo { get; set; }
        /// <summary>
        /// 待付金额
        /// </summary>
        public decimal WaitPayAmt { get; set; }

        /// <summary>
        /// Replaced by a new object on each save that passes validation, so any object assigned
        /// here beforehand is not read.
        /// </summary>
        public JXC_Trd_PayMain Model { get; set; }

        #endregion

        #region  变量

        CommonService commonService = new CommonService();

        frmPaymentrecordsService service = new frmPaymentrecordsService();

        /// <summary>
        /// Filled by SetSaveMsg only for Flag 0 and 2; for other flags they stay empty.
        /// </summary>
        string msgSuccessful = "";
        string msgUnsuccessful = "";

        #endregion

        #region 事件
        private void frmPaymentrecordsEdit_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);

                LoadByFlag();
                // Must run before BindDataToForm, which selects the current user's ID and so needs
                // DataSource and ValueMember already set.
                BindCmBox();
                CommonUtil.SetControlFocus(dtPayDate);
                BindDataToForm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体加载失败！", ex, true);
            }
        }

        /// <summary>
        /// Enter moves to the next control in tab order within the sender's parent. A disabled
        /// target, such as txtWaitPayAmt, is skipped by recursing with it as sender. When there is
        /// no next control, nothing happens.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Control currentControl = sender as Control;
                Control nextControl = currentControl.Parent.GetNextControl(currentControl, true);
                if (nextControl != null)
                {
                    if (nextControl.Enabled == false)
                    {
                        control_KeyDown(nextControl, e);
                        return;
                    }
                    error.Clear();
                    CommonUtil.SetControlFocus(nextControl);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // A number is generated here only when the box is blank; otherwise the number
                // shown since Load is kept.
                if (string.IsNullOrEmpty(this.txtPayNo.Text.Trim()))
                {
                    this.txtPayNo.Text = GetNo();
                }

                if (this.ValidateMain())
                {
                    BindDataToModel();

                    bool boo;
                    if (this.Flag == 0)
                    {
                        // The second argument is the amount still due after this payment:
                        // WaitPayAmt 500 and a payment of 200 pass 300.
                        boo = service.SavePayMain_Buy(this.Model, WaitPayAmt - Model.PaymentAmount);
                    }
                    else
                    {
                        // For Flag 2 PaymentAmount is stored negative, so negating it again gives
                        // the typed amount: WaitPayAmt 500 and 200 typed give -200 stored and 500
                        // - 200 = 300 passed.
                        boo = service.SavePayMain_RtnOut(this.Model, WaitPayAmt - (0 - Model.PaymentAmount));
                    }

                    SetSaveMsg();
                    if (boo)
                    {
                        CommonUtil.ShowInformation(msgSuccessful);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowInformation(msgUnsuccessful);
                    }

                }


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "保存信息失败！", ex, true);
            }


        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 方法


        public void LoadRtnOut()
        {
            this.Text = "收款";
            this.lbPayNo.Text = "收款单号";
            this.lbPayDate.Text = "收款时间";
            this.lbPayMan.Text = "收款人";
            this.lbAmount.Text = "收款金额";
            this.lbWaitPayAmt.Text = "待收金额";
        }

        public void LoadByFlag()
        {

            switch (Flag)
            {

                case 2:
                    this.LoadRtnOut();
                    break;
            }
        }


        public void BindDataToForm()
        {
            this.txtPayNo.Text = GetNo();
            this.txtSourceNo.Text = SourceNo;
            this.cbPayMan.SelectedValue = Global.GetInstance().UserInfo.ID;
            this.txtWaitPayAmt.Value = WaitPayAmt;
        }

        /// <summary>
        /// The prefix is "FK" plus the register number padded to two digits, so register 3 gives
        /// "FK03". The current maximum PayNo in JXC_Trd_PayMain for that prefix is handed with the
        /// prefix to CommonHandle.GetBillNo to form the returned number.
        /// </summary>
        public string GetNo()
        {
            object obj = commonService.GetMaxBillNo("FK" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_PayMain", "PayNo");//根据注册号获取、最大的单据编码

            return CommonHandle.GetBillNo("FK" + Global.GetInstance().RegisterNo.ToString("D2"), obj.ToString());

        }

        public void BindCmBox()
        {
            ComboBoxItemService service = new ComboBoxItemService();

            var list = service.GetUserList(0);

            // Items expose Text and Value properties; ValidateMain treats a selected value of "-1"
            // as no payer chosen.
            this.cbPayMan.DataSource = list;
            this.cbPayMan.DisplayMember = "Text";
            this.cbPayMan.ValueMember = "Value";



        }

        /// <summary>
        /// Checks run in order and stop at the first failure, marking that control through the
        /// ErrorProvider. The provider is cleared first so older marks do not remain. The payment
        /// time is compared with commonService.GetNow(). The amount must be above zero and no more
        /// than the amount due shown in txtWaitPayAmt.
        /// </summary>
        public bool ValidateMain()
        {

            error.Clear();
            if (string.IsNullOrEmpty(this.txtPayNo.Text.Trim()))
            {
                CommonUtil.SetError(error, this.txtPayNo, "付款单号不能为空，请确认来源单！");
                return false;
            }
            else if (string.IsNullOrEmpty(this.txtSourceNo.Text.Trim()))
            {
                CommonUtil.SetError(error, this.txtSourceNo, "来源单号不能为空，请确认来源单！");
                return false;
            }

            else if (this.dtPayDate.Value > commonService.GetNow())
            {
                CommonUtil.SetError(error, this.dtPayDate, "付款时间不能大于当前时间！");
                return false;
            }
            else if (this.cbPayMan.SelectedValue.ToString() == "-1")
            {
                CommonUtil.SetError(error, this.cbPayMan, "请选择付款人！");
                return false;
            }

            else if (this.txtAmount.Value <= 0)
            {
                CommonUtil.SetError(error, this.txtAmount, "请输入付款金额！");
                return false;
            }
            else if (this.txtAmount.Value > this.txtWaitPayAmt.Value)
            {
                CommonUtil.SetError(error, this.txtAmount, "付款金额大于待付金额，请重新输入！");
                return false;
            }

            else
            {
                return true;
            }

        }

        public void BindDataToModel()
        {

            Model = new JXC_Trd_PayMain();
            Model.PayNo = this.txtPayNo.Text.Trim();
            Model.SourceNo = this.txtSourceNo.Text.Trim();
            Model.PayTime = this.dtPayDate.Value;
            // Stores the displayed text of the selected user, not its ID value.
            Model.PayMan = this.cbPayMan.Text;

            if (Flag == 0 || Flag == 1)
            {
                Model.PaymentAmount = this.txtAmount.Value;

            }
            else if (Flag == 2 || Flag == 3)
            {
                // Receipts for Flag 2 and 3 are stored as negative amounts, so 200 typed is saved
                // as -200.
                Model.PaymentAmount = 0 - this.txtAmount.Value;

            }



        }


        public void SetSaveMsg()
        {
            if (Flag == 0)
            {

                msgSuccessful = "付款记录添加成功！";
                msgUnsuccessful = "付款记录保存失败，请核对付款信息！";

            }
            else if (Flag == 2)
            {
                msgSuccessful = "收款记录添加成功！";
                msgUnsuccessful = "收款记录保存失败，请核对付款信息！";
            }

        }



        #endregion


    }
}
