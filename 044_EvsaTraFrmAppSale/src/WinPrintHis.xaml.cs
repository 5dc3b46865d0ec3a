/*
 * Shows sale orders from a date range, seven days back to now by default, and returns one chosen
 * sale number to the caller through the callback given to the constructor. The constructor fills
 * the date pickers and runs the query at once, so the grid is filled when the window opens.
 * Double-clicking a row, or pressing a row's operation button, passes that sale number to the
 * callback and ends the dialog with true; cancel ends it with false. The query handler and the
 * double-click handler share listSalemains, and the grid is bound to that same list, so a selected
 * row index is also an index into the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Input;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Evsatra.Frm.AppSale.BaseClass;
using Binding = System.Windows.Data.Binding;
using ComboBox = System.Windows.Controls.ComboBox;
using DataGrid = System.Windows.Controls.DataGrid;
using Image = System.Windows.Controls.Image;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinPrintHis.xaml 的交互逻辑
    /// </summary>
    public partial class WinPrintHis : Window
    {
        MySQL my = new MySQL();
        /// <summary>
        /// Called with the chosen sale number; it is invoked with ?., so a null callback does
        /// nothing.
        /// </summary>
        private Action<string> actBack; //获取销售订单的不同出单方式异步打印
        /// <summary>
        /// Replaced on every query and bound straight to lvData, which keeps grid row indexes equal
        /// to list indexes.
        /// </summary>
        private List<JXC_Trd_SaleMain> listSalemains = new List<JXC_Trd_SaleMain>();  //销售单主表集合（最近一周的）
        public WinPrintHis(Action<string> actBack)
        {
            InitializeComponent();
            this.actBack = actBack;
            //初始化时间条件
            txtStartDate.Text = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd 00:00:01");
            txtEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // Runs the query once before the window is shown; the handler never reads its sender
            // or args, so passing null is harmless.
            btnQuery_Click(null, null);
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove throws if the left button is no longer down, so the exception is
                // written to debug output and the window stays open.
                this.DragMove(); //允许拖动
            }
            catch (Exception error)
            {

                Debug.WriteLine(error.Message);
            }
           
        }

        private void btnCencel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void lvData_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (lvData.ItemsSource != null && lvData.Items.Count > 0)
            {
                int index = lvData.SelectedIndex;
                // The count check keeps the index in range, for example index 2 needs at least 3
                // items; if the list is null the lifted comparison is false and nothing happens.
                if (index >= 0 && listSalemains?.Count >= index + 1)  //小票单号
                {
                    var data = listSalemains[index];
                    actBack?.Invoke(data?.SaleNo);
                    this.DialogResult = true;
                }
               
            }
          
        }

        private void btnQuery_Click(object sender, RoutedEventArgs e) //门店业务查询
        {
            DateTime? start = txtStartDate.SelectedDate;
            DateTime? end = txtEndDate.SelectedDate;

            // A picker with no date falls back to seven days ago for the start or to now for the
            // end.
            listSalemains = my.GetSaleMainHis(start ?? DateTime.Now.AddDays(-7), end ?? DateTime.Now,true);
         
            // Setting the source to null first makes the grid rebind even when the query returns
            // the same list instance.
            lvData.ItemsSource = null;
            lvData.ItemsSource = listSalemains;
        }

        private void btnOperation_Click(object sender, RoutedEventArgs e)
        {
            var sendBtn = sender as Button;
            if (sendBtn == null || sendBtn.CommandParameter == null) return;
            //异步打印：送货单  出库单(销售单)  退款单 换货单 分销单出入库     出仓单 进仓单 盘点单 退厂单
            string saleNo = sendBtn.CommandParameter.ToSafeString();
            // A blank sale number is ignored and the window stays open.
            if (!string.IsNullOrWhiteSpace(saleNo))
            {
                actBack?.Invoke(saleNo);
                this.DialogResult = true;
            }
        }
    }
}
