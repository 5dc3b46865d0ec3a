/*
 * Opens a 600 by 500 window in the centre of the screen. It holds a read-only DataGrid bound to
 * the table's default view, and a null table leaves the grid with no rows.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace EvsaTra.Elralor.Wpf.UserCrls.Controls
{
    /// <summary>
    /// 热销排行（更多）：列出整张排行表
    /// </summary>
    public class WinGoodMore : Window
    {
        public WinGoodMore(DataTable data)
        {
            Title = "热销排行";
            Width = 600;
            Height = 500;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Content = new DataGrid { IsReadOnly = true, ItemsSource = data?.DefaultView };
        }
    }
}
