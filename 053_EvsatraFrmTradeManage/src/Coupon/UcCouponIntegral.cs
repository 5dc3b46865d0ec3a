/*
 * Lets an operator spend a member's points on copies of a coupon. The caller sets Model and calls
 * SetCouponModel, which fills the details control and caps the quantity box. A member is picked by
 * typing an ID and pressing Enter, or through the query dialog. BindModel then fills the read-only
 * boxes and loads that member's coupons in alreadyExchange. The exchange button runs its checks in
 * order, calls Server.ExchangeCoupon on a background thread and, on success, runs the Enter lookup
 * again to reload the member's points.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryMember;


namespace Evsatra.Frm.TradeManage.Coupon
{
    public partial class UcCouponIntegral : UserControl
    {
        /// <summary>
        /// Shared by BindModel, for the member's exchanged list, and by the exchange worker thread.
        /// </summary>
        private CouponServer Server = new CouponServer();
        /// <summary>
        /// Assigned from outside; while null, the exchange button only warns and the card-type
        /// checks in member selection are skipped.
        /// </summary>
        public jxc_trd_couponmain Model;
        /// <summary>
        /// Replaced on every BindModel; its Count is added to the requested quantity for the
        /// per-member limit check.
        /// </summary>
        public List<jxc_trd_couponlist> alreadyExchange = new List<jxc_trd_couponlist>();//会员 已经上底的优惠券列表
        /// <summary>
        /// Set only by BindModel and passed to ExchangeCoupon as the receiving member.
        /// </summary>
        public JXC_B_Member memberModel;
        public UcCouponIntegral()
        {
            InitializeComponent();
        }

        private void btnSelectMember_Click(object sender, EventArgs e)
        {
            frmQueryMember f = new frmQueryMember();            
            if (!string.IsNullOrEmpty(txtMember.Text.Trim()))
            {
                f.txtId.Text = txtMember.Text;
                // Single quotes are doubled before being placed in the filter, and the match is by
                // prefix: typing 12 gives ID like '12%'.
                f.query = $" ID like '{txtMember.Text.Replace("'", "''")}%'";
            }
            DialogResult dr = f.ShowDialog();     
            if (dr == DialogResult.OK)
            {
                var m = f.Model;//会员
                // PermitPerson codes map to CardType values: HY to 1, DZK to 2, LNK to 3. On a
                // mismatch it returns before BindModel, so the previously bound member stays
                // shown.
                if (Model?.PermitPerson == "HY" && m.CardType != 1)
                {
                    MessageBox.Show("会员卡类型不匹配，该优惠券仅限普通会员");
                    return;
                }
                if (Model?.PermitPerson == "LNK" && m.CardType != 3)
                {
                    MessageBox.Show("会员卡类型不匹配，该优惠券仅限老年卡会员");
                    return;
                }
                if (Model?.PermitPerson == "DZK" && m.CardType != 2)
                { 
                    MessageBox.Show("会员卡类型不匹配，该优惠券仅限打折卡会员");
                    return;
                }                  
                BindModel(m);
            }
        }
        /// <summary>
        /// 为设定好的优惠券编辑详情窗口赋模型
        /// </summary>
        public void SetCouponModel()
        {
            ucCouponDetails.model = this.Model;
            ucCouponDetails.Bind();
            // Maximum is set before Value, because a Value above Maximum throws. A null Model or
            // count falls back to 1; a count of 3 gives a maximum and value of 3.
            nudExchangeNum.Maximum = Convert.ToDecimal(Model?.IntegralExchangeCount??1);
            nudExchangeNum.Value = Convert.ToDecimal(Model?.IntegralExchangeCount ?? 1);
        }

        /// <summary>
        /// 绑定会员信息
        /// </summary>
        /// <param name="model"></param>
        private void BindModel(JXC_B_Member model)
        {
            // A null member or ID 0 binds an empty member, which clears the boxes and reloads the
            // exchanged list for that empty member's ID.
            if (model == null || model.ID == 0)
            {
                model = new JXC_B_Member();
                txtMember.Text="";
            }
            else
            {
                txtMember.Text = model.ID.ToString();
            }
            txtName.Text = model.Name;
            txtCardNo.Text = model.CardNo;
            txtCurrIntegral.Text = model.CurrIntegral.ToString();
            txtTotalIntegral.Text = model.TotalIntegral.ToString();
            txtUsedIntegral.Text = model.UsedIntegral.ToString();
            alreadyExchange = Server.GetAlreadyExchange(model.ID);
            memberModel = model;
           
        }

        private void UcCouponIntegral_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
            }
        }

        private void btnExChange_Click(object sender, EventArgs e)
        {
            
            if (this.Model == null)
            {
                CommonUtil.ShowWarning("请先选择优惠券！");
                return;
            }

            // An empty name box is treated as no member bound, since BindModel fills txtName.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                CommonUtil.ShowWarning("请选择会员！");
                return;
            }

            // With MaxCreateCount 100 and CreatedCount 98, asking for 3 gives 101, which exceeds
            // 100 and is rejected.
            if (Model.MaxCreateCount < Model.CreatedCount + nudExchangeNum.Value)
            {
                CommonUtil.ShowWarning(string.Format("剩余优惠券数量不足{0}个！",(int)nudExchangeNum.Value));
                return;
            }


            // Cost is value per coupon times quantity: 10 points for each of 3 coupons needs 30
            // current points.
            if (decimal.Parse(txtCurrIntegral.Text) < (Model.IntegralExchangeValue * (int)nudExchangeNum.Value)) 
            {
                CommonUtil.ShowWarning("当前积分不足！");
                return;
            }
            //判断是否已经能兑换了
            if (alreadyExchange != null && Model.IntegralExchangeCount < alreadyExchange.Count + nudExchangeNum.Value)
            {
                // With a limit of 2, 1 coupon already held and 2 requested, 3 exceeds 2 and the
                // exchange stops here.
                CommonUtil.ShowWarning("该会员的该类优惠券兑换数量已达上限！");
                return;
            }
            //确认兑换
            if (CommonUtil.ShowQuestion(string.Format("即将为{0}兑换该优惠券{1}张，是否确认？",txtName.Text, (int)nudExchangeNum.Value)))
            {
                // The parent form, if there is one, owns the wait dialog so it can be centred on
                // it.
                Form parentform = null;
                if (this.Parent != null)
                {
                    parentform = this.Parent.FindForm();
                }
                DevExpress.Utils.WaitDialogForm wdf = new DevExpress.Utils.WaitDialogForm("正在生成优惠券...", "提示"
                    , new System.Drawing.Size(200, 80), parentform);
                wdf.StartPosition = FormStartPosition.CenterParent;
                // Disabled while the worker runs, so the exchange cannot be started twice; both
                // result branches enable it again.
                this.Enabled = false;

                System.Threading.Thread thtest = new System.Threading.Thread(() =>
                {
                    if (Server.ExchangeCoupon(Model, memberModel, (int)nudExchangeNum.Value))
                    {
                        // The dialog and controls are UI objects, so the result is handled back on
                        // the UI thread through Invoke.
                        this.Invoke(new Action(() =>
                        {
                            wdf.Close();
                            this.Enabled = true;
                            CommonUtil.ShowInformation("兑换成功！");
                            // Simulates Enter on the member box to fetch the member again,
                            // refreshing points and alreadyExchange after the exchange.
                            txtMember_KeyDown(null, new KeyEventArgs(Keys.Enter));
                        }));
                    }
                    else
                    {
                        this.Invoke(new Action(() =>
                        {
                            wdf.Close();
                            this.Enabled = true;
                            CommonUtil.ShowInformation("兑换失败！");
                        }));
                    }
                });
                thtest.IsBackground = true;
                thtest.Start();
            }
        }

        private void dgvCouponMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetCouponModel();
        }

        private void txtMember_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrEmpty(this.txtMember.Text))
                {
                    //选择会员
                    this.btnSelectMember_Click(null, null);
                }
                else
                {
                    int mid = 0;
                    // Text that is not a number is ignored; an ID with no matching member opens
                    // the query dialog instead.
                    if (int.TryParse(this.txtMember.Text.Trim(), out mid))
                    {
                        var model = new Evsatra.Frm.MemberManage.Integral.JXC_B_IntegralListService().GetMemBerModel(mid);
                        if (model != null && model.ID != 0)
                        {
                            BindModel(model);
                            CommonUtil.SetControlFocus(this.nudExchangeNum);
                        }
                        else
                        {
                            this.btnSelectMember_Click(null, null);
                        }
                    }

                }

            }
        }

        private void nudExchangeNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the quantity box moves focus to the exchange button, completing the
                // keyboard flow from the member ID.
                CommonUtil.SetControlFocus(this.btnExChange);
            }
        }
    }
}
