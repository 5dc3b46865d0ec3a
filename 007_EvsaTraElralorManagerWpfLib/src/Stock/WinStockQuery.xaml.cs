/*
 * A stock query window that turns the search form into an SQL-style filter string, fetches paged
 * stock rows from StockService and shows them in two grids. BtnQuery_Click builds the condition
 * from either the keyword box or the advanced panel, stores it in query, sets the pager's total
 * count and calls BindData. BindData and the pager's PageChanged handler reuse that stored
 * condition to fetch one page at a time. The batch and zero-stock checkboxes pick which of four
 * count/list service pairs is used. Goods and suppliers are chosen through the two delegates
 * passed to the constructor.
 */
using DevExpress.Xpf.Grid.TreeList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Common = Evsatra.Base.Utility;
namespace EvsaTra.Elralor.Manager.WpfLib.Stock
{
    /// <summary>
    /// WinStockQuery.xaml 的交互逻辑
    /// </summary>
    public partial class WinStockQuery : Window
    {
        /// <summary>
        /// The two delegates receive the current text of the goods or supplier box and return the
        /// chosen entity, or null when nothing is chosen. The date pickers start as the last month
        /// up to now.
        /// </summary>
        public WinStockQuery(Func<string, JXC_B_Seller> funcSelectSeller, Func<string, Evsatra.Busi.Entity.JXC_Good_BaseInfo> funcSelectGood)
        {
            InitializeComponent();
            dpStartDate.Text = System.DateTime.Now.AddMonths(-1).ToString();
            dpEndDate.Text = System.DateTime.Now.ToString();
            this.funcSelectGood = funcSelectGood;
            this.funcSelectSeller = funcSelectSeller;
        }

        /// <summary>
        /// Called by BtnSelectSupplier_Click; the returned ID is kept in txtSupplier.Tag for the
        /// supplier filter.
        /// </summary>
        private Func<string, JXC_B_Seller> funcSelectSeller;
        private Func<string, JXC_Good_BaseInfo> funcSelectGood;
        bool isQuery = false;
        /// <summary>
        /// Trimmed condition from the last BtnQuery_Click, without a trailing "and". BindData reads
        /// it so that page changes fetch rows for the same search as the row count.
        /// </summary>
        string query = string.Empty;
        StockService bll = new StockService();
        ComboBoxItemService BLLCmbItem = new ComboBoxItemService();
        /// <summary>
        /// Holds the last page fetched by BindData; the grids bind to its first table.
        /// </summary>
        System.Data.DataSet list = new System.Data.DataSet();

        /// <summary>
        /// Combos are bound before the first query, because BtnQuery_Click reads their
        /// SelectedIndex and SelectedValue. The query runs with null arguments, which is safe
        /// because the handler ignores sender and e.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            StyleSet ss = new StyleSet();
            BindComboBox();
            BtnQuery_Click(null, null);
            LoadTotalData();
        }
        private void BindComboBox()
        {
            //药品种类
            BindCmbValue(cmbGoodType, BLLCmbItem.GetGoodType(1));
            // The drug type list depends on the good type, so it reads cmbGoodType.Text right
            // after that combo is bound and uses whatever text it has at that moment.
            BindCmbValue(cmbDrugType, BLLCmbItem.GetDrugType(1, BLLCmbItem.GetGoodTypeValue(cmbGoodType.Text)));
            BindCmbValue(cmbStoreCondition, BLLCmbItem.GetStorageCondition(0));
            BindCmbValue(cmbGoodState, BLLCmbItem.GetGoodStateList());
            BindCmbValue(cmbIsInvalid, BLLCmbItem.GetCmbStatusList());
            BindCmbValue(cmbSpecDrug, BLLCmbItem.GetSpecialDrugType(0));
            BindCmbValue(cmbShelfNumber, BLLCmbItem.GetShelfList(0, null));
            //商品ABC
            BindCmbValue(cmbGoodABC, BLLCmbItem.GetGoodABC(0));
        }
        /// <summary>
        /// Fills the three summary labels from the first row of the totals table. When the table is
        /// null or has no rows, the labels keep their previous text.
        /// </summary>
        private void LoadTotalData()
        {
            DataTable dt = bll.GetTotalData();
            if (dt != null && dt.Rows.Count > 0)
            {
                txtTotalStkQty.Text = string.Format("在库商品数:{0}", dt.Rows[0]["TotalStkQty"]);
                txtTotalAmt.Text = string.Format("零售总金额:{0}", dt.Rows[0]["TotalAmt"]);
                txtTotalCost.Text = string.Format("成本总金额:{0}", dt.Rows[0]["TotalCost"]);
            }
        }
        /// <summary>
        /// Items expose Text and Value, so SelectedValue later yields the Value that BtnQuery_Click
        /// converts with ToSafeInt.
        /// </summary>
        private void BindCmbValue(ComboBox AryCmb, List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> ListCmbItem)
        {
            AryCmb.ItemsSource = ListCmbItem;
            AryCmb.DisplayMemberPath = "Text";
            AryCmb.SelectedValuePath = "Value";
        }

        /// <summary>
        /// Builds a ten-row in-memory table. StkQty and RetailStkQty get strings that the DataTable
        /// converts to decimal; for i = 3 they become 3 and 13.
        /// </summary>
        private System.Data.DataTable LoadTestData()
        {
            DataTable dt = new DataTable("stock");
            dt.Columns.Add(new DataColumn("GoodCode", typeof(string)));
            dt.Columns.Add(new DataColumn("GoodName", typeof(string)));
            dt.Columns.Add(new DataColumn("BatchNo", typeof(string)));
            dt.Columns.Add(new DataColumn("Factory", typeof(string)));
            dt.Columns.Add(new DataColumn("Style", typeof(string)));
            dt.Columns.Add(new DataColumn("Unit", typeof(string)));
            dt.Columns.Add(new DataColumn("ApvNo", typeof(string)));
            dt.Columns.Add(new DataColumn("StkQty", typeof(decimal)));
            dt.Columns.Add(new DataColumn("RetailStkQty", typeof(decimal)));
            dt.Columns.Add(new DataColumn("GoodPicture", typeof(string)));

            for (int i = 0; i < 10; i++)
            {
                DataRow dr = dt.NewRow();
                dr["GoodCode"] = string.Format("10000{0}", i);
                dr["GoodName"] = string.Format("阿莫西林{0}", i);
                dr["BatchNo"] = string.Format("20200202{0}", i);
                dr["Factory"] = string.Format("葵花药业集团(冀州)有限公司{0}", i);
                dr["Style"] = string.Format("12g*{0}袋", i);
                dr["Unit"] = string.Format("盒{0}", i);
                dr["ApvNo"] = string.Format("国药准字Z{0}13021863", i);
                dr["StkQty"] = string.Format("{0}", i);
                dr["RetailStkQty"] = string.Format("1{0}", i);
                dr["GoodPicture"] = "Skin/stock/good_default.png";
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Toggles between the collapsed and expanded search area by comparing the button's own
        /// label. Expanding hides pnlSearchArea1, and BtnQuery_Click treats that as advanced mode.
        /// A label matching neither text leaves everything unchanged.
        /// </summary>
        private void btnPackUp_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null) return;
            if (string.Format("{0}", btn.Content) == "收起∧")
            {
                btn.Content = "高级选项∨";
                gridSearchArea.RowDefinitions[0].Height = new GridLength(50);
                pnlSearchArea1.Visibility = Visibility.Visible;
                pnlSearchArea2.Visibility = Visibility.Collapsed;
            }
            else if (string.Format("{0}", btn.Content) == "高级选项∨")
            {
                btn.Content = "收起∧";
                gridSearchArea.RowDefinitions[0].Height = new GridLength(200);
                pnlSearchArea1.Visibility = Visibility.Collapsed;
                pnlSearchArea2.Visibility = Visibility.Visible;
            }
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove only works while the left button is pressed, which this mouse-down handler
            // ensures.
            this.DragMove();
        }

        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void btnMax_Click(object sender, RoutedEventArgs e)
        {
            // Any state other than Normal, including Minimized, returns to Normal.
            if (this.WindowState == WindowState.Normal)
                this.WindowState = WindowState.Maximized;
            else
                this.WindowState = WindowState.Normal;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void txtKeyWord_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void BtnQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Every new search starts again at the first page.
                page_list.PageIndex = 1;

                //查询条件设置
                string condition = "";
                #region 高级查询
                // A collapsed pnlSearchArea1 means the advanced panel is showing, so its fields
                // are used and the keyword box is ignored.
                if (pnlSearchArea1.Visibility == Visibility.Collapsed)
                {
                    SearchCondition sc = new SearchCondition();
                    // An index of 0, or -1 when nothing is selected, maps to -1. Every -1 below
                    // skips that clause, so the first combo entry never filters.
                    sc.GoodType = cmbGoodType.SelectedIndex > 0 ? (cmbGoodType.SelectedValue).ToSafeInt() : -1;
                    sc.DrugType = cmbDrugType.SelectedIndex > 0 ? (cmbDrugType.SelectedValue).ToSafeInt() : -1;
                    sc.StorageCdtion = cmbStoreCondition.SelectedIndex > 0 ? (cmbStoreCondition.SelectedValue).ToSafeInt() : -1;
                    sc.GoodState = cmbGoodState.SelectedIndex > 0 ? (cmbGoodState.SelectedValue).ToSafeInt() : -1;
                    sc.IsInvalid = cmbIsInvalid.SelectedIndex > 0 ? (cmbIsInvalid.SelectedValue).ToSafeInt() : -1;
                    sc.GoodSpcType = cmbSpecDrug.SelectedIndex > 0 ? (cmbSpecDrug.SelectedValue).ToSafeInt() : -1;
                    sc.ShelfNumber = cmbShelfNumber.SelectedIndex > 0 ? (cmbShelfNumber.SelectedValue).ToSafeInt() : -1;
                    sc.GoodABC = cmbGoodABC.SelectedIndex > 0 ? (cmbGoodABC.SelectedValue).ToSafeInt() : -1;
                    sc.Factory = txtFactory.Text;
                    sc.RegMark = txtRegMark.Text;
                    sc.GoodCode = txtGoodInfo.Text;
                    sc.BatchNo = txtBatchNo.Text;
                    sc.SupplierID = string.IsNullOrEmpty(txtSupplier.Text) ? "" : string.Format("{0}", txtSupplier.Tag);
                    sc.BuyinStartDate = dpStartDate.DisplayDate;
                    sc.BuyinEndDate = dpEndDate.DisplayDate;

                    // Each clause begins with a space and ends with " and", so clauses can be
                    // joined in any combination and the last " and" removed afterwards. Some
                    // columns get quoted values and some don't; for example a DrugType value of 2
                    // gives " DrugType=2 and".
                    condition += (sc.GoodType < 0 ? "" : string.Format(" {0}='{1}' and", "JXC_Good_BaseInfo.GoodType", sc.GoodType));
                    condition += (sc.DrugType < 0 ? "" : string.Format(" {0}={1} and", "DrugType", sc.DrugType));
                    condition += (sc.StorageCdtion < 0 ? "" : string.Format(" {0}={1} and", "StorageCdtion", sc.StorageCdtion));
                    condition += (string.IsNullOrEmpty(sc.Factory) ? "" : string.Format(" {0} like '%{1}%' and", "JXC_Good_BaseInfo.Factory", Common.CommonUtil.InputText(sc.Factory)));
                    condition += (sc.GoodState < 0 ? "" : string.Format(" {0}='{1}' and", "JXC_Good_BaseInfo.State", sc.GoodState));
                    condition += (sc.GoodSpcType < 0 ? "" : string.Format(" {0}='{1}' and", "JXC_Good_BaseInfo.SpecialDrgType", sc.GoodSpcType));
                    condition += (sc.ShelfNumber < 0 ? "" : string.Format(" {0}='{1}' and", "JXC_Good_BaseInfo.ShelfNo", sc.ShelfNumber));
                    condition += (sc.GoodABC < 0 ? "" : string.Format(" {0}='{1}' and", "JXC_Good_BaseInfo.ABCState", sc.GoodABC));
                    condition += (string.IsNullOrEmpty(sc.GoodName) ? "" : string.Format(" {0} like '%{1}%' and", "JXC_Good_BaseInfo.GoodName", Common.CommonUtil.InputText(sc.GoodName)));
                    condition += (string.IsNullOrEmpty(sc.RegMark) ? "" : string.Format(" {0} like '%{1}%' and", "JXC_Good_BaseInfo.RegMarks", Common.CommonUtil.InputText(sc.RegMark)));
                    // Batch mode filters on JXC_Good_Batch columns. The other mode uses the
                    // JXC_Good_BaseInfo equivalents.
                    if (chkQueryByBatch.IsChecked == true)
                    {
                        if (!string.IsNullOrEmpty(sc.GoodCode))
                        {
                            // One search text is matched against several columns inside a single
                            // parenthesised OR group. Codes, article numbers and barcodes use a
                            // prefix match, DoCode and GoodName a contains match, and ApvNo a
                            // suffix match.
                            condition += (string.Format(" ({0} like '{1}%'", "JXC_Good_Batch.GoodCode", Common.CommonUtil.InputText(sc.GoodCode)));
                            condition += (string.Format(" or {0} like '{1}%'", "JXC_Good_BaseInfo.ArticleNumber", Common.CommonUtil.InputText(sc.GoodCode)));
                            condition += (string.Format(" or {0} like '%{1}%'", "DoCode", Common.CommonUtil.InputText(sc.GoodCode)));
                            condition += (string.Format(" or {0} like '%{1}'", "ApvNo", Common.CommonUtil.InputText(sc.GoodCode)));
                            condition += (string.Format(" or {0} like '{1}%'", "GoodBarCode", Common.CommonUtil.InputText(sc.GoodCode)));
                            condition += (string.Format(" or {0} like '%{1}%')   and", "GoodName", Common.CommonUtil.InputText(sc.GoodCode)));
                        }
                        if (!string.IsNullOrEmpty(sc.BatchNo))
                        {
                            condition += (string.Format(" {0} like '%{1}%'  and", "JXC_Good_Batch.BatchNo", Common.CommonUtil.InputText(sc.BatchNo)));
                        }
                        if (!string.IsNullOrEmpty(sc.SupplierID))
                        {
                            // Keeps only batches bought from the chosen supplier for the same
                            // good, through the correlated subquery on GoodCode.
                            condition += (string.Format(" {0} in (select BatchNo from jxc_trd_buylist where GoodCode=JXC_Good_Batch.GoodCode and SupplierID='{1}')  and", "JXC_Good_Batch.BatchNo", Common.CommonUtil.InputText(sc.SupplierID)));
                        }
                        // The valid/invalid filter is applied to batch status only in batch mode.
                        // Index 1 maps to Status 1 and index 2 to Status 0.
                        if (cmbIsInvalid.SelectedIndex == 1)
                        {
                            condition += (string.Format(" {0}= {1}  and", "JXC_Good_Batch.Status", 1));
                        }
                        else if (cmbIsInvalid.SelectedIndex == 2)
                        {
                            condition += (string.Format(" {0}= {1}  and", "JXC_Good_Batch.Status", 0));
                        }
                        // Without the zero-stock option, only rows whose warehouse or retail
                        // quantity is non-zero, positive or negative, are kept.
                        if (chkShowZeroStk.IsChecked != true)
                        {
                            condition += (string.Format(" (JXC_Good_Batch.StkQty > 0 or JXC_Good_Batch.RetailsStkQty > 0 or JXC_Good_Batch.StkQty < 0 or JXC_Good_Batch.RetailsStkQty < 0)   and"));
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(sc.GoodCode))
                        {
                            condition += (string.Format(" ({0} like '{1}%'", "JXC_Good_BaseInfo.GoodCode", Common.CommonUtil.InputText(sc.GoodCode)));
                            condition += (string.Format(" or {0} like '{1}%'", "JXC_Good_BaseInfo.ArticleNumber", Common.CommonUtil.InputText(sc.GoodCode)));
                            condition += (string.Format(" or {0} like '%{1}%'", "DoCode", Common.CommonUtil.InputText(sc.GoodCode)));
                            condition += (string.Format(" or {0} like '%{1}'", "ApvNo", Common.CommonUtil.InputText(sc.GoodCode)));
                            condition += (string.Format(" or {0} like '{1}%'", "GoodBarCode", Common.CommonUtil.InputText(sc.GoodCode)));
                            condition += (string.Format(" or {0} like '%{1}%')   and", "GoodName", Common.CommonUtil.InputText(sc.GoodCode)));
                        }
                        if (!string.IsNullOrEmpty(sc.SupplierID))
                        {
                            // Outside batch mode, the supplier filter keeps goods that appear in
                            // any purchase line from that supplier.
                            condition += (string.Format(" {0} in (select GoodCode from jxc_trd_buylist where SupplierID='{1}')  and", "JXC_Good_BaseInfo.GoodCode", Common.CommonUtil.InputText(sc.SupplierID)));
                        }
                        if (chkShowZeroStk.IsChecked != true)
                        {
                            condition += (string.Format(" (JXC_Good_BaseInfo.StkQty > 0 or JXC_Good_BaseInfo.RetailStkQty > 0 or JXC_Good_BaseInfo.StkQty < 0 or JXC_Good_BaseInfo.RetailStkQty < 0)   and"));
                        }
                    }
                }
                #endregion
                #region 普通查询
                else
                {
                    // The keyword search uses the same multi-column OR group as the advanced goods
                    // box. An empty keyword leaves the condition empty, so all rows match.
                    if (!string.IsNullOrEmpty(txtKeyWord.Text))
                    {
                        condition = (string.Format(" ({0} like '{1}%'", "JXC_Good_BaseInfo.GoodCode", Common.CommonUtil.InputText(txtKeyWord.Text)));
                        condition += (string.Format(" or {0} like '{1}%'", "JXC_Good_BaseInfo.ArticleNumber", Common.CommonUtil.InputText(txtKeyWord.Text)));
                        condition += (string.Format(" or {0} like '%{1}%'", "DoCode", Common.CommonUtil.InputText(txtKeyWord.Text)));
                        condition += (string.Format(" or {0} like '%{1}'", "ApvNo", Common.CommonUtil.InputText(txtKeyWord.Text)));
                        condition += (string.Format(" or {0} like '{1}%'", "GoodBarCode", Common.CommonUtil.InputText(txtKeyWord.Text)));
                        condition += (string.Format(" or {0} like '%{1}%')   and", "GoodName", Common.CommonUtil.InputText(txtKeyWord.Text)));
                    }
                }
                #endregion
                // 去掉末尾and字段
                condition = condition.IndexOf("and") > 0 ? condition.Substring(0, condition.Length - 4) : "";
                // Example: " DrugType=2 and StorageCdtion=1 and" loses its last four characters
                // and becomes " DrugType=2 and StorageCdtion=1". A string with no "and" becomes
                // empty.
                query = condition;
                // Batch mode adds a purchase-time range from the start day at 00:00:01 to the end
                // day at 23:59:59. An unselected picker falls back to its DisplayDate. The same
                // where-clause is rebuilt in BindData, so the count and the listed rows agree.
                if (chkQueryByBatch.IsChecked == true)
                {
                    string yxqStart = (dpStartDate.SelectedDate ?? dpStartDate.DisplayDate).ToString("yyyy-MM-dd");
                    string yxqEnd = (dpEndDate.SelectedDate ?? dpEndDate.DisplayDate).ToString("yyyy-MM-dd");
                    string strWhere = string.Empty;
                    if(!string.IsNullOrWhiteSpace(query))
                    strWhere = query + " and ";
                    strWhere = strWhere + " JXC_Good_Batch.LatelyBuyTime BETWEEN '" + yxqStart + " 00:00:01' AND '" + yxqEnd + " 23:59:59' ";
                   
                        if (chkShowZeroStk.IsChecked == true)
                        {
                            page_list.TotalCount = bll.GetCountStockZero(strWhere);
                            page_list.PageIndex = 1;
                        }
                        else
                        {
                            page_list.TotalCount = bll.GetCountStock(strWhere);
                            page_list.PageIndex = 1;
                        }                   
                }
                else
                {
                    // Without batches, the stored condition is passed as is. The zero-stock
                    // checkbox picks the count method that matches the list method BindData will
                    // call.
                    if (chkShowZeroStk.IsChecked == true)
                    {
                        page_list.TotalCount = bll.GetCountStockNoBatchZero(query);
                        page_list.PageIndex = 1;
                    }
                    else
                    {
                        page_list.TotalCount = bll.GetCountStockNoBatch(query);
                        page_list.PageIndex = 1;
                    }
                }
                 
                // TotalCount and PageIndex are set first so that BindData fetches page 1 within
                // the new total.
                BindData();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("EvsaTra.Elralor.Manager.WpfLib", "查询失败!", ex, true);
            }
        }
        /// <summary>
        /// Fetches one page for the current pager position, sorted by GoodCode. The condition text
        /// comes from query as of the last search. The batch and zero-stock checkboxes and the date
        /// pickers are read again on each call.
        /// </summary>
        private void BindData()
        {
            try
            {

                if (chkQueryByBatch.IsChecked == true)
                {
                    string yxqStart = (dpStartDate.SelectedDate ?? dpStartDate.DisplayDate).ToString("yyyy-MM-dd");
                    string yxqEnd = (dpEndDate.SelectedDate ?? dpEndDate.DisplayDate).ToString("yyyy-MM-dd");
                    string strWhere = string.Empty;
                    if (!string.IsNullOrWhiteSpace(query))
                        strWhere = query + " and ";
                    strWhere = strWhere + " JXC_Good_Batch.LatelyBuyTime BETWEEN '" + yxqStart + " 00:00:01' AND '" + yxqEnd + " 23:59:59' ";

                    if (chkShowZeroStk.IsChecked == true)
                    {
                        list = bll.GetListStockZero(strWhere, this.page_list.PageIndex, this.page_list.PageSize, "GoodCode asc");
                    }
                    else
                    {
                        list = bll.GetListStock(strWhere, this.page_list.PageIndex, this.page_list.PageSize, "GoodCode asc");
                    }
                }
                else
                {
                    if (chkShowZeroStk.IsChecked == true)
                    {
                        list = bll.GetListStockNoBatchZero(query, this.page_list.PageIndex, this.page_list.PageSize, "GoodCode asc");
                    }
                    else
                    {
                        list = bll.GetListStockNoBatch(query, this.page_list.PageIndex, this.page_list.PageSize, "GoodCode asc");
                    }
                }
                // Both grids are cleared first, so a null result or one with no tables leaves them
                // empty rather than showing the old page.
                dgvListSimple.ItemsSource = null;
                dgvListDetail.ItemsSource = null;
                if (list != null && list.Tables.Count > 0)
                {
                    // Both grids share the same view, so switching between them in
                    // ListChange_MouseLeftButtonDown needs no reload.
                    dgvListSimple.ItemsSource = list.Tables[0].DefaultView;
                    dgvListDetail.ItemsSource = list.Tables[0].DefaultView;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("EvsaTra.Elralor.Manager.WpfLib", "查询失败!", ex, true);
            }
        }
        /// <summary>
        /// The clicked border's Tag, "simple" or "detail", chooses which grid is visible. Any other
        /// tag, or none, changes nothing.
        /// </summary>
        private void ListChange_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Border btn = sender as Border;
            if (btn == null || btn.Tag == null) return;
            if (btn.Tag.ToString() == "simple")
            {
                this.dgvListSimple.Visibility = Visibility.Visible;
                this.dgvListDetail.Visibility = Visibility.Collapsed;
            }
            else if (btn.Tag.ToString() == "detail")
            {
                this.dgvListSimple.Visibility = Visibility.Collapsed;
                this.dgvListDetail.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// Works the same way as btnPackUp_Click for a TextBlock, comparing and swapping its Text.
        /// Here the expanded row height is 180 instead of 200.
        /// </summary>
        private void btnPackUp_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock btn = sender as TextBlock;
            if (btn == null) return;
            if ((btn.Text ?? "") == "收起∧")
            {
                btn.Text = "高级选项∨";
                gridSearchArea.RowDefinitions[0].Height = new GridLength(50);
                pnlSearchArea1.Visibility = Visibility.Visible;
                pnlSearchArea2.Visibility = Visibility.Collapsed;
            }
            else if ((btn.Text ?? "") == "高级选项∨")
            {
                btn.Text = "收起∧";
                gridSearchArea.RowDefinitions[0].Height = new GridLength(180);
                pnlSearchArea1.Visibility = Visibility.Collapsed;
                pnlSearchArea2.Visibility = Visibility.Visible;
            }
        }

        private void BtnSelectGood_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The current box text is passed to the selector. A chosen good puts its GoodCode
                // in the box, and no choice clears it. Either way the text is focused and
                // selected, so the next typing replaces it.
                var goodInfo = funcSelectGood(txtGoodInfo.Text);
                if (goodInfo != null)
                {
                    this.txtGoodInfo.Text = goodInfo.GoodCode;
                    this.txtGoodInfo.Focus();
                    this.txtGoodInfo.SelectAll();
                }
                else
                {
                    this.txtGoodInfo.Text = "";
                    this.txtGoodInfo.Focus();
                    this.txtGoodInfo.SelectAll();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品选择初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// The supplier's ID goes into Tag and its name into Text. BtnQuery_Click uses the Tag only
        /// while the Text is not empty. A null result leaves both unchanged.
        /// </summary>
        private void BtnSelectSupplier_Click(object sender, RoutedEventArgs e)
        {
            var suppliearInfo = funcSelectSeller(txtSupplier.Text);
            if (suppliearInfo != null)
            {
                this.txtSupplier.Tag = suppliearInfo.ID;
                this.txtSupplier.Text = suppliearInfo.SupplierName;
            }
        }
        private void TxtSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press opens the supplier selection, not only Enter.
            BtnSelectSupplier_Click(null, null);
        }

        private void TxtGoodInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter opens the goods selection, so ordinary typing in the box is left alone.
            if (e.Key == Key.Enter)
            {
                BtnSelectGood_Click(null, null);
            }
        }

        private void Page_list_PageChanged(object sender, ucs.PageChangedEventArgs e)
        {
            // Refetches with the stored query for the new page index, without rebuilding the
            // condition from the form.
            BindData();
        }

        private void BtnExport_Click(object sender, RoutedEventArgs e)
        {
            // The default file name adds a second-resolution timestamp to the prefix. FilterIndex
            // is 1-based, so 2 preselects the .xls filter.
            string excelName = "库存" + DateTime.Now.ToString("yyyyMMddHHmmss");
            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = excelName;
            System.Windows.Forms.DialogResult result = dlg.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                DevExpress.XtraPrinting.XlsExportOptions opt = new DevExpress.XtraPrinting.XlsExportOptions();
                // Only a .xlsx extension produces an xlsx export. Every other extension, including
                // .et, is written in xls format.
                bool isXlsx = System.IO.Path.GetExtension(dlg.FileName).Equals(".xlsx", StringComparison.OrdinalIgnoreCase);
                // Exports whichever grid is currently visible, using its table view.
                if (dgvListSimple.Visibility == Visibility.Visible)
                {
                    if (isXlsx) dgvListSimpleTV.ExportToXlsx(dlg.FileName);
                    else dgvListSimpleTV.ExportToXls(dlg.FileName);
                }
                else
                {
                    if (isXlsx) dgvListDetailTV.ExportToXlsx(dlg.FileName);
                    else dgvListDetailTV.ExportToXls(dlg.FileName);
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Resets the search fields and checkboxes without running a query. The supplier Tag stays
        /// set, but clearing the supplier Text is enough to stop BtnQuery_Click from using it. The
        /// date pickers reset their DisplayDate, not their SelectedDate.
        /// </summary>
        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            cmbGoodType.Text = "";
            cmbDrugType.Text = "";
            cmbStoreCondition.Text = "";
            cmbGoodState.Text = "";
            cmbIsInvalid.Text = "";
            cmbSpecDrug.Text = "";
            cmbShelfNumber.Text = "";
            cmbGoodABC.Text = "";
            this.txtGoodInfo.Text = "";
            this.txtKeyWord.Text = "";
            this.txtFactory.Text = "";
            this.txtRegMark.Text = "";
            this.txtSupplier.Text = "";
            this.txtBatchNo.Text = "";
            this.dpStartDate.DisplayDate = System.DateTime.Now.AddMonths(-1);
            this.dpEndDate.DisplayDate = System.DateTime.Now;
            this.chkQueryByBatch.IsChecked = false;
            this.chkShowZeroStk.IsChecked = false;
        }

        /// <summary>
        /// Value type filled on each advanced search. Its int fields hold -1 for "no filter", and
        /// each field is turned into one clause of the condition string.
        /// </summary>
        private struct SearchCondition
        {
            public string GoodCode;
            public string GoodName;
            public int GoodType;
            public int DrugType;
            public int StorageCdtion;
            public int GoodState;
            public int IsInvalid;
            public int GoodSpcType;
            public int ShelfNumber;
            public int GoodABC;
            public string Factory;
            public string BatchNo;
            public string RegMark;
            public string SupplierID;
            public string SupplierName;
            public DateTime BuyinStartDate;
            public DateTime BuyinEndDate;
        }
    }
}
