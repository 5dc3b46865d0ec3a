/*
 * Shows one member's sales within a date range, lets the user view the lines of a selected sale,
 * and reprints that sale's bill. The range starts at midnight seven days ago and ends now. Loading
 * the window runs the first query, and each query clears the detail list until a sale is selected
 * again.
 */
#pragma warning disable CS1591
#pragma warning disable CA1822
// ReSharper disable All

using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.Print;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinMemberSaleRecord.xaml 的交互逻辑
    /// </summary>
    public partial class WinMemberSaleRecord : Window
    {
        MySQL my = new MySQL();
        private int MemberId;
        public WinMemberSaleRecord(int memberId)
        {
            InitializeComponent();
            this.MemberId = memberId;
            // Formatting the date and parsing it back cuts the time to midnight: at 15:30 the
            // range starts at 0:00 seven days earlier.
            this.dtpStartDate.DateTime = System.DateTime.Parse(System.DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd") + " 0:00:00");
            this.dtpEndDate.DateTime = System.DateTime.Now;
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            btnQuery_Click(null, null);
        }

        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            var startDate = this.dtpStartDate.DateTime;
            var endDate = this.dtpEndDate.DateTime;
            var saleMain = my.GetMemberSaleMainRecord(MemberId, startDate, endDate);
            this.lvMemberSaleRecord.ItemsSource = null;
            this.lvMemberSaleRecord.ItemsSource = saleMain;
            // Sums Payment over the results, and leaves the total blank when the query returns
            // null.
            this.lblTotalPayment.Text = saleMain != null ? (saleMain.Sum(a => a.Payment)).ToSafeString() : null;
            this.labListCount.Content = saleMain?.Count;
            // Clears the detail lines, because the previously selected sale may not be in the new
            // results.
            this.lvMemberSaleRecordList.ItemsSource = null;


        }

        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void LvMemberSaleRecord_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selSaleMain = this.lvMemberSaleRecord.SelectedItem as JXC_Trd_SaleMain;
            if (selSaleMain == null) return;
            // Details and printing both need a non-blank SaleNo, and without one nothing happens.
            if (!string.IsNullOrWhiteSpace(selSaleMain.SaleNo))
            {
                var saleList = my.GetSaleListByNo(selSaleMain.SaleNo);
                this.lvMemberSaleRecordList.ItemsSource = null;
                this.lvMemberSaleRecordList.ItemsSource = saleList;
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            var selSaleMain = this.lvMemberSaleRecord.SelectedItem as JXC_Trd_SaleMain;
            if (selSaleMain == null) return;
            if (!string.IsNullOrWhiteSpace(selSaleMain.SaleNo))
            {
                var print = new PrintBill();
                print.printSaleBill(true, selSaleMain.SaleNo, this, null, false);
            }
        }
    }
}
