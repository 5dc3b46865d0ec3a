/*
 * Shows a search dialog for sales matching the typed text, with results from a DataTable listed in
 * lvData. Picking a row reads its SaleNo and ID columns into the public properties, sets
 * DialogResult true and then passes both values to the optional callback. Enter in the text box
 * runs a search, while Enter or a double-click in the list picks a row.
 */
#pragma warning disable CS1591
#pragma warning disable CA1822
// ReSharper disable All

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using System.Data;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinQuerySaleList.xaml 的交互逻辑
    /// </summary>
    public partial class WinQuerySaleList : Window
    {
        readonly MySQL my = new MySQL();
        Action<string, string> AfterPicked;

        public string SaleNo { get; private set; }
        public string ID { get; private set; }

        /// <summary>
        /// With non-blank input the search runs at once, and with blank input the search box gets
        /// focus instead.
        /// </summary>
        public WinQuerySaleList(string input, Action<string, string> afterPicked = null)
        {
            InitializeComponent();
            this.txtGoodCode.Text = input;
            this.AfterPicked = afterPicked;
            if (string.IsNullOrEmpty(this.txtGoodCode.Text.Trim()))
            {
                this.txtGoodCode.Focus();
            }
            else
            {
                Query();
            }
        }

        private void Query()
        {
            // The untrimmed text is passed on, although the blank check trims it.
            DataTable dt = my.GetSaleLists(this.txtGoodCode.Text);
            this.lvData.ItemsSource = dt.DefaultView;

            if (dt.Rows.Count > 0)
            {
                // When there are results, focus moves to the list and the first row is selected,
                // so Enter picks it at once.
                this.lvData.Focus(); //设置焦点
                this.lvData.SelectedIndex = 0; //选中第一条
            }
        }

        /// <summary>
        /// Needs a selected row with non-blank SaleNo and ID, and each failed check shows the same
        /// message and keeps the dialog open. SaleNo is assigned before ID is checked, so a blank
        /// ID leaves SaleNo holding that row's value.
        /// </summary>
        private void Pick()
        {
            if (this.lvData.SelectedItems.Count <= 0)
            {
                MessageBox.Show("没有选择商品信息");
                return;
            }

            DataRowView dRowV = this.lvData.SelectedValue as DataRowView;
            if (null == dRowV)
            {
                MessageBox.Show("没有选择商品信息");
                return;
            }
            this.SaleNo = dRowV["SaleNo"]?.ToString();
            if (string.IsNullOrWhiteSpace(this.SaleNo))
            {
                MessageBox.Show("没有选择商品信息");
                return;
            }
            this.ID = dRowV["ID"]?.ToString();
            if (string.IsNullOrWhiteSpace(this.ID))
            {
                MessageBox.Show("没有选择商品信息");
                return;
            }
            this.DialogResult = true;
            // The callback runs after DialogResult is set, and it receives the same values as the
            // properties.
            this.AfterPicked?.Invoke(this.SaleNo, this.ID);
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                Query();
        }

        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            Query();
        }

        private void btnSelect_Click(object sender, RoutedEventArgs e)
        {
            Pick();
        }

        private void lvData_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Pick();
        }

        private void lvData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                Pick();
        }
    }
}
