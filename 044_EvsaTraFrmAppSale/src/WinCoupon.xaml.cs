/*
 * Runs a dialog that issues gift coupons for one sale, checking each typed code before anything is
 * issued. The constructor stores the sale payment and coupon rules, shows the payment, lists one
 * combo entry per rule and works out how many coupons the payment earns. btnPutOut_Click checks
 * the typed code against the selected rule and the records MySQL returns, then calls
 * ExchangeCoupon with the sale's member and the login info. tbClientCouponCount counts successful
 * issues, and the dialog closes with DialogResult true once that count reaches tbTotalCouponCount.
 * The StatusTip storyboard shows each message, and its Completed handler hides it again.
 */
#pragma warning disable CS1591
#pragma warning disable CA1822
// ReSharper disable All

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using Evsatra.Frm.AppSale.BaseClass;
using System.Data;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 优惠券小票打印
    /// </summary>
    public partial class WinCoupon : Window
    {
        private Storyboard messageStatus = null;
        private decimal ClientPayTotalAmt = 0;//消费金额

        /// <summary>
        /// Subtracted from ClientPayTotalAmt wherever the amount still able to earn coupons is
        /// computed.
        /// </summary>
        private decimal ClientCouponAmt = 0;//优惠券使用总额

        ObservableCollection<jxc_trd_CouponMain> couponMains;

        SaleMain curSaleMain;
        public WinCoupon(ObservableCollection<jxc_trd_CouponMain> couponMains, SaleMain saleMain)
        {
            InitializeComponent();
            ClientPayTotalAmt = saleMain.Payment;
            this.couponMains = couponMains;
            curSaleMain = saleMain;
            // F4 shows four decimals, for example 350 becomes 350.0000.
            this.tbTotalAmt.Text = ClientPayTotalAmt.ToString("F4");
            LoadPageList();
            this.messageStatus = base.FindResource("StatusTip") as Storyboard;
            // Hides Border_MSG when the animation ends, so each message shown by ShowMsg
            // disappears by itself.
            this.messageStatus.Completed += new EventHandler(this.messageStatus_Completed);
            // Escape closes the window without setting DialogResult.
            KeyDown += ModifyPrice_KeyDown;
        }

        private void messageStatus_Completed(object sender, EventArgs e)
        {
            this.Border_MSG.Visibility = Visibility.Hidden;
        }

        private void ModifyPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }

        }
        /// <summary>
        /// Puts the message border at (10, 0) on its Canvas and restarts the storyboard before
        /// showing the text.
        /// </summary>
        private void ShowMsg(string msg)
        {
            this.Border_MSG.SetValue(Canvas.LeftProperty, 10.0);
            this.Border_MSG.SetValue(Canvas.TopProperty, 0.0);
            this.messageStatus.Begin();
            this.Border_MSG.Visibility = Visibility.Visible;
            this.labDisError.Content = msg;
        }

        /// <summary>
        /// Each combo item shows the rule's threshold and coupon amount, and its value is CouponNo.
        /// With a null or empty rule list, the combo and the total count are left unset and only
        /// the focus moves.
        /// </summary>
        private void LoadPageList()
        {

            if (couponMains != null && couponMains.Count > 0)
            {
                ObservableCollection<ComboItemStr> datas = new ObservableCollection<ComboItemStr>();
                foreach (var item in couponMains)
                {
                    ComboItemStr data = new ComboItemStr()
                    {

                        Text = (item.IsEach ? "每消费满" : "消费满") + item.CouSendTypeValue.ToString("F1") + "元 送" + item.Amount.ToString("F1") + "元优惠券",
                        Value = item.CouponNo
                    };
                    datas.Add(data);
                }
                this.ComCouponSelect.ItemsSource = datas;
                if (datas.Count > 0)
                {
                    this.ComCouponSelect.SelectedIndex = 0;
                }
                // The count is taken from the first rule, which is the one selected just above.
                if (couponMains.First().IsEach)
                {
                    // Truncate drops the remainder: a payment of 350 with a threshold of 100 gives
                    // 3 coupons.
                    this.tbTotalCouponCount.Text = (Math.Truncate(ClientPayTotalAmt / couponMains.First().CouSendTypeValue)).ToString();
                }
                else
                {
                    this.tbTotalCouponCount.Text = "1";
                }
            }
            // Focus moves to the code box so the first code can be typed or scanned straight away.
            this.labCoupon.Focus();
            this.labCoupon.SelectAll();
        }
        private void btnCencel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// The checks run in this order: empty code, no rule selected, code not in the rule's list,
        /// already issued, issue limit reached, amount too small. Each failure shows a message and
        /// returns before ExchangeCoupon is called.
        /// </summary>
        private void btnPutOut_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.labCoupon.Text))
            {
                this.ShowMsg("请输入优惠券编码！！");
                this.labCoupon.Focus();
                this.labCoupon.SelectAll();
                return;
            }
            string selectedCouponNo = "";
            if (ComCouponSelect.SelectedIndex < 0)
            {
                this.ShowMsg("请选择满赠优惠券类型！！");
                this.ComCouponSelect.Focus();
                return;
            }
            selectedCouponNo = ComCouponSelect.SelectedValue?.ToString();
            var my=new MySQL();
            // CouCodes keeps each valid code followed by ';', so the typed code is searched between
            // ';' delimiters and only a whole code matches. The text is matched untrimmed and is trimmed only when
            // copied to CouCode.
            var coupon = couponMains.Where(a => a.CouponNo == selectedCouponNo&&(";"+a.CouCodes).Contains(";"+this.labCoupon.Text+";")).FirstOrDefault();
            if (coupon == null)
            {
                this.ShowMsg("您输入的优惠券编码不存在或不符合赠送规则！！");
                this.labCoupon.Focus();
                this.labCoupon.SelectAll();
                return;
            }
            // The lookup uses the untrimmed text, the same as the match above.
            var couponList = my.GetCouponListByCode(this.labCoupon.Text);
            // CodeCreateType 1 treats a code as single-use, so any existing record rejects it.
            if (coupon.CodeCreateType == 1&&couponList!=null&&couponList.Count>0)
            {
                this.ShowMsg("您输入的优惠券编码已发放或已使用，请重新输入！！");
                this.labCoupon.Focus();
                this.labCoupon.SelectAll();
                return;

            }
            // CodeCreateType 0 lets one code be issued repeatedly. With MaxCreateCount 5 and 5
            // records, the code is rejected.
            if (coupon.CodeCreateType == 0&&couponList!=null&&couponList.Count >= coupon.MaxCreateCount)
            {
                this.ShowMsg("您输入的优惠券编码已超出发放最大数量，请重新输入！！");
                this.labCoupon.Focus();
                this.labCoupon.SelectAll();
                return;
            }
            int couponCount = 0;
            // couponCount is the number issued so far, and it stays 0 when the box isn't a number.
            int.TryParse(this.tbClientCouponCount.Text, out couponCount);

            int totalCouponCount = 1;
            // TryParse writes 0 when parsing fails, so the initial 1 is lost in that case.
            int.TryParse(this.tbTotalCouponCount.Text, out totalCouponCount);

            // A payment of 80 against a threshold of 100 stops here.
            if (ClientPayTotalAmt - ClientCouponAmt < (coupon.CouSendTypeValue))
            {
                this.ShowMsg("当前优惠券已发放数量超出限制！！");
                return;
            }

            
            // The rule object from couponMains is changed in place and passed on as the coupon to
            // issue.
            coupon.UseNum =1;
            coupon.CouCode = this.labCoupon.Text?.Trim();

           var result= my.ExchangeCoupon(coupon, curSaleMain.MemberID.ToString(), curSaleMain.MemberName, GlobalSale.LoginInfo);
            if (result)
            {
                // The issued count goes up only on success.
                this.tbClientCouponCount.Text = (couponCount + 1).ToString();
                this.labCoupon.Text = "";
                this.labCoupon.Focus();
                this.labCoupon.SelectAll();
                ShowMsg("发放成功！");
                // With a total of 3, the third success gives 2 + 1 >= 3, so the alert shows and
                // the dialog closes.
                if (couponCount+1 >=totalCouponCount)
                {
                    var alert = new ErrorMsgBox("优惠券已发放完成!");
                    alert.ShowDialog();
                    this.DialogResult = true;
                    return;
                }
            }
            else
            {
                this.labCoupon.Focus();
                this.labCoupon.SelectAll();
                ShowMsg("发放失败！");
            }




        }

        /// <summary>
        /// Enter with non-blank text runs the same path as the issue button, and Escape cancels.
        /// Both pass null event args.
        /// </summary>
        private void labCoupon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (!string.IsNullOrWhiteSpace(this.labCoupon.Text))
                {
                    this.btnPutOut_Click(this.btnPutOut, null);
                }
            }
            else if (e.Key == Key.Escape)
            {
                this.btnCencel_Click(this.btnConcel, null);
            }
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            var alert = new ErrorMsgBox("优惠券不存在!");
            alert.ShowDialog();
        }

        /// <summary>
        /// Recomputes the total coupon count for the newly selected rule. For an IsEach rule, 250
        /// left and a threshold of 100 give 2. Otherwise the count is 1 if the threshold is met and
        /// 0 if not.
        /// </summary>
        private void ComCouponSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string selectedCouponNo = "";
            if (ComCouponSelect.SelectedIndex < 0)
            {
                // With nothing selected, the issued counter is reset instead of the total.
                this.tbClientCouponCount.Text = "0";
                return;
            }
            selectedCouponNo = ComCouponSelect.SelectedValue?.ToString();
            var coupon = couponMains.Where(a => a.CouponNo == selectedCouponNo).FirstOrDefault();
            if (coupon != null)
            {


                if (coupon.IsEach)
                {
                    this.tbTotalCouponCount.Text = (Math.Truncate((ClientPayTotalAmt - ClientCouponAmt) / coupon.CouSendTypeValue)).ToString();
                }
                else
                {
                    if (ClientPayTotalAmt - ClientCouponAmt >= (coupon.CouSendTypeValue))
                    {
                        this.tbTotalCouponCount.Text = "1";
                    }
                    else
                    {
                        this.tbTotalCouponCount.Text = "0";
                    }
                }
            }
        }
    }
}
