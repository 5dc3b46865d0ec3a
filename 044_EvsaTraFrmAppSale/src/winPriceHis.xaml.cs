/*
 * A dialog listing the price history of one good. The constructor chooses between two lists: load
 * type 1 shows purchase records under a purchase-price title. Any other value shows sale records
 * under a sale-price title. Each list is queried through MySQL by the good's code, and only the
 * chosen list is made visible. The window can be dragged by its border and closes from its button.
 */
using Evsatra.Frm.AppSale.BaseClass;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// winPriceHis.xaml 的交互逻辑
    /// </summary>
    public partial class WinPriceHis : Window
    {
        public JXC_Good_BaseInfo GoodInfo;
        /// <summary>
        /// Stored from the constructor argument, but the list choice is made directly from the
        /// parameter.
        /// </summary>
        int LoadType = 0;
        /// <summary>
        /// LoadType = 1 加载进价 = 2 加载售价
        /// </summary>
        public WinPriceHis(JXC_Good_BaseInfo goodInfo, int loadType = 1)
        {
            InitializeComponent();
            this.GoodInfo = goodInfo;
            LoadType = loadType;
            // Any value other than 1, not only 2, selects the sale-price view.
            if (loadType == 1)
            {
                lvBuyRecord.Visibility = Visibility.Visible;
                lvSaleRecord.Visibility = Visibility.Collapsed;
                this.lvBuyRecord.ItemsSource = null;
                // A null goodInfo passes a null code to the purchase query.
                this.lvBuyRecord.ItemsSource = new MySQL().GetBuyListInfoByGoods(goodInfo?.GoodCode);
                lblTitle.Content = "历史进价";
            }
            else
            {
                
                lvBuyRecord.Visibility = Visibility.Collapsed;
                lvSaleRecord.Visibility = Visibility.Visible;
                lvSaleRecord.ItemsSource = null;
                this.lvSaleRecord.ItemsSource = new MySQL().GetSaleListByGoods(goodInfo?.GoodCode);
                lblTitle.Content = "历史售价";
            }
        }






        private void btnClose_Click(object sender, RoutedEventArgs e)
        {

            this.Close();
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove requires the left mouse button to be down, which this handler's event
            // guarantees.
            this.DragMove();
        }
    }
}
