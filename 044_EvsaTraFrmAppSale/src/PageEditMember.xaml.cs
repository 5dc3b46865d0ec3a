/*
 * Shows one member's details for a PageYbRtnIn and reports back to it through GetMenber: the close
 * button passes 0 and the re-choose button passes 1, each with no member, and then the page hides
 * itself. Editing opens a PageAddMember inside FrameMember, which is given this page.
 * GetEditMember then restores the detail grid with the member it receives, and labCarNo.Tag always
 * holds the member shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageEditMember.xaml 的交互逻辑
    /// </summary>
    public partial class PageEditMember : Page
    {
        MySQL my = new MySQL();
        private PageYbRtnIn _PYR;
        public PageEditMember()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The phone number shown falls back to MobileNo when PhoneNo is null or empty. Example:
        /// DiscountRate 85 shows "85.00%", and MonBalance 12.5 shows "￥12.5000".
        /// </summary>
        public PageEditMember(JXC_B_Member member, PageYbRtnIn PYR)
        {
            InitializeComponent();
            this.labCarNo.Tag = member;
            this.labCarNo.Content = member.CardNo;
            this.labCarName.Content = member.Name;
            this.labBirthday.Content = member.Birthday.ToString("yyyy年MM月dd日");
            this.labPhoneNo.Content = (String.IsNullOrEmpty(member.PhoneNo)) ? member.MobileNo : member.PhoneNo;
            this.labDiscountRate.Content = member.DiscountRate.ToString("f2") + "%";
            this.lab_MonBalance.Content = "￥" + member.MonBalance.ToString("f4");
            this.lab_CurrIntegral.Content = member.CurrIntegral.ToString();

            this.labCardType.Content = member.SHOWCardType;
            _PYR = PYR;
        }

        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            _PYR.GetMenber(0, null);
            this.Visibility = Visibility.Hidden;
        }

        private void ReChoose_Click(object sender, RoutedEventArgs e)
        {
            _PYR.GetMenber(1, null);
            this.Visibility = Visibility.Hidden;
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Editing needs the member stored in the Tag; without one the click does nothing.
            JXC_B_Member Member = this.labCarNo.Tag as JXC_B_Member;
            if (Member != null)
            {
                PageAddMember pa = new PageAddMember(Member, this);
                this.FrameMember.Content = pa;
                this.GridMember.Visibility = Visibility.Hidden;
                this.ViewboxFrame.Visibility = Visibility.Visible;
            }
        }


        /// <summary>
        /// Reverses what btnEdit_Click did by emptying the frame and showing the grid again, then
        /// shows the given member with the same formatting as the constructor.
        /// </summary>
        public void GetEditMember(JXC_B_Member member)
        {
            this.FrameMember.Content = null;
            this.ViewboxFrame.Visibility = Visibility.Hidden;
            this.GridMember.Visibility = Visibility.Visible;
            this.labCarNo.Tag = member;
            this.labCarNo.Content = member.CardNo;
            this.labCarName.Content = member.Name;
            this.labBirthday.Content = member.Birthday.ToString("yyyy年MM月dd日");
            this.labPhoneNo.Content = (String.IsNullOrEmpty(member.PhoneNo)) ? member.MobileNo : member.PhoneNo;
            this.labDiscountRate.Content = member.DiscountRate.ToString("f2") + "%";
            this.lab_MonBalance.Content = "￥" + member.MonBalance.ToString("f4");
            this.lab_CurrIntegral.Content = member.CurrIntegral.ToString();

            this.labCardType.Content = member.SHOWCardType;
        }
    }
}
