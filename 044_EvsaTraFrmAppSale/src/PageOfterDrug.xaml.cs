/*
 * Shows a paged grid of goods filtered by category, keyword, style, factory and a stock checkbox,
 * and adds a keyword search popup for picking a single good. Every refresh runs LoadPageData,
 * which fills the shared list field and the pager's total, then pager.LoadSplitPage, and only then
 * binds list to the grid. The search popup lives inside masklayer. GoodsQuery opens it,
 * AddGood_Click copies the chosen record into txtGoodInfo, and ButClose_Click hides it again.
 * Errors go either to the main window's message banner or to a modal dialog. The purchase buttons
 * open windows owned by the main window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    public partial class PageOfterDrug : Page
    {
        /// <summary>
        /// Data access object shared by both the paged grid query and the popup search.
        /// </summary>
        MySQL my = new MySQL();
        public PageOfterDrug(MainWindow _MW)
        {
            WM = _MW;
            InitializeComponent();
        }
        /// <summary>
        /// Main window passed in by the constructor; it supplies the error banner controls and owns
        /// the purchase windows.
        /// </summary>
        private MainWindow WM;
        private int stkqty = 0;
        /// <summary>
        /// Current page of results; LoadPageData overwrites it and pager_PagerIndexChanged binds it
        /// to the grid.
        /// </summary>
        private ObservableCollection<JXC_Good_BaseInfo> list;
        

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            List<object> goodtype = new List<object>()
            {
                new KeyValueMod<int, string>(-1, "所有分类"),
                new KeyValueMod<int, string>(0, "药品"),
                new KeyValueMod<int, string>(1, "器械"),
                new KeyValueMod<int, string>(2, "化妆品"),
                new KeyValueMod<int, string>(3, "保健品"),
                new KeyValueMod<int, string>(4, "食品"),
                new KeyValueMod<int, string>(5, "中药饮片"),
                new KeyValueMod<int, string>(6, "中药材"),
                new KeyValueMod<int, string>(7, "诊疗项目"),
                new KeyValueMod<int, string>(9, "其它")
            };
            cmbGoodType.ItemsSource = goodtype;
            cmbGoodType.SelectedValuePath = "key";
            cmbGoodType.DisplayMemberPath = "Value";
            cmbGoodType.SelectedIndex = 0;

            List<object> count = new List<object>()
            {
                new KeyValueMod<int, string>(1, "10"),
                new KeyValueMod<int, string>(2, "15"),
                new KeyValueMod<int, string>(3, "20"),
                new KeyValueMod<int, string>(4, "50"),
            };
            cmbCount.ItemsSource = count;
            // Value is used as both path and display, so SelectedValue is the text itself;
            // LoadPageData turns "15" into a page size of 15 through ToSafeInt.
            cmbCount.SelectedValuePath = "Value";
            cmbCount.DisplayMemberPath = "Value";
            cmbCount.SelectedIndex = 0;

            // Column 13 of the grid is shown only when the global IsDisplayCost setting is on.
            if (GlobalSale.GetInstance().IsDisplayCost)
            {
                dgv_OftenDrug.Columns[13].Visibility = Visibility.Visible; 
            }
            else
            {
                dgv_OftenDrug.Columns[13].Visibility = Visibility.Collapsed;
            }

            // Runs the first query as soon as the page has loaded.
            btnQuery_Click(null, null);
        }
        private void LoadPageData()
        {
            // The stock checkbox is written both to the global QuerySaleMode and to stkqty, as 1
            // when checked and 0 otherwise.
            GlobalSale.GetInstance().QuerySaleMode = chkStkQty.IsChecked == true ? 1 : 0;
            this.stkqty = chkStkQty.IsChecked == true ? 1 : 0;
            int pagesize = StringExt.ToSafeInt(cmbCount.SelectedValue);
            // The single search box text is passed as three separate arguments. The query also
            // returns the total match count through datacount, for the pager and label.
            list = my.GetGoodBaseInfoOftenDrug(StringExt.ToSafeInt(cmbGoodType.SelectedValue), txtGoodInfo.Text, txtGoodInfo.Text, txtGoodInfo.Text, txtStyle.Text, txtFactory.Text, stkqty, pager.PageIndex, pagesize, out int datacount);
            // TotalCount must be set before pager.LoadSplitPage runs, so the pager's page split
            // uses this query's count.
            pager.TotalCount = datacount;
            GetGood.Content = datacount;
        }


        //查询
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            // Reuses the paging handler, which queries at the pager's current PageIndex; that
            // index is not reset here.
            pager_PagerIndexChanged(null, null);
        }
        //分页
        private void pager_PagerIndexChanged(object sender, EventArgs e)
        {
            LoadPageData();
            pager.LoadSplitPage();
            dgv_OftenDrug.ItemsSource = list;
        }
        private void cmbCount_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            pager_PagerIndexChanged(null, null);
        }


        #region 选择常用药

        //商品搜索
        private void txtGoodInfo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                txtGoodCode.Text = txtGoodInfo.Text.TrimEnd();//赋予编辑内容
                GoodsQuery(txtGoodInfo.Text.TrimEnd());
            }
            catch (Exception err) { ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", err, true); }
        }
        //商品查询公共方法
        private void GoodsQuery(string keyword = "")
        {
            try
            {
                ObservableCollection<JXC_Good_BaseInfo> mod = new ObservableCollection<JXC_Good_BaseInfo>();
                // The keyword is wrapped in percent signs before the lookup, for example "amox"
                // becomes "%amox%".
                mod = my.GetListGood("%" + keyword + "%");
                if (mod.Count > 0)
                {
                    search_panl.Visibility = Visibility.Visible;
                    masklayer.Visibility = Visibility.Visible;
                    GetGoodCount.Content = mod.Count.ToString();
                    // Clearing the box here is why the callers copy its text into txtGoodCode
                    // before calling.
                    txtGoodInfo.Text = "";
                    // Setting ItemsSource to null first makes the list rebind even when the
                    // previous source was equal.
                    QueryGood.ItemsSource = null;
                    QueryGood.ItemsSource = mod;
                    // Focusing the list and selecting row 0 lets Enter in QueryGood_KeyDown pick
                    // the first match straight away.
                    QueryGood.Focus();
                    QueryGood.SelectedIndex = 0;
                }
                else
                {
                    ShowError("未匹配到任何商品！");
                    return;
                }
            }
            catch (Exception err) { ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "查询商品", err); }
        }
        /// <summary>
        /// Returns the dialog result only in window mode. Convert.ToBoolean turns a null result
        /// into false, and banner mode always returns false.
        /// </summary>
        public bool ShowError(string Error, bool IsWindown = false)
        {
            bool b = false;
            try
            {
                if (IsWindown)
                {
                    ErrorMsgBox win = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                    bool? IsCallBackC = win.ShowDialog();
                    b = Convert.ToBoolean(IsCallBackC);
                }
                else
                {
                    // Banner mode pins the main window's message border to canvas position (10,
                    // 0), starts its storyboard, then shows the text.
                    WM.Border_MSG.SetValue(Canvas.LeftProperty, (double)10);
                    WM.Border_MSG.SetValue(Canvas.TopProperty, (double)(0));
                    WM.messageStatus.Begin();//用故事板进行提示
                    WM.Border_MSG.Visibility = Visibility.Visible;
                    WM.labDisError.Content = Error;
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", err,false);//打印报错问题
            }
            return b;
        }

         


        //商品查询 快捷键
        private void txtGoodInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e?.Key == Key.Return)//查询、打开查询列表
            {
                try
                {
                    txtGoodCode.Text = txtGoodInfo.Text.TrimEnd();//赋予编辑内容
                    // Enter searches with the text trimmed at both ends, while the click handler
                    // trims only the end.
                    GoodsQuery(txtGoodInfo.Text.Trim());
                }
                catch (Exception err) { ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", err, true); }
            }
        }

        //查询
        private void txtGoodInfo_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                txtGoodCode.Text = txtGoodInfo.Text.TrimEnd();
                GoodsQuery(txtGoodInfo.Text.Trim());
            }
            catch (Exception err) { ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", err, true); }
        }

        //查询列表双击 确定选中该商品
        private void QueryGood_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddGood_Click(null, null);
        }

        //确定选中该商品
        private void AddGood_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Does nothing when no row is selected or the selection is not a goods record.
                if (!(QueryGood.SelectedItem is JXC_Good_BaseInfo mod)) return;  
                                                                                 //将查询选中的内容赋值给编辑框
                txtGoodInfo.Text = mod.GoodName;
                // The full record is kept in Tag, so code reading txtGoodInfo afterwards can get
                // more than the displayed name.
                txtGoodInfo.Tag = mod;
                ButClose_Click(null, null);
            }
            catch (Exception err) { ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", err); }
        }

        //隐藏弹出窗口
        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (masklayer.Children != null)
                {
                    // Collapses every visible Grid inside the mask, which includes the search
                    // panel that GoodsQuery made visible.
                    for (int i = 0; i < masklayer.Children.Count; i++)
                    {
                        if (masklayer.Children[i] is Grid && masklayer.Children[i].Visibility == Visibility.Visible)
                        {
                            masklayer.Children[i].Visibility = Visibility.Collapsed;
                        }
                    }
                }
               
            }
            catch (Exception err)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", err);
            }
            finally { masklayer.Visibility = Visibility.Collapsed; }
        }

        //查询窗体的快捷键
        private void QueryGood_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.Key == Key.Return)  //回车键.确定商品
                {
                    AddGood_Click(null, null);
                }
                if (e.Key == Key.Escape)//隐藏窗体
                {
                    ButClose_Click(null, null);
                    // After Escape, focus returns to the code box so the user can edit and search
                    // again.
                    txtGoodCode.Focus();
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", err);
            }

        }
        //回车查询商品
        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {

                GoodsQuery(txtGoodCode.Text.Trim());
                // Focus moves to the results list even when nothing matched and the popup stayed
                // hidden.
                QueryGood.Focus();
            }

        }

        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {

        }
        #endregion

        //采购
        private void btnPurchase_Click(object sender, RoutedEventArgs e)
        {
            JXC_Good_BaseInfo mod = dgv_OftenDrug.SelectedItem as JXC_Good_BaseInfo;
            // A purchase needs a grid row to be selected first; otherwise a modal error dialog is
            // shown.
            if (mod == null)
            {
                ShowError("请先选择数据", true);
            }
            else
            {
                // The purchase window is non-modal and owned by the main window, so this page
                // stays usable while it is open.
                WinPurchase win = new WinPurchase(mod, WM);
                win.Owner = WM;
                win.Show();
            }
        }

        //查看采购单
        private void btnLookPurchasePlan_Click(object sender, RoutedEventArgs e)
        {
            WinLookPurchasePlan win = new WinLookPurchasePlan(WM);
            win.Owner = WM;
            win.Show();
        }
    }
}
