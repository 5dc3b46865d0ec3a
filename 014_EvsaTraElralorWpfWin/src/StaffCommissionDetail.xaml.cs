/*
 * Opens a detail window with a start time, end time and seller name copied into its controls, and
 * on load resets its pager to page 1 at 10 rows. Scrolling the mouse wheel over the detail grid
 * shows a message box that says which way the wheel moved.
 */
using System;
using System.Dynamic;
using System.Windows;
using EvsaTra.Elralor.Wpf.Win.Data;
using EvsaTra.Elralor.Wpf.Win.Models;

namespace EvsaTra.Elralor.Wpf.Win
{
    public partial class StaffCommissionDetail : Resource.Windows.WindowBase
    {
        public DateTime startTime { get; set; }
        public DateTime endTime { get; set; }
        public string SellerName { get; set; }

        /// <summary>
        /// The arguments are written only to the pickers and the text box; the public properties of
        /// the same names are not set here.
        /// </summary>
        public StaffCommissionDetail(DateTime startTime, DateTime endTime, string SellerName)
        {
            InitializeComponent();
            dpStartTime.SelectedDateTime = startTime;
            dpEndTime.SelectedDateTime = endTime;
            txtSeller.Text = SellerName;
        }

        private void WindowBase_Loaded(object sender, RoutedEventArgs e)
        {
            BtnQueryDetail_Click(null, null);
        }

        //查询
        private void BtnQueryDetail_Click(object sender, RoutedEventArgs e)
        {
            // Each query restarts paging at page 1 before the page handler is called.
            pagerDetail.PageIndex = 1;
            pagerDetail.PageSize = 10;

            pagerDetail_PageChanged(null, null);
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagerDetail_PageChanged(object sender, Resource.Controls.PageChangedEventArgs e)
        {

        }

        private void dgvEmployeeDetail_MouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
            // A positive Delta means the wheel moved up, and zero or negative counts as down. A
            // message box is shown for every wheel event.
            if (e.Delta > 0)
            {
                System.Windows.MessageBox.Show("正在向上滚动滑轮");
            }
            else
            {
                System.Windows.MessageBox.Show("正在向下滚动滑轮");
            }
        }

    }
}
