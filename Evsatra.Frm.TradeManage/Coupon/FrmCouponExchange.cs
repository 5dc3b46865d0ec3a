using System.Windows.Forms;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.Coupon
{
    /// <summary>
    /// 积分兑换优惠券：without a coupon (UcCouponMain) it lists the coupons open to exchange (UcCouponExchange),
    /// with one (UcCouponExchange) it exchanges that coupon for a member's points (UcCouponIntegral).
    /// </summary>
    public class FrmCouponExchange : Form
    {
        public jxc_trd_couponmain Model { get; set; }

        public FrmCouponExchange()
        {
            Text = "积分兑换优惠券";
            StartPosition = FormStartPosition.CenterParent;
            Width = 980;
            Height = 620;
            Load += (s, e) =>
            {
                if (Model == null)
                {
                    Controls.Add(new UcCouponExchange { Dock = DockStyle.Fill });
                }
                else
                {
                    UcCouponIntegral integral = new UcCouponIntegral { Dock = DockStyle.Fill, Model = Model };
                    Controls.Add(integral);
                    integral.SetCouponModel();
                }
            };
        }
    }
}
