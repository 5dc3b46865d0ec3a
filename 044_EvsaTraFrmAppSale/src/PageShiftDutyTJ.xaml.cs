/*
 * Shows one shift's sales totals from a ShiftDuty in labels and text boxes, then on OK asks the
 * parent PageShiftDuty to close the statistics and hides this page.
 */
using System.Windows;
using System.Windows.Controls;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageShiftDutyTJ.xaml 的交互逻辑
    /// </summary>
    public partial class PageShiftDutyTJ : Page
    {
        ShiftDuty shiftduty;
        PageShiftDuty PSD;

        /// <summary>
        /// Leaves both fields null, so OK does nothing on a page built this way.
        /// </summary>
        public PageShiftDutyTJ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the values once here, so the page does not update if shiftduty changes later; a
        /// null _shiftduty throws when its members are read.
        /// </summary>
        public PageShiftDutyTJ(ShiftDuty _shiftduty, PageShiftDuty _PSD)
        {
            InitializeComponent();

            shiftduty = _shiftduty;
            PSD = _PSD;

            //总态势类
            labSaleUser.Content = shiftduty.SaleUser;               //销售员姓名
            // "f2" gives two decimals, so 12.5 shows as "￥12.50".
            labSaleRMB.Content = "￥" + shiftduty.SaleRMB.ToString("f2");//销售金额
            labSalePay.Content = "￥" + shiftduty.SalePay.ToString("f2");//实际支付
            labSaleCountNum.Content = shiftduty.SaleCountNum.ToString();//销售单数

            //收款方式统计类
            lab_SaleRMB.Text = shiftduty.SaleRMB.ToString("f2");   //销售金额
            labSaleUnionpayCard.Text = shiftduty.SaleUnionpayCard.ToString("f2");//刷卡金额
            labSalePreCard.Text = shiftduty.SalePreCard.ToString("f2");//预收卡抵扣
            lab_SalePay.Text = shiftduty.SalePay.ToString("f2");   //实际支付

            //提成统计类
            labMemberRecharAmt.Text = shiftduty.MemberRecharAmt.ToString("f2");//会员充值
            labMemberPreAmt.Text = shiftduty.MemberPreAmt.ToString("f2");      //售出预收卡

        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // The page hides only when a parent page was passed in.
            if (PSD != null)
            {
                PSD.CloseSalesStatistics();
                this.Visibility = Visibility.Hidden;
            }
        }
    }
}
