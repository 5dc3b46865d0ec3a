/*
 * Window that starts with a sale number filled into the remark box and keeps a reference to the
 * query window that opened it; the No button closes it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 添加备注
    /// </summary>
    public partial class PageAddRemark : Window
    {
        //查询窗体
        public PageQuerySale pageQuerySale = null;

        public PageAddRemark(string SaleNo, PageQuerySale QuerySale)
        {
            InitializeComponent();
            // The sale number becomes the starting remark text, which the user edits in place.
            this.txtRemark.Text = SaleNo;
            this.pageQuerySale = QuerySale;
        }

        private void GetSaleRemark()
        {
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            // Closes the window without passing the typed text back to the query window.
            this.Close();
        }
    }
}
