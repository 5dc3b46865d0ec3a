/*
 * A paging bar for WPF: it keeps the current page, total item count, page size and derived page
 * count, and raises PageChanged so the host can load the matching page. The values live in private
 * fields and are copied into dependency properties with SetValue. The PageIndex and TotalCount
 * property callbacks then raise PropertyChanged for the two navigation flags. The navigation
 * buttons, the go-to box and the Enter key all pass through the PageIndex setter. Choosing a page
 * size resets to page 1 and raises PageChanged directly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace EvsaTra.Elralor.Manager.WpfLib.ucs
{
    /// <summary>
    /// Pager.xaml 的交互逻辑
    /// </summary>
    public partial class Pager : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Default is 1; whenever SetValue changes it, the callback refreshes the navigation-enable
        /// flags.
        /// </summary>
        public static readonly DependencyProperty PageIndexProperty = DependencyProperty.Register("PageIndex"
            , typeof(int), typeof(Pager), new UIPropertyMetadata(1, (sender, e) =>
            {
                var pager = sender as Pager;
                pager.ChangeNavigationButtonState();
            }));
        public static readonly DependencyProperty TotalCountProperty = DependencyProperty.Register("TotalCount"
            , typeof(int), typeof(Pager), new UIPropertyMetadata(0, (sender, e) =>
            {
                var pager = sender as Pager;
                if (pager == null) return;
                pager.ChangeNavigationButtonState();
            }));
        /// <summary>
        /// Has no change callback, so a new page count alone does not refresh the navigation flags.
        /// </summary>
        public static readonly DependencyProperty PageCountProperty = DependencyProperty.Register("PageCount"
            , typeof(int), typeof(Pager), new UIPropertyMetadata(1));

        /// <summary>
        /// The getters read these fields, not the dependency properties, so these fields hold the
        /// values the rest of the class uses.
        /// </summary>
        int _PageIndex = 1;

        int _TotalCount = 0;

        int _PageCount = 1;

        public Pager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised from the PageIndex setter and after a page-size change, with the page index as it
        /// stands after clamping.
        /// </summary>
        public event PageChangedRouteEventHandler PageChanged;

        public int PageIndex
        {
            get { return _PageIndex; }
            set
            {
                // With PageSize 0 ("all"), setting the same index still falls through, so
                // assigning 1 again re-raises PageChanged.
                if (_PageIndex == value && this.PageSize != 0) return;// 仅在PageSize变化的情况下，不判断一直写为1也是为了保证PageIndex始终是1时能触发PageChanged事件，供调用则加载分页数据
                // Values above the page count are clamped, e.g. PageCount 5 and value 8 store and
                // report 5.
                if (value > this.PageCount)
                {
                    _PageIndex = this.PageCount;
                }
                else
                {
                    _PageIndex = value;
                }

                // SetValue fires the PageIndexProperty callback, which republishes
                // CanGoFirstOrPrev and CanGoLastOrNext before PageChanged is raised.
                this.SetValue(PageIndexProperty, _PageIndex);
                this.OnPageChanged(new PageChangedEventArgs(_PageIndex));
            }
        }

        public int PageSize { get; private set; }

        public int TotalCount
        {
            get { return this._TotalCount; }
            set
            {
                if (value < 0)
                {
                    this._TotalCount = 0;
                }
                else
                {
                    this._TotalCount = value;
                }
                // A PageSize of 0 means every item is on one page, and it also keeps the division
                // below from dividing by zero.
                if (this._TotalCount == 0 || this.PageSize == 0)
                {
                    this.PageCount = 1;
                }
                else
                {
                    // Ceiling division: 25 items at size 10 gives 25 % 10 = 5 > 0, so 2 + 1 = 3
                    // pages; 20 items gives exactly 2.
                    this.PageCount = this._TotalCount % this.PageSize > 0 ? this._TotalCount / this.PageSize + 1 : this._TotalCount / this.PageSize;
                }

                // Setting TotalCount does not move PageIndex or raise PageChanged; only the page
                // count and the navigation flags are updated.
                this.SetValue(TotalCountProperty, _TotalCount);
            }
        }

        public int PageCount
        {
            get { return _PageCount; }
            private set
            {
                // A page count of zero becomes 1, so the clamp in the PageIndex setter never
                // targets page 0.
                if (value == 0)
                {
                    _PageCount = 1;
                }
                else
                {
                    _PageCount = value;
                }

                this.SetValue(PageCountProperty, _PageCount);
            }
        }

        public bool CanGoFirstOrPrev { get { if (this.PageIndex <= 1) return false; return true; } }

        public bool CanGoLastOrNext { get { if (this.PageIndex >= this.PageCount) return false; return true; } }

        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            this.PageIndex = 1;
        }

        private void btnPrev_Click(object sender, RoutedEventArgs e)
        {
            // Goes through the setter, so the clamp and the PageChanged event apply here too.
            this.PageIndex -= 1;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            this.PageIndex += 1;
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            this.PageIndex = this.PageCount;
        }

        private void btnGoTo_Click(object sender, RoutedEventArgs e)
        {
            // The TextChanged handler keeps this text between 1 and PageCount before it is read
            // here.
            this.PageIndex = Convert.ToInt32(this.txtPageIndex.Text);
        }

        private void ChangeNavigationButtonState()
        {
            NotifyPropertyChanged("CanGoFirstOrPrev");
            NotifyPropertyChanged("CanGoLastOrNext");
        }

        protected void OnPageChanged(PageChangedEventArgs arg)
        {
            if (PageChanged != null) PageChanged(this, arg);
        }

        #region INotifyPropertyChanged Members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Detached while Text is changed below, so that change cannot re-enter this handler;
            // it is reattached afterward.
            this.cmbPageSize.SelectionChanged-=new SelectionChangedEventHandler(ComboBox_SelectionChanged);
            ComboBoxItem item=this.cmbPageSize.SelectedValue as ComboBoxItem;
            string size = item?.Content?.ToString();
            // With no selection or an item without content, the size falls back to 10.
            if (size == null) size = "10";
            if (size == "全部")
            {
                this.PageSize = 0;
                this.cmbPageSize.Text = "全部";
            }
            else
            {
                int tempSize;
                // An item that does not parse leaves tempSize at 0, which behaves like "all".
                int.TryParse(size, out tempSize);
                this.PageSize = tempSize;
            }
            this.cmbPageSize.SelectionChanged += new SelectionChangedEventHandler(ComboBox_SelectionChanged);
            // Writes the field directly, skipping the setter's equality check and clamp, then
            // raises PageChanged itself. PageCount keeps its old value until TotalCount is set
            // again.
            _PageIndex = 1;
            this.OnPageChanged(new PageChangedEventArgs(_PageIndex));
            this.ChangeNavigationButtonState();
        }

        private void TxtPageIndex_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            //键盘数字0-9，Backspace，keypad数字0-9，Left，Right
            if (!((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)
                || e.Key == Key.Back || e.Key == Key.Left || e.Key == Key.Right))
            {
                e.Handled = true;
            }

            // While any modifier key is held, every key is blocked, so Shift+1 cannot type a
            // symbol.
            if (e.KeyboardDevice.Modifiers != 0) e.Handled = true;
        }

        private void TxtPageIndex_TextChanged(object sender, TextChangedEventArgs e)
        {
            int pageIndex;
            // Empty or non-numeric text leaves pageIndex at 0, which is then handled by the branch
            // that writes "1".
            int.TryParse(this.txtPageIndex.Text, out pageIndex);
            // Text at or above the page count is rewritten to PageCount and selected. The handler
            // is detached first so that writing Text does not recurse.
            if (pageIndex >= this.PageCount)
            {
                this.txtPageIndex.TextChanged-=new TextChangedEventHandler(TxtPageIndex_TextChanged);
                this.txtPageIndex.Text = this.PageCount.ToString();
                this.txtPageIndex.SelectionLength = this.txtPageIndex.Text.Length;
                this.txtPageIndex.TextChanged += new TextChangedEventHandler(TxtPageIndex_TextChanged);
            }
            else if (pageIndex == 0)
            {
                this.txtPageIndex.TextChanged-=new TextChangedEventHandler(TxtPageIndex_TextChanged);
                this.txtPageIndex.Text = "1";
                this.txtPageIndex.SelectionLength = this.txtPageIndex.Text.Length;
                this.txtPageIndex.TextChanged += new TextChangedEventHandler(TxtPageIndex_TextChanged);
            }
        }

        private void TxtPageIndex_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter raises btnGoTo's Click, so it follows the same path as pressing the
                // button.
                this.btnGoTo.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            }
        }
    }

    /// <summary>
    /// Carries the old and new page indexes and a flag that a listener can set to ask for the
    /// change to be cancelled.
    /// </summary>
    public class PageChangingEventArgs : System.Windows.RoutedEventArgs
    {
        public int OldPageIndex { get; private set; }
        public int NewPageIndex { get; private set; }
        public bool IsCancel { get; set; }

        public PageChangingEventArgs(int oldIndex, int newIndex) { this.OldPageIndex = oldIndex; this.NewPageIndex = newIndex; }
    }

    /// <summary>
    /// Payload for PageChanged: the page index as stored after clamping.
    /// </summary>
    public class PageChangedEventArgs : System.Windows.RoutedEventArgs
    {
        public int PageIndex { get; }

        public PageChangedEventArgs(int pageIndex) { this.PageIndex = pageIndex; }
    }
}
