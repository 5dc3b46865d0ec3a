/*
 * Lets the user pick one good from a list and hands the choice back to the owning PageYbRtnIn
 * through its GetGoodInfo method. The two-argument constructor fills the list, selects the first
 * entry and keeps a reference to the owner; the parameterless one sets no owner, so confirming or
 * closing there would have no page to call back. Confirming passes the selected good and hides
 * this page, while closing passes null so the owner can tell a cancel from a choice. Pressing
 * Return in the code box runs a new search through MySQL, reading the owner's NotRetail checkbox,
 * and replaces the list only when the search finds something.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Reflection;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageSaleGood.xaml 的交互逻辑
    /// </summary>
    public partial class PageSaleGood : Page
    {
        #region 全局变量
        /// <summary>
        /// 药品基本信息
        /// </summary>
        public JXC_Good_BaseInfo GoodInfo;
        /// <summary>
        /// 销售页面对象 
        /// </summary>
        private PageYbRtnIn _PageYbRtnIn;
        #endregion
        /// <summary>
        ///  PageSaleGood
        /// </summary>
        public PageSaleGood()
        {
            InitializeComponent();
        }
        /// <summary>
        /// PageSaleGood
        /// </summary>
        /// <param name="ListGoodInfo">药品列表</param>
        /// <param name="PYR"> 销售页面</param>
        public PageSaleGood(ObservableCollection<JXC_Good_BaseInfo> ListGoodInfo, PageYbRtnIn PYR)
        {
            InitializeComponent();
            QueryGood.ItemsSource = null;
            QueryGood.ItemsSource = ListGoodInfo;
            // Preselecting the first row lets Return confirm it at once, since the list also takes
            // focus.
            if (ListGoodInfo.Count > 0)
            {
                QueryGood.SelectedIndex = 0;
            }
            this._PageYbRtnIn = PYR;
            QueryGood.Focus();
        }

        #region ControlMethod
        /// <summary>
        /// 确认按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddGood_Click(object sender, RoutedEventArgs e)
        {
            if (QueryGood != null)
            {
                // Only the first selected item is used; with nothing selected the page stays
                // visible and the owner is not called.
                if (QueryGood.SelectedItems.Count > 0)
                {
                    JXC_Good_BaseInfo temp = QueryGood.SelectedItems[0] as JXC_Good_BaseInfo;
                    if (temp != null)
                    {
                        GoodInfo = temp;
                        _PageYbRtnIn.GetGoodInfo(GoodInfo);
                        // The page is hidden rather than removed, after the owner has received the
                        // good.
                        this.Visibility = Visibility.Hidden;
                    }
                }
            }
        }
        /// <summary>
        /// 回退按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            // Null tells the owner that no good was chosen.
            _PageYbRtnIn.GetGoodInfo(null);
        }
        /// <summary>
        /// 查询列表键盘按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryGood_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and Backspace both act like the close button.
            if (e.Key == Key.Return)//若为回车，则确认选中的药品
            {
                AddGood_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                btnClose_Click(null, null);
            }
            else if (e.Key == Key.Back)
            {
                btnClose_Click(null, null);
            }
        }
        /// <summary>
        /// 查询列表双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryGood_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddGood_Click(null, null);
        }
        /// <summary>
        /// 药品编码查询文本框按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)//若为回车，则查询药品
                {
                    MySQL my = new MySQL();

                    // IsChecked is a nullable bool; an unset checkbox boxes to null, which
                    // Convert.ToBoolean turns into false.
                    bool isYbRtnInNotRetail = Convert.ToBoolean(_PageYbRtnIn.NotRetail.IsChecked);

                    ObservableCollection<JXC_Good_BaseInfo> ListGoodInfo = new ObservableCollection<JXC_Good_BaseInfo>();

                    if (isYbRtnInNotRetail== true)
                    {
                        // Trailing spaces are trimmed and the text is wrapped in %, the SQL LIKE
                        // wildcard, so typing "abc " searches "%abc%" and matches codes containing
                        // abc.
                        ListGoodInfo = my.GetModelYbRtnInGood("%" + txtGoodCode.Text.TrimEnd() + "%",  isYbRtnInNotRetail );
                    }
                    else 
                    {
                        ListGoodInfo = my.GetModelYbRtnInGood("%" + txtGoodCode.Text.TrimEnd() + "%",  isYbRtnInNotRetail);
                    }
                    // An empty result leaves the previous list and selection on screen unchanged.
                    if (ListGoodInfo.Count > 0)
                    {
                        QueryGood.ItemsSource = null;
                        QueryGood.ItemsSource = ListGoodInfo;
                        if (ListGoodInfo.Count > 0)
                        {
                            QueryGood.SelectedIndex = 0;
                        }
                        QueryGood.Focus();
                    }


                }
            }
            catch (Exception error)
            {
                // A failed search is only logged; the key press otherwise has no effect and
                // nothing reaches the user.
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "", error, false);
            }
        }  
        #endregion

    }
}
