/*
 * Shows a paged, filterable list of short-supply records: a date range, one search text and a
 * report state select which records are fetched through `my`. Window_Loaded sets default filters
 * and runs the first query. The query button, the page-size combo and the pager all lead to
 * pager_PagerIndexChanged, which has LoadDate fill the shared `list` field and the pager total,
 * then binds the grid to that list. Delete and clear ask for confirmation through ShowError's
 * modal dialog and re-query when the data call reports success.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Entity;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinLookPurchasePlan.xaml 的交互逻辑
    /// </summary>
    public partial class WinLookPurchasePlan : Window
    {
        /// <summary>
        /// Main window given to the constructor; ShowError's banner branch writes its message
        /// controls.
        /// </summary>
        MainWindow WM;
        MySQL my = new MySQL();
        /// <summary>
        /// 采购计划
        /// </summary>
        /// <param name="wm">主窗口</param>
        public WinLookPurchasePlan(MainWindow wm)
        {
            InitializeComponent();
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.WM = wm;

        }

        /// <summary>
        /// 界面加载时初始化查询条件
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Default range is the whole current day: at 14:30 the start becomes 00:00:00 and the
            // end 23:59:59 of the same date.
            this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", DateTime.Now));
            this.dtpEndDate.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            // Keys become the state filter through SelectedValuePath "Key": -1 for all, 0 for not
            // reported, 1 for reported.
            List<object> list = new List<object>()
            {
                new KeyValuePair<int, string>(-1,"全部"),
                new KeyValuePair<int, string>(0,"未上报"),
                new KeyValuePair<int, string>( 1,"已上报")
            };
            this.cmbState.ItemsSource = list;
            cmbState.SelectedValuePath = "Key";
            cmbState.DisplayMemberPath = "Value";
            cmbState.SelectedIndex = 0;
            // SelectedValuePath is "Value", so the displayed string such as "15" is the page size
            // and the integer keys are never used.
            List<object> data = new List<object>()
            {
                new KeyValuePair<int,string>(1,"10"),
                new KeyValuePair<int,string>(2,"15"),
                new KeyValuePair<int,string>(3,"20"),
                new KeyValuePair<int,string>(4,"50"),
            };
            cmbCount.ItemsSource = data;
            cmbCount.SelectedValuePath = "Value";
            cmbCount.DisplayMemberPath = "Value";
            cmbCount.SelectedIndex = 0;
            // Runs the first query once the defaults above are in place.
            btnQuery_Click(null, null);
        }

        /// <summary>
        /// 退出按钮，隐藏信息
        /// </summary>
        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            // Hides instead of closing, so the instance and its filter values stay available.
            this.Visibility = System.Windows.Visibility.Hidden;
        }
        /// <summary>
        /// Filled by LoadDate and bound to the grid by pager_PagerIndexChanged.
        /// </summary>
        ObservableCollection<jxc_good_ShortSupply> list;
        /// <summary>
        /// 查询数据
        /// </summary>
        public void LoadDate()
        {
            string startTime = this.dtpStartDate.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
            string endTime = this.dtpEndDate.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
            // Choosing "20" in the combo gives a page size of 20.
            int count = this.cmbCount.SelectedValue.ToSafeInt();
            int PageCount;
            // The same search text is passed for all five text parameters. The current
            // pager.PageIndex and the page size pick the page, and the total comes back through
            // PageCount.
            list = my.SelectShortSupplyInfo(startTime, endTime, txtGoodInfo.Text, txtGoodInfo.Text, txtGoodInfo.Text, txtGoodInfo.Text, txtGoodInfo.Text, cmbState.SelectedValue.ToSafeInt(), pager.PageIndex, count, out PageCount);
            this.pager.TotalCount = PageCount;
            GetGood.Content = PageCount;
        }


        /// <summary>
        /// 查询按钮点击,重新加载数据
        /// </summary>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            // Shares the page-change path and leaves pager.PageIndex unchanged.
            pager_PagerIndexChanged(null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void pager_PagerIndexChanged(object sender, EventArgs e)
        {
            // LoadDate runs first so LoadSplitPage works from the new TotalCount and the grid
            // binds to the freshly fetched list.
            LoadDate();
            this.pager.LoadSplitPage();
            dgvShortSupply.ItemsSource = list;
        }
        /// <summary>
        /// 每页显示的数量
        /// </summary>
        private void cmbCount_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            pager_PagerIndexChanged(null, null);
        }
        /// <summary>
        /// 删除选中行
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Holds the collection that was bound before any re-query below.
            var lst = dgvShortSupply.ItemsSource as ObservableCollection<jxc_good_ShortSupply>;
            var selMass = dgvShortSupply.SelectedItem as jxc_good_ShortSupply;
            // This prompt also goes through the confirmation dialog, and its result is ignored.
            if (selMass == null)
            {
                ShowError("请先选择数据行!", true);
            }
            if (selMass != null)
            {
                bool s = ShowError("是否要删除选中的数据?", true);
                if (s)
                {
                    // Deletes by GoodCode and refreshes only when the call returns true.
                    if (my.DeleteShortSupply(selMass.GoodCode))
                    {
                        btnQuery_Click(null, null);
                    }
                }
                // Renumbers RowNum from 1 across the collection captured above.
                for (int i = 0; i < lst.Count; i++)
                {
                    lst[i].RowNum = i + 1;
                }
            }
        }

        /// <summary>
        /// 清空按钮
        /// </summary>
        private void btnEmpty_Click(object sender, RoutedEventArgs e)
        {
            var lst = dgvShortSupply.ItemsSource as ObservableCollection<jxc_good_ShortSupply>;
            // Only a true result from the dialog lets the clear call run.
            bool s = ShowError("是否清空所有已上报未上报计划，清空后无法找回，是否继续?", true);
            if (s)
            {
                if (my.EmptyShortSupply())
                {
                    btnQuery_Click(null, null);
                }
            }
            for (int i = 0; i < lst.Count; i++)
            {
                lst[i].RowNum = i + 1;
            }

        }

        /// <summary>
        /// With IsWindown true, shows a modal ErrorMsgBox and returns whether its ShowDialog result
        /// was true. Otherwise it shows the text in the main window's banner at (10, 0), starts
        /// messageStatus and returns false. Any exception is logged and gives false.
        /// </summary>
        public bool ShowError(string Error, bool IsWindown = false)
        {
            bool r = false;
            try
            {
                if (IsWindown)
                {
                    ErrorMsgBox tipsWin = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                    // ShowDialog returns a nullable bool, and a null result converts to false.
                    r = Convert.ToBoolean(tipsWin.ShowDialog());
                }
                else
                {
                    this.WM.Border_MSG.SetValue(Canvas.LeftProperty, 10.0);
                    this.WM.Border_MSG.SetValue(Canvas.TopProperty, 0.0);
                    this.WM.messageStatus.Begin();
                    this.WM.Border_MSG.Visibility = Visibility.Visible;
                    this.WM.labDisError.Content = Error;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return r;
        }
        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the borderless area drag the window while the left button is held.
            this.DragMove();
        }

    }
}
