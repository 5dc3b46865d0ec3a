/*
 * Shows a member's contact details, or a guest placeholder, above a list of that member's sale
 * orders, and hands the chosen order back to the PageYbRtnIn page that created it. Choosing by
 * button, Enter or double-click sends the selected order's number and integral through
 * GetSaleOrder, while closing, Escape or Backspace sends an empty number and zero. Either way the
 * page then hides itself.
 */
namespace Evsatra.Frm.AppSale
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Evsatra.Frm.AppSale.BaseClass;

    /// <summary>
    /// PageSelectOrder.xaml 的交互逻辑
    /// </summary>
    public partial class PageSelectOrder : Page
    {
        private Evsatra.Frm.AppSale.BaseClass.MySQL my = new MySQL();
        /// <summary>
        /// Receives the chosen order; set only by the three-argument constructor, so the
        /// parameterless one leaves it null.
        /// </summary>
        private PageYbRtnIn _PYR;

        public PageSelectOrder()
        {
            this.InitializeComponent();
        }

        public PageSelectOrder(JXC_B_Member men, ObservableCollection<SaleMain> salemain, PageYbRtnIn PYR)
        {
            this.InitializeComponent();
            if (men != null)
            {
                this.MemberName.Text = men.Name.TrimEnd(new char[0]);
                this.MemberCarNo.Text = men.CardNo.TrimEnd(new char[0]);
                // The landline wins over the mobile, and "-" appears only when both are empty; an
                // empty char array makes TrimEnd strip trailing whitespace.
                this.MemberTel.Text = string.IsNullOrEmpty(men.PhoneNo) ? (string.IsNullOrEmpty(men.MobileNo) ? "-" : men.MobileNo.TrimEnd(new char[0])) : men.PhoneNo.TrimEnd(new char[0]);
            }
            else
            {
                this.MemberName.Text = "来宾";
                this.MemberCarNo.Text = "-";
                this.MemberTel.Text = "-";
            }
            this.QueryMemberOrder.ItemsSource = salemain;
            // With an empty list nothing is preselected, so Enter sends an empty order number just
            // as closing does.
            if (salemain.Count > 0)
            {
                labMenCount.Content = (salemain.Count).ToString();
                this.QueryMemberOrder.SelectedIndex = 0;
            }
            this._PYR = PYR;
            this.QueryMemberOrder.Focus();
        }

        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            _PYR.GetSaleOrder(string.Empty, 0);
            this.Visibility = Visibility.Hidden;
        }

        private void AddOrder_Click(object sender, RoutedEventArgs e)
        {
            string sNO = string.Empty;
            decimal cd = 0;
            if (QueryMemberOrder != null)
            {
               SaleMain sm=this.QueryMemberOrder.SelectedItem as SaleMain;
               // With no selection, the empty number and zero go back, the same values a close
               // sends.
               if (sm != null)
               {
                   sNO = sm.SaleNo;
                   cd = sm.Integral;
               }
            }
            _PYR.GetSaleOrder(sNO,cd);
            this.Visibility = Visibility.Hidden;
        }

        private void QueryMemberOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Sender and args are passed as null because the called handlers never read them.
                this.AddOrder_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                this.ButClose_Click(null, null);
            }
            else if (e.Key == Key.Back)
            {
                this.ButClose_Click(null, null);
            }
        }

        private void QueryMemberOrder_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.AddOrder_Click(null, null);
        }
    }
}
