/*
 * Hides this page by collapsing its own visibility when the close button is clicked, rather than
 * navigating away from it.
 */
using System.Windows;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    public partial class PageNumKeyboard : Page
    {
        public PageNumKeyboard()
        {
            InitializeComponent();
        }
        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Collapsed;
        }
    }
}
