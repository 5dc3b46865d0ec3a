/*
 * Shows the sales records for a chosen date range, filtered by the good-code and batch-number text
 * boxes, one page at a time through the pager control. Loading the page, clicking Query and
 * changing page all run pager_PagerIndexChanged, which fetches rows and the total count from
 * MySQL, rebuilds the pager and rebinds the grid. Selecting a grid row makes a second lookup and
 * shows that batch's two stock quantities.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using System.Collections.ObjectModel;
/******************************************
* 功能：
*   查询当前销售清单
* ****************************************/

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageQuerySaleList.xaml 的交互逻辑
    /// </summary>
    public partial class PageQuerySaleList : Page
    {
        MySQL my= new MySQL();
        /// <summary>
        /// Holds the rows of the current page between LoadPageData fetching them and
        /// pager_PagerIndexChanged binding them to the grid.
        /// </summary>
        ObservableCollection<JXC_Trd_SaleList> listSalelists;

        public PageQuerySaleList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Both pickers start on today, so the first load lists only today's sales.
            dtpStartTime.SelectedDate = DateTime.Now;
            dtpEndTime.SelectedDate = DateTime.Now;
            pager_PagerIndexChanged(null,null);
        }

        /// <summary>
        /// 加载分页数据
        /// </summary>
        private void LoadPageData()
        {
            // Unbinding first clears the grid's selection, which raises dgvList_SelectionChanged
            // with no row; that handler returns early in this case.
            dgvList.ItemsSource = null;
            int count;
            // A missing date falls back to today; the range runs from 00:00:01 on the start day to
            // 23:59:59 on the end day, so picking the same day D in both covers that whole day D.
            DateTime startTime = (dtpStartTime.SelectedDate ?? DateTime.Now).ToString("yyyy-MM-dd 00:00:01").ToSafeDateTime();
            DateTime endTime = (dtpEndTime.SelectedDate ?? DateTime.Now).ToString("yyyy-MM-dd 23:59:59").ToSafeDateTime();
            listSalelists = my.GetHisSaleList(startTime, endTime, txtGoodCode.Text,txtBatchNo.Text,pager.PageIndex,pager.PageSize,out count);
            // The total must be set here, before pager.LoadSplitPage runs in the caller, so the
            // pager is rebuilt from this query's count.
            pager.TotalCount = count;
        }

        /// <summary>
        /// 页数改变后发生 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pager_PagerIndexChanged(object sender, EventArgs e)
        {
            LoadPageData();
            pager.LoadSplitPage();
            dgvList.ItemsSource = listSalelists;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            // A new filter may match fewer pages than the current index, so the query always
            // restarts from page 1.
            pager.PageIndex = 1;
            pager_PagerIndexChanged(null,null);
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            // Only the filters are reset; the grid keeps its rows until Query is clicked again.
            pager.PageIndex = 1;
            dtpStartTime.SelectedDate = DateTime.Now;
            dtpEndTime.SelectedDate = DateTime.Now;
            txtGoodCode.Text = "";
            txtBatchNo.Text = "";
        }

        /// <summary>
        /// 选择一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            JXC_Trd_SaleList row = dgvList.SelectedItem as JXC_Trd_SaleList;
            if (row == null)
                return;
            JXC_Good_Batch batchInfo= my.GetBoodBatch(row?.GoodCode, row?.BatchNo);

            // Shows "StkQty - RetailsStkQty"; when no batch is found both values are empty and the
            // box reads " - ".
            txtBatchQty.Text =$"{batchInfo?.StkQty} - {batchInfo?.RetailsStkQty}";
        }

        #region CommandBinding
        private void CommandBinding_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // The bound command is always enabled, whatever the page state.
            e.CanExecute = true;
        }
        #endregion


    }
}
