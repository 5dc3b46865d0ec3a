/*
 * A modal window that pages through external orders, ten to a page. It filters by sale number,
 * date range and paid or unpaid status. Query builds a WHERE clause and asks the MySQL helper for
 * the row count and for the current page, then fills the grid and the page label. Double-clicking
 * an unsettled order loads its lines, passes them on through GlobalSaleAction.bindOutOrderAction
 * and closes the dialog with a true result. Creating the window clears MainWindow's static
 * rcpHisDetails and outOrderList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Entity;

namespace Evsatra.Frm.AppSale.NotifyTip
{
    /// <summary>
    /// 远程挂单列表 
    /// </summary>
    public partial class PendDataList : Window
    {
        /// <summary>
        /// Holds the lines of the order picked by double-click, for callers to read after the
        /// dialog returns.
        /// </summary>
        public List<jxc_trd_outorderlist> OrderList { get; set; }

        private MySQL my = new MySQL();
        /// <summary>
        ///构造函数
        /// </summary>
        public PendDataList()
        {
            InitializeComponent(); 
            // These static fields on MainWindow are reset as soon as the dialog is created, before
            // any order is chosen.
            MainWindow.rcpHisDetails = null;
            MainWindow.outOrderList = null;
        }
        private int PageSize { get; set; }
        private int PageIndex { get; set; }
        private int PageCount { get; set; }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Paging must be set before Init runs the first query, because Query reads PageSize
            // and PageIndex.
            this.PageSize = 10;
            this.PageIndex = 1;
            this.Init();
        }

        private void Init()
        {
            // The default range runs from one month before now to today. Query reads only
            // SelectedDate and widens it to whole days again.
            dtpDateS.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd 00:00:00");
            dtpDateE.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            Query();
        }
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Mouse.LeftButton == MouseButtonState.Pressed) this.DragMove();
        }

        private void dgv_OrderList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The handler acts only when exactly one row is selected.
            if (dgv_OrderList.SelectedItems.Count == 1)
            {
                var item = dgv_OrderList.SelectedItem as jxc_trd_outordermain;
                if (item != null)
                {
                    // Status 20 is the same value the query uses for the paid filter, and such
                    // orders are refused here with a message.
                    if (item.Status == 20)
                    {
                        CommonUtil.ShowInformation("此订单已结算！");
                        return;
                    }
                    var orderList = my.GetOutOrderList(item.Id.Value);
                    if (orderList != null)
                    {
                        OrderList = orderList.ToList();
                        // DialogResult true closes the window, and ShowDialog returns true to the
                        // caller.
                        GlobalSaleAction.bindOutOrderAction?.Invoke(this.OrderList);
                        this.DialogResult = true;
                    }
                }
            }
        }

        /// <summary>
        /// Moves back one page, but never below page 1.
        /// </summary>
        private void PageDown_Click(object sender, RoutedEventArgs e)
        {
            if (PageIndex > 1)
            {
                this.PageIndex--; 
                this.Query();
            }
        }
        /// <summary>
        /// Moves forward one page, but never past PageCount from the last query.
        /// </summary>
        private void PageUp_Click(object sender, RoutedEventArgs e)
        {
            if (PageIndex < PageCount)
            {
                PageIndex++;
                this.Query();
            }
        }

        private void ButtonEx_Click(object sender, RoutedEventArgs e)
        {
        }

       
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void BtnQuery_Click(object sender, RoutedEventArgs e)
        {
            // A new search always starts again at page 1.
            this.PageSize = 10;
            this.PageIndex = 1;
           this.Query();
        }

        private void Query()
        {
            // The always-true seed lets each filter be added with a leading " and ".
            string sqlWhere = " (1=1) ";
            if (!string.IsNullOrEmpty(this.TxtSerach.Text))
            {
                // Backslashes and single quotes are doubled before the text goes into the LIKE
                // pattern.
                sqlWhere += " and SaleNo like '%" + this.TxtSerach.Text.Replace("\\", "\\\\").Replace("'", "''") + "%'";
            }
            // The date filter applies only when the start is not after the end. It is
            // skipped for an unset picker, because a comparison with null is
            // false.
            if (dtpDateS.SelectedDate <= dtpDateE.SelectedDate)
            {
                // The start date becomes 00:00:00 and the end date 23:59:59, so both end days are
                // fully included.
                sqlWhere += " and TrdTime between '" + dtpDateS.SelectedDate.Value.ToString("yyyy-MM-dd 00:00:00") + "' and '" + dtpDateE.SelectedDate.Value.ToString("yyyy-MM-dd 23:59:59") + "'";
            }
            // The checked radio button selects Status 10. Otherwise Status 20 is used.
            if (RdoNoPay.IsChecked.Value)
            {
                sqlWhere += " and Status=10 ";
            }
            else
            {
                sqlWhere += " and Status=20 ";
            }
            int cnt = my.GetOutOrderMainCount(sqlWhere);
            // Rounds up to whole pages: 23 rows at 10 per page give 2.3, so 3 pages. No rows give
            // 0 pages.
            PageCount = (int)Math.Ceiling(decimal.Parse(cnt.ToString()) / decimal.Parse(this.PageSize.ToString()));

            var list = my.GetOutOrderMain(sqlWhere, PageSize, PageIndex);
            if (list != null && list.Count > 0)
            {
                dgv_OrderList.ItemsSource = list;
            }
            else
            {
                dgv_OrderList.ItemsSource = null;
                // With no rows, the page label reads "0/0".
                PageIndex = 0;
            }
            // Shown as current page, then total pages, such as "2/3".
            labPage.Text = string.Format("{0}/{1}", PageIndex, PageCount);
        }

        private void RdoNoPay_Click(object sender, RoutedEventArgs e)
        {
        }

        private void TxtSerach_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs a new search from page 1, the same as the query button.
            if (e != null)
            {
                if (e.Key == Key.Return)
                {
                    this.PageSize = 10;
                    this.PageIndex = 1;
                   this.Query();
                }
            }
        }
    }
}
