/*
 * Lets the user search goods by name, specification and origin text, a category picked in a tree,
 * and whether zero-stock goods are included, then shows the matches 20 rows at a time in a grid.
 * DisPlay is the central refresh: it asks MySQL for the match count, resets paging to page 1, and
 * loads the first page. The paging buttons reuse the same filters but read and update the page
 * state kept on labPage, where Tag holds the current 1-based page and Text shows "current/total".
 * The selected grid row is the input for the price-history and purchase windows.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageQueryGood.xaml 的交互逻辑
    /// </summary>
    public partial class PageQueryGood : Page
    {
        /// <summary>
        /// Main window passed in by the creator; it is handed on to WinPurchase.
        /// </summary>
        private MainWindow WM;
        public PageQueryGood(MainWindow _MW)
        {
            InitializeComponent();

            WM = _MW;

            // The first grid load waits for Loaded, so the page is fully built before DisPlay
            // reads the filter controls.
            this.Loaded += new RoutedEventHandler(PageQueryGood_Loaded);
            txt_QueryGood.Focus();
        }
        void PageQueryGood_Loaded(object sender, RoutedEventArgs e)
        {
            DisPlay();
        }
        private void TreeView_OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Each path that finds no usable tree selection falls back to "所有分类" with Tag -1, so
            // lab_CurrFL.Tag always holds something DisPlay can convert to a category number.
            TreeView temp = sender as TreeView;
            if (temp != null)
            {
                TreeViewItem node = temp.SelectedItem as TreeViewItem;
                if (node != null)
                {
                    if (!String.IsNullOrEmpty(node.Header.ToString()))
                    {
                        lab_CurrFL.Text = node.Header.ToString().TrimEnd();
                        // The node's Tag becomes the category filter; DisPlay later passes it
                        // through Convert.ToInt16.
                        lab_CurrFL.Tag = node.Tag;
                    }
                    else
                    {
                        lab_CurrFL.Text = "所有分类";
                        lab_CurrFL.Tag = -1;
                    }
                }
                else
                {
                    lab_CurrFL.Text = "所有分类";
                    lab_CurrFL.Tag = -1;
                }
            }
            else
            {
                lab_CurrFL.Text = "所有分类";
                lab_CurrFL.Tag = -1;
            }
            // Any change of category reloads from page 1 through DisPlay.
            DisPlay();
        }
        private void DisPlay()
        {
            string strQuery = txt_QueryGood.Text;   //查询商品
            string strStyle = txt_Style.Text;       //查询商品规格        
            string strFactory = txt_Factory.Text;   //查询商品产地     

            // The buy-price history button shows only when the global sale settings allow costs to
            // be displayed.
            if (GlobalSale.GetInstance().IsDisplayCost)
            {
                btnBuyPriceHis.Visibility = Visibility.Visible;
            }
            else
            {
                btnBuyPriceHis.Visibility = Visibility.Collapsed;
            }
            MySQL msql = new MySQL();
            // The count uses the same filters as the page query below, so the page total matches
            // the rows that can be fetched. Only the name text is end-trimmed; specification and
            // origin are passed as typed.
            int count = msql.GetGoodCount(strQuery.TrimEnd(), strStyle, strFactory,
                Convert.ToBoolean(IsZero.IsChecked), Convert.ToInt16(lab_CurrFL.Tag));
            int page = 0;
            page = GetPage(count, 20);
            labPage.Tag = 1;
            // With no matches GetPage returns 0, but the label still reads "1/1" so there is
            // always a total after the slash for PageUp_Click to parse.
            labPage.Text = labPage.Tag.ToString() + "/" + (page == 0 ? 1 : page).ToString();

            dataGrid1.ItemsSource = null;
            // The query takes a zero-based page index, so the 1-based page in labPage.Tag is
            // reduced by one; page 1 asks for index 0.
            ObservableCollection<JXC_Good_BaseInfo> dt = msql.GetModelGood(Convert.ToInt16(labPage.Tag) - 1,
                Convert.ToBoolean(IsZero.IsChecked), Convert.ToInt16(lab_CurrFL.Tag),
                strQuery.TrimEnd(), strStyle, strFactory, 20);
            dataGrid1.ItemsSource = dt;
        }
        /// <summary>
        /// 获取总页数
        /// </summary>
        /// <param name="Count">总条数</param>
        /// <param name="PageSize">每页大小</param>
        /// <returns></returns>
        private int GetPage(int Count = 0, int PageSize = 20)
        {
            int page = 0;
            // Integer division truncates before Ceiling runs, so the remainder check below adds
            // the last partial page. Example: 45 rows at 20 per page gives 45/20 = 2, remainder 5,
            // so 3 pages; 40 rows gives 2, remainder 0, so 2 pages.
            page = (int)Math.Ceiling((decimal)(Count / PageSize));
            if (Count % PageSize > 0)
            {
                return page + 1;
            }
            else
            {
                return page;
            }
        }
        /// <summary>
        /// 是否查询零库存商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsZero_OnCheckedChange(object sender, RoutedEventArgs e)
        {
            DisPlay();
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageDown_Click(object sender, RoutedEventArgs e)
        {
            // Steps back one page; on page 1 nothing happens.
            if (Convert.ToInt16(labPage.Tag) > 1)
            {
                MySQL msql = new MySQL();
                labPage.Tag = Convert.ToInt16(labPage.Tag) - 1;
                // Only the part before the slash changes; the total after it, including the slash,
                // is kept.
                labPage.Text = labPage.Tag.ToString() + labPage.Text.Substring(labPage.Text.IndexOf('/'));


                dataGrid1.ItemsSource = null;
                ObservableCollection<JXC_Good_BaseInfo> dt = msql.GetModelGood(Convert.ToInt16(labPage.Tag) - 1,
                    Convert.ToBoolean(IsZero.IsChecked), Convert.ToInt16(lab_CurrFL.Tag),
                    txt_QueryGood.Text.TrimEnd(), txt_Style.Text, txt_Factory.Text, 20);
                dataGrid1.ItemsSource = dt;
            }

        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageUp_Click(object sender, RoutedEventArgs e)
        {
            // Advances one page while the current page is below the total parsed from the label
            // text.
            if (labPage.Text.Contains('/'))
            {
                try
                {
                    int pageCount = Convert.ToInt16(labPage.Tag);
                    int pageAll = Convert.ToInt16(labPage.Tag);
                    // The total is read back from the label text, not recomputed, so it reflects
                    // the count from the last DisPlay call.
                    string all = labPage.Text.Substring(labPage.Text.IndexOf('/') + 1);
                    pageAll = Convert.ToInt16(all);
                    if (pageCount < pageAll)
                    {
                        MySQL msql = new MySQL();
                        labPage.Tag = Convert.ToInt16(labPage.Tag) + 1;
                        labPage.Text = labPage.Tag.ToString() + labPage.Text.Substring(labPage.Text.IndexOf('/'));

                        dataGrid1.ItemsSource = null;
                        ObservableCollection<JXC_Good_BaseInfo> dt = msql.GetModelGood(Convert.ToInt16(labPage.Tag) - 1,
                            Convert.ToBoolean(IsZero.IsChecked), Convert.ToInt16(lab_CurrFL.Tag),
                            txt_QueryGood.Text.TrimEnd(), txt_Style.Text, txt_Factory.Text, 20);
                        dataGrid1.ItemsSource = dt;
                    }
                }
                catch { }
            }

        }

        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            DisPlay();
        }

        private void btnBuyPriceHis_Click(object sender, RoutedEventArgs e)
        {
            JXC_Good_BaseInfo good = dataGrid1.SelectedItem as JXC_Good_BaseInfo;
            if (good == null) return;
            // Opens the history window for the selected good as a modal dialog with mode 1; the
            // sale button below passes 2. Without a selected row nothing opens.
            WinPriceHis win = new WinPriceHis(good, 1);
            win.Owner = this.Parent as MainWindow;
            win.ShowDialog();
        }

        private void btnSalePriceHis_Click(object sender, RoutedEventArgs e)
        {
            JXC_Good_BaseInfo good = dataGrid1.SelectedItem as JXC_Good_BaseInfo;
            if (good == null) return;
            WinPriceHis win = new WinPriceHis(good, 2);
            win.Owner = this.Parent as MainWindow;
            win.ShowDialog();
        }

        private void btnPurchase_Click(object sender, RoutedEventArgs e)
        {
            JXC_Good_BaseInfo good = dataGrid1.SelectedItem as JXC_Good_BaseInfo;
            if (good == null)
            {
                MessageBox.Show("请先选择数据");
            }
            else
            {

                // Unlike the history windows, the purchase window opens non-modally and receives
                // the main window, and a missing selection produces a message instead of silence.
                WinPurchase win = new WinPurchase(good, WM);
                win.Show();
            }
        }

        private void txt_QueryGood_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            TextBox temp = sender as TextBox;
            // Pressing Enter in any of the three filter boxes runs the same full refresh as the
            // query button.
            if (e.Key == System.Windows.Input.Key.Return)
            {
                DisPlay();
            }
        }

        private void txt_Style_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            TextBox temp = sender as TextBox;
            if (e.Key == System.Windows.Input.Key.Return)
            {
                DisPlay();
            }
        }

        private void txt_Factory_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            TextBox temp = sender as TextBox;
            if (e.Key == System.Windows.Input.Key.Return)
            {
                DisPlay();
            }
        }
    }
}
