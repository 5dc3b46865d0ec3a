/*
 * Builds a home dashboard and fills it in sections: sales, purchase, stock and member totals;
 * business and customer analysis with two charts; AI goods lists; a hot-sale ranking; school news;
 * and a news banner. LoadPageData runs when the control loads and starts one background thread
 * that calls the section loaders in turn. Each loader fetches data off the UI thread, then uses
 * Dispatcher.Invoke to write the results into controls. The refresh images are disabled while a
 * load runs, and each one reruns a single section. Clicks on borders, buttons and news items pass
 * a Tag, or a string built from one, to the host's actBack callback. LoadAreaHotSaleData stores
 * the full ranking table in goodsSaleRankData for the "more" dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Data;
using System.IO;
using EvsaTra.Elralor.Wpf.UserCrls.Controls;
using Evsatra.Frm.StatisticQuery.Stock;
using EvsaTra.Base.Busi.Api.ElralorServer;
using EvsaTra.Base.Busi.Api;
using Evsatra.Busi.Entity;
using Newtonsoft.Json;
using EvsaTra.Elralor.Wpf.UserCrls.Entity;
using System.Windows.Input;
using Evsatra.Common.SysCommon;
using System.Threading;
using Evsatra.Base.Utility;

namespace EvsaTra.Elralor.Wpf.UserCrls
{
    /// <summary>
    /// UcHome.xaml 的交互逻辑
    /// </summary>
    public partial class UcHome : UserControl
    {
        /// <summary>
        /// Callback supplied by the host. It receives a Border or Button Tag, or for news clicks a
        /// string made of a fixed prefix and the news Id, so the host decides what each click
        /// opens.
        /// </summary>
        Action<object> actBack;
        public jxc_good_shortsupply Shortsupply;
        /// <summary>
        /// Separate instance used in this class only by btnGoBuy_Click. Every other data call goes
        /// through HomeService.Instance.
        /// </summary>
        HomeService homeService = new HomeService();
        /// <summary>
        /// Full ranking table from the last successful LoadAreaHotSaleData. It stays null until
        /// then and is passed unchanged to WinGoodMore.
        /// </summary>
        System.Data.DataTable goodsSaleRankData = null;

        public UcHome(Action<object> actBack, int chainType = 0)
        {
            InitializeComponent();
            this.actBack = actBack;
            // Starts with the rdoCount option selected, so the ranking grid's default view is the
            // one that rdoCount_Checked binds to "TotalAmt".
            this.rdoCount.IsChecked = true;

            // A chainType of 40 shows menuMdqh and hides menuCgdd and menuCgjh. Any other value,
            // including the default 0, does the reverse.
            if (chainType == 40)
            {
                menuMdqh.Visibility = Visibility.Visible;
                menuCgdd.Visibility = Visibility.Collapsed;
                menuCgjh.Visibility = Visibility.Collapsed;
            }
            else
            {
                menuMdqh.Visibility = Visibility.Collapsed;
                menuCgdd.Visibility = Visibility.Visible;
                menuCgjh.Visibility = Visibility.Visible;
            }
        }

        #region 事件处理
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // WPF can raise Loaded again when the control is re-added to a visual tree, and each
            // time it triggers a full reload.
            LoadPageData();
        }
        #endregion

        #region 数据读取
        //加载顶部数据
        private void LoadTopData()
        {
            // Runs on a worker thread. Each service call happens off the UI thread, and each
            // Dispatcher.Invoke blocks until its block of text updates finishes. An exception
            // stops the remaining sections, but sections already written keep their new values;
            // the exception is only logged.
            try
            {
                //销售
                var dataSaleDay = HomeService.Instance.GetSalesDay();
                txtSaleDayTotalAmt.Dispatcher.Invoke(() =>
                {
                    // A null result shows as "0.00" in every field, because FormatTopNum turns
                    // anything it cannot parse into zero.
                    txtSaleDayTotalAmt.Text = FormatTopNum(dataSaleDay?.TotalAmt);
                    txtSaleDayTotalBillCount.Text = "单数：" + FormatTopNum(dataSaleDay?.TotalBillCount);
                    txtSaleDayTotalGoodCount.Text = "数量：" + FormatTopNum(dataSaleDay?.TotalGoodCount);

                    txtCustomerUnitPrice.Text = FormatTopNum(dataSaleDay?.CustomerUnitPrice);
                    txtCustomerGoodCount.Text = FormatTopNum(dataSaleDay?.CustomerGoodCount);
                });
                //采购
                var buyinday = HomeService.Instance.GetBuyInDay();
                txtBuyinDayTotalAmt.Dispatcher.Invoke(() =>
                {
                    txtBuyinDayTotalAmt.Text = FormatTopNum(buyinday?.TotalAmt);
                    txtBuyinDayTotalBillCount.Text = "单数：" + FormatTopNum(buyinday?.TotalBillCount);
                    txtBuyinDayTotalGoodCount.Text = "数量：" + FormatTopNum(buyinday?.TotalGoodCount);
                });
                //库存
                var stocks = HomeService.Instance.GetStockInfo();
                txtStockTotalAmt.Dispatcher.Invoke(() =>
                {
                    txtStockTotalAmt.Text = FormatTopNum(stocks?.TotalAmt);
                    txtStockTotalCount.Text = "数量：" + FormatTopNum(stocks?.TotalGoodCount);
                });

                //会员
                var memberinfo = HomeService.Instance.GetMemberInfo();
                txtMemberTotalCount.Dispatcher.Invoke(() =>
                {
                    // The total member count is read from TotalBillCount and today's new members
                    // from TotalGoodCount of the same result object.
                    txtMemberTotalCount.Text = FormatTopNum(memberinfo?.TotalBillCount) ?? "";
                    txtMemberDayCount.Text = "今日新增：" + FormatTopNum(memberinfo?.TotalGoodCount);
                });

                //会员
                var membersaleinfo = HomeService.Instance.GetMemberSaleInfo();
                txtMemCustomerUnitPrice.Dispatcher.Invoke(() =>
                {
                    txtMemCustomerUnitPrice.Text = FormatTopNum(membersaleinfo?.CustomerUnitPrice) ?? "";
                    txtMemCustomerGoodCount.Text = FormatTopNum(membersaleinfo?.CustomerGoodCount) ?? "";
                    txtMemCount.Text = FormatTopNum(membersaleinfo?.MemberTotalCount) ?? "";
                    txtMemTotalAmt.Text = FormatTopNum(membersaleinfo?.MemberTotalAmt) ?? "";
                });
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("UcHome_Top", ex.Message, ex, false);
            }
        }

        //加载分析数据
        private void LoadAnalysisData()
        {
            // Same pattern as LoadTopData: fetch on the worker thread, write on the UI thread, and
            // log any exception, which skips the steps after it.
            try
            {
                //经营日报
                var businessAnalysis = HomeService.Instance.GetBusinessAnalysis(7);
                txtBAUnitBillGoodRate.Dispatcher.Invoke(() =>
                {
                    txtBAUnitBillGoodRate.Text = "一单一品率(%)：" + FormatTopNum(businessAnalysis?.UnitBillGoodRate);
                    txtBACustomerBillCount.Text = "客单数：" + FormatTopNum(businessAnalysis?.CustomerBillCount);
                    txtBACustomerGoodCount.Text = "客品数：" + FormatTopNum(businessAnalysis?.CustomerGoodCount);
                    txtBANoMemberTotalAmt.Text = "非会员消费额(元)：" + FormatTopNum(businessAnalysis?.NoMemberTotalAmt);
                    txtBAMemberTotalAmt.Text = "会员消费额(元)：" + FormatTopNum(businessAnalysis?.MemberTotalAmt);
                });


                //顾客分析
                var customerAnalysis = HomeService.Instance.GetCustomerAnalysis();
                txtTodayCount.Dispatcher.Invoke(() =>
                {
                    txtTodayCount.Text = "客单数：" + FormatTopNum(customerAnalysis?.Today);
                    txtYesterdayCount.Text = "昨天客单数：" + FormatTopNum(customerAnalysis?.Yesterday);
                    txtBeforeYesterdayCount.Text = "前天客单数：" + FormatTopNum(customerAnalysis?.BeforeYesterday);
                    // If customerAnalysis is null, the lifted subtraction gives null and the text
                    // shows "0.00 笔". For example, Today 12 and Yesterday 9 give "3.00 笔".
                    txtDayOverDayCount.Text = "同比增长：" + FormatTopNum(customerAnalysis?.Today - customerAnalysis?.Yesterday) + " 笔";
                });

                //线程加载图表
                chartXSFX.Dispatcher.Invoke(() =>
                {
                    // These run inside Invoke, so their own service calls (GetSaleAnalysis,
                    // GetBuyInfo, GetPurchaseInfo) execute on the UI thread and block it until the
                    // charts are built.
                    InitXSFXChart();
                    InitCGFXChart();
                    InitBusinessAnalysis();
                });
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("UcHome_Analysis", ex.Message, ex, false);
            }
        }
        //加载AI智能数据
        private void LoadAiData()
        {
            try
            {
                // All three lists are fetched before any UI work, so one Invoke can decide the
                // panel state from all of them.
                var hot_goods = HomeService.Instance.GetHotSaleGoods();

                var unsalable_goods = HomeService.Instance.GetUnsalableGoods();

                var useful_goods = HomeService.Instance.GetUsefulGoods();

                txtWaitOptimize.Dispatcher.Invoke(() =>
                {
                    // A null list counts as 0. For example, 3 hot, 0 unsalable and 2 useful goods
                    // show "5".
                    txtWaitOptimize.Text = ((hot_goods?.Count ?? 0) + (unsalable_goods?.Count ?? 0)+ (useful_goods?.Count??0)).ToString();

                    // When the sum is 0, the no-data panel replaces the list panel, and the three
                    // ListBoxes keep whatever they showed before.
                    if ((hot_goods?.Count ?? 0) + (unsalable_goods?.Count ?? 0)+(useful_goods?.Count ?? 0) > 0)
                    {
                        pnlAiData.Visibility = Visibility.Visible;
                        pnlAiNoData.Visibility = Visibility.Collapsed;

                        // Clearing ItemsSource before assigning forces a rebind even if the new
                        // sequence is equal to the old one.
                        lbHotGood.ItemsSource = null;
                        // At most four hot goods are shown. The unsalable and useful lists below
                        // are capped at two each.
                        lbHotGood.ItemsSource = hot_goods?.Take(4);

                        lbUnsalableGood.ItemsSource = null;
                        lbUnsalableGood.ItemsSource = unsalable_goods?.Take(2);

                        lbUsefulGood.ItemsSource = null;
                        lbUsefulGood.ItemsSource = useful_goods?.Take(2);
                    }
                    else
                    {
                        pnlAiData.Visibility = Visibility.Collapsed;
                        pnlAiNoData.Visibility = Visibility.Visible;
                    }
                });
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("UcHome_Ai", ex.Message, ex, false);
            }
        }
        //加载热销排行数据
        private void LoadAreaHotSaleData()
        {
            try
            {
                // The UI changes only when the call reports success and returns a non-null table.
                // Otherwise the previous ranking stays on screen.
                if (ApiElralorServer.GetGoodSaleRand("", out BackResult<DataTable> backResult))
                {
                    if (backResult?.Data != null)
                    {
                        // The untouched full table is stored before the display copy is cut down,
                        // so the "more" dialog sees every row.
                        this.goodsSaleRankData = backResult.Data;
                        // Clone copies only the columns. ImportRow then copies up to seven rows,
                        // and GoodsNo in each copy is overwritten with its 1-based rank. With 12
                        // rows, ranks 1 to 7 are shown and the total reads "共12条". With 3 rows,
                        // only 3 are shown.
                        var newTable =  backResult.Data.Clone();
                        int totalSize = 7;
                        if (totalSize > backResult.Data.Rows.Count) totalSize = backResult.Data.Rows.Count;
                        for (int i = 0; i < totalSize; i++)
                        {
                            newTable.ImportRow(backResult.Data.Rows[i]);
                            newTable.Rows[i]["GoodsNo"] = (i + 1);
                        }
                        lbGoodSaleRank.Dispatcher.Invoke(() =>
                        {
                            lbGoodSaleRank.ItemsSource = null;
                            lbGoodSaleRank.ItemsSource = newTable.DefaultView;
                            txtGoodSaleTotal.Text = string.Format("共{0}条", backResult.Data.Rows.Count);
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("UcHome_AreaHotSale", ex.Message, ex, false);
            }
        }
        private void LoadBusinessSchoolData()
        {
            try
            {
                // Binds the returned rows straight to the list. A failed call or a null table
                // leaves the list as it was.
                if (ApiElralorServer.GetElralorHomeNews(10,9, out BackResult<DataTable> backResult))
                {
                    if (backResult?.Data != null)
                    {
                        lbBusinessSchoolNews.Dispatcher.Invoke(() =>
                        {
                            lbBusinessSchoolNews.ItemsSource = null;
                            lbBusinessSchoolNews.ItemsSource = backResult?.Data?.DefaultView;
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("UcHome_AreaHotSale", ex.Message, ex, false);
            }
        }

        /// <summary>
        /// Returns null for a blank path, so callers can skip the picture. Paths starting with
        /// "http", which includes "https", load through BitmapFrame. Any other path becomes a
        /// BitmapImage that is frozen, making it read-only and usable across threads. The image is
        /// forced to the given size with Stretch.Fill, which ignores the aspect ratio.
        /// </summary>
        private Image InitImage(string imgUrl, int imageWidth, int imageHeight)
        {
            if (string.IsNullOrWhiteSpace(imgUrl)) return null;
            Image img = new Image();
            if (imgUrl.StartsWith("http"))
            {
                img.Source = BitmapFrame.Create(new Uri(imgUrl, UriKind.Absolute),BitmapCreateOptions.None, BitmapCacheOption.Default);
            }
            else
            {
                var source = new BitmapImage();
                source.BeginInit();
                source.UriSource = new Uri(imgUrl, UriKind.RelativeOrAbsolute);
                source.EndInit();
                source.Freeze();
                img.Source = source;
            }
            img.Width = imageWidth;
            img.Height = imageHeight;
            img.Stretch = Stretch.Fill;
            return img;
        }

        /// <summary>
        /// Builds one news row: a wrapping title 450 wide, followed by a 100×60 cover when the
        /// cover path is not blank. The panel's Tag holds newsId, which Zx_MouseLeftButtonUp reads
        /// when the row is clicked. FindResource throws if "txtNomal" is not in scope.
        /// </summary>
        private StackPanel GetNewsPanel(string newsId, string newsTitle, string newsImg)
        {
            StackPanel pnl = new StackPanel()
            {
                Orientation = Orientation.Horizontal,
                Cursor = Cursors.Hand,
                Tag = newsId,
                Margin = new Thickness(0, 2, 0, 0)
            };

            TextBlock txtTitle = new TextBlock()
            {
                Style = FindResource("txtNomal") as Style,
                TextWrapping = TextWrapping.Wrap,
                LineHeight = 20,
                Width = 450,
                Text = newsTitle
            };
            pnl.Children.Add(txtTitle);
            var imgCover = InitImage(newsImg, 100, 60);
            if (imgCover != null)
            {
                imgCover.Margin = new Thickness(15, 0, 0, 0);
                pnl.Children.Add(imgCover);
            }
            return pnl;
        }

        /// <summary>
        /// All element creation happens inside Invoke, because the Image, RollBox and StackPanel
        /// objects must be created on the UI thread that will own them.
        /// </summary>
        private void LoadNewsData()
        {
            try
            {
                if (ApiElralorServer.GetElralorHomeNews(20, 5, out BackResult<DataTable> backResult))
                {
                    if (backResult?.Data != null)
                    {
                        pnlZX.Dispatcher.Invoke(() =>
                        {
                            var dataRows = backResult.Data.Rows;
                            // Rows 0 to 2 become banner images and rows 3 and 4 become text rows.
                            // A row with a blank CoverImg is left out of the banner but still uses
                            // its index. For example, 4 rows give up to 3 banner images and 1 text
                            // row.
                            RollBox rbBanner = new RollBox() { Height = 200 };
                            if (dataRows.Count > 0)
                            {
                                var imgCover = InitImage(dataRows[0]["CoverImg"].ToSafeString(), 600, 200);
                                if (imgCover != null)
                                {
                                    // The news Id is stored on the image so the click handler can
                                    // build the string passed to actBack.
                                    imgCover.Tag = dataRows[0]["Id"].ToSafeString();
                                    imgCover.MouseLeftButtonUp += Zx_MouseLeftButtonUp;
                                    rbBanner.Items.Add(imgCover);
                                }
                            }
                            if (dataRows.Count > 1)
                            {
                                var imgCover = InitImage(dataRows[1]["CoverImg"].ToSafeString(), 600, 200);
                                if (imgCover != null)
                                {
                                    imgCover.Tag = dataRows[1]["Id"].ToSafeString();
                                    imgCover.MouseLeftButtonUp += Zx_MouseLeftButtonUp;
                                    rbBanner.Items.Add(imgCover);
                                }
                            }
                            if (dataRows.Count > 2)
                            {
                                var imgCover = InitImage(dataRows[2]["CoverImg"].ToSafeString(), 600, 200);
                                if (imgCover != null)
                                {
                                    imgCover.Tag = dataRows[2]["Id"].ToSafeString();
                                    imgCover.MouseLeftButtonUp += Zx_MouseLeftButtonUp;
                                    rbBanner.Items.Add(imgCover);
                                }
                            }
                            // Clearing first makes a refresh replace the previous banner and rows
                            // instead of appending to them.
                            pnlZX.Children.Clear();
                            pnlZX.Children.Add(rbBanner);

                            if (dataRows.Count > 3)
                            {
                                var pnl1 = GetNewsPanel(dataRows[3]["Id"].ToSafeString(), dataRows[3]["Title"].ToSafeString(), dataRows[3]["CoverImg"].ToSafeString());
                                pnl1.MouseLeftButtonUp += Zx_MouseLeftButtonUp;
                                pnlZX.Children.Add(pnl1);
                            }
                            if (dataRows.Count > 4)
                            {
                                var pnl2 = GetNewsPanel(dataRows[4]["Id"].ToSafeString(), dataRows[4]["Title"].ToSafeString(), dataRows[4]["CoverImg"].ToSafeString());
                                pnl2.MouseLeftButtonUp += Zx_MouseLeftButtonUp;
                                pnlZX.Children.Add(pnl2);
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("UcHome_AreaHotSale", ex.Message, ex, false);
            }
        }
        #endregion

        #region

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadPageData()
        {
            // Disabled elements receive no mouse input, so a refresh click cannot start a second
            // load of a section while this full load is running.
            imgRefresh1.IsEnabled = imgRefresh2.IsEnabled = imgRefresh3.IsEnabled = imgRefresh4.IsEnabled = imgRefresh5.IsEnabled = false;

            //加载顶部数据
            new Thread(() =>
            {
                try
                {
                    // Runs strictly one after another on the same thread. Each loader catches its
                    // own exceptions, so a failure in one section does not stop the later ones.
                    LoadTopData();
                    LoadAnalysisData();
                    LoadAiData();

                    LoadAreaHotSaleData();
                    LoadBusinessSchoolData();
                    LoadNewsData();
                }
                catch (Exception ex)
                {
                    Evsatra.Base.Utility.ErrorHandler.LogError("UcHome_LoadPageData", ex.Message, ex, false);
                }
                finally
                {
                    // The re-enable runs in finally and is marshalled to the UI thread. It happens
                    // even when a loader throws. IsBackground keeps this thread from holding the
                    // process open at exit.
                    this.Dispatcher.Invoke(() =>
                    {
                        imgRefresh1.IsEnabled = imgRefresh2.IsEnabled = imgRefresh3.IsEnabled = imgRefresh4.IsEnabled = imgRefresh5.IsEnabled = true;
                    });
                }
            })
            { IsBackground = true }.Start();

        }
        /// <summary>
        /// Converts the value to a string, parses it as a decimal in the current culture, and falls
        /// back to 0 on failure. Every number therefore shows two decimals: 1234.5 gives "1234.50",
        /// a count of 7 gives "7.00", and unparsable input gives "0.00".
        /// </summary>
        string FormatTopNum(object obj)
        {
            decimal num;
            if (!decimal.TryParse(obj.ToSafeString(), out num))
                num = 0.00M;
            return num.ToString("F2");
        }
        #endregion



        /// <summary>
        /// 初始化图表（销售分析）
        /// </summary>
        private void InitXSFXChart()
        {
            // The three series run in parallel with categories. Item n supplies the label at index
            // n (formatted "MM-dd") and the nth value of each series, in the order the service
            // returns the items.
            List<string> categories = new List<string>();
            List<decimal> data1 = new List<decimal>();
            List<decimal> data2 = new List<decimal>();
            List<decimal> data3 = new List<decimal>();

            var datas = HomeService.Instance.GetSaleAnalysis(30);
            foreach (var d in datas)
            {
                categories.Add(d.TrdTime.ToString("MM-dd"));
                data1.Add(d.SaleTotalAmt);
                data2.Add(d.MemberPayment);
                data3.Add(d.NoMemberPayment);
            }
            Dictionary<string, List<decimal>> dicData = new Dictionary<string, List<decimal>>();
            dicData.Add("销售总额", data1);
            dicData.Add("会员", data2);
            dicData.Add("非会员", data3);

            // The same categories and series dictionary are passed to the shared chart helper,
            // which draws into chartXSFX as a spline chart.
            ChartHelper.Instance.CreateChartColumn(chartXSFX, "销售分析", Visifire.Charts.RenderAs.Spline, categories, dicData);
        }

        /// <summary>
        /// 初始化图表（采购分析）
        /// </summary>
        private void InitCGFXChart()
        {
            // The category order must match the order values are added to data1: the two purchase
            // order figures first, then the two buy-in figures.
            List<string> categories = new List<string>() { "订货数量", "订货金额(元)", "入库数量", "入库金额(元)" };
            List<decimal> data1 = new List<decimal>();

            var dataBuy = HomeService.Instance.GetBuyInfo();
            var dataPurcharse = HomeService.Instance.GetPurchaseInfo();

            // A null service result contributes zeros, so the chart always has four values.
            data1.Add(dataPurcharse?.TotalCount ?? 0);
            data1.Add(dataPurcharse?.TotalAmt ?? 0);

            data1.Add(dataBuy?.TotalCount ?? 0);
            data1.Add(dataBuy?.TotalAmt ?? 0);

            Dictionary<string, List<decimal>> dicData = new Dictionary<string, List<decimal>>();
            // A single unnamed series holds all four values for the stacked bar chart.
            dicData.Add("", data1);

            ChartHelper.Instance.CreateChartColumn(chartCGFX, "采购分析", Visifire.Charts.RenderAs.StackedBar, categories, dicData);
        }

        private void InitBusinessAnalysis()
        {
        }


        /// <summary>
        /// Forwards the clicked Border's Tag to the host. Any other sender is ignored.
        /// </summary>
        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Border border = sender as Border;
            if (border == null) return;
            actBack?.Invoke(border.Tag);
        }

        //盈利额
        private void rdoProfit_Checked(object sender, RoutedEventArgs e)
        {
            // Each of the three ranking handlers shows one value column, hides the other two, and
            // rebinds dgSaleOrder with the matching sort key. The service call runs on the UI
            // thread while the handler executes.
            dgSaleOrder_Profit.Visibility = Visibility.Visible;
            dgSaleOrder_TotalAmt.Visibility = Visibility.Collapsed;
            dgSaleOrder_Quantity.Visibility = Visibility.Collapsed;
            dgSaleOrder.ItemsSource = null;
            dgSaleOrder.ItemsSource = HomeService.Instance.GetSaleOrder("Profit");
        }

        //销售额
        private void rdoCount_Checked(object sender, RoutedEventArgs e)
        {
            dgSaleOrder_Profit.Visibility = Visibility.Collapsed;
            dgSaleOrder_TotalAmt.Visibility = Visibility.Visible;
            dgSaleOrder_Quantity.Visibility = Visibility.Collapsed;
            dgSaleOrder.ItemsSource = null;
            dgSaleOrder.ItemsSource = HomeService.Instance.GetSaleOrder("TotalAmt");
        }

        //销售量
        private void rdoQuantity_Checked(object sender, RoutedEventArgs e)
        {
            dgSaleOrder_Profit.Visibility = Visibility.Collapsed;
            dgSaleOrder_TotalAmt.Visibility = Visibility.Collapsed;
            dgSaleOrder_Quantity.Visibility = Visibility.Visible;
            dgSaleOrder.ItemsSource = null;
            dgSaleOrder.ItemsSource = HomeService.Instance.GetSaleOrder("SaleCount");
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Same routing as Border_MouseLeftButtonDown, for buttons: the Tag goes to the host
        /// unchanged.
        /// </summary>
        private void btnGoSetting_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null) return;
            actBack?.Invoke(btn.Tag);
        }


        /// <summary>
        /// Uses the button Tag as the good code, looks up the good's base info, copies it into a
        /// shortage record with LastSalePrice set to 0, and opens the purchase dialog for it.
        /// Nothing happens when the Tag is null or the lookup returns null.
        /// </summary>
        private void btnGoBuy_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn?.Tag == null) return;
            var goodCode = btn.Tag.ToSafeString();
            var data = homeService.GetBaseInfos(goodCode);
            if (data != null)
            {
                jxc_good_shortsupply gsd = new jxc_good_shortsupply()
                {
                    GoodCode = data.GoodCode,
                    GoodBarCode = data.GoodBarCode,
                    GoodStdCode = data.GoodStdCode,
                    GBCode = data.GbCode,
                    GoodName = data.GoodName,
                    ProductName = data.ProductName,
                    DoCode = data.DoCode,
                    GoodType = data.GoodType,
                    DrgType = data.DrugType,
                    SpecialDrgType = data.SpecialDrgType,
                    Factory = data.Factory,
                    FactoryAddr = data.FactoryAddr,
                    Style = data.Style,
                    Unit = data.Unit,
                    IsRetailUnit = data.IsCanRetail,
                    DoesType = data.DoesType,
                    ApvNo = data.ApvNo,
                    SBNo = data.SBNo,
                    StkQty = data.StkQty,
                    RetailStkQty = data.RetailStkQty,
                    SalePrice = data.SalePrice,
                    MemberPrice = data.MemberPrice,
                    NewPurcPrice = data.NewPurcPrice,
                    LastSalePrice = 0,
                    ShelfNo = data.ShelfNo,
                    StkNo = data.SBNo,
                    RegMarks = data.RegMarks
                };
                // This is a Windows Forms dialog centred on its parent. ShowDialog blocks this
                // handler until the dialog closes.
                Evsatra.Frm.StatisticQuery.Stock.FrmOftenDrug win = new Evsatra.Frm.StatisticQuery.Stock.FrmOftenDrug(gsd);
                win.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                win.ShowDialog();
            }
        }
        /// <summary>
        /// Banner images and news rows share this handler. An Image sender uses its own Tag. Any
        /// other sender is treated as a StackPanel from GetNewsPanel. In both cases the news Id is
        /// appended to the same fixed prefix and passed to the host.
        /// </summary>
        private void Zx_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Image img= sender as Image;
            StackPanel pnl = null;
            if (img !=null)
            {
                string tag = "30|http://manage.example/CMS/News/ViewContent?Id=" + img.Tag;
                actBack?.Invoke(tag);
            }
            else if(img == null)
            {
                pnl = sender as StackPanel;
                string tag = "30|http://manage.example/CMS/News/ViewContent?Id=" + pnl.Tag;
                actBack?.Invoke(tag);
            }
        }
        private void btnHotGoodMore_Click(object sender, RoutedEventArgs e)
        {
            // Receives null if no ranking has loaded successfully yet.
            WinGoodMore dlg = new WinGoodMore(this.goodsSaleRankData);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Reloads only the top totals on a background thread, with its image disabled until the
        /// thread ends. The other refresh handlers do the same for their own section. No handler
        /// here reruns LoadAreaHotSaleData, so that section updates only through LoadPageData.
        /// </summary>
        private void imgRefresh1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            imgRefresh1.IsEnabled = false;
            new Thread(() =>
            {
                try
                {
                    LoadTopData();
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("UcHome_Refresh", ex.Message, ex, false);
                }
                finally
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        imgRefresh1.IsEnabled = true;
                    });
                }
            })
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// Reloads the analysis section, including both charts, which are rebuilt on the UI thread
        /// inside LoadAnalysisData.
        /// </summary>
        private void imgRefresh2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            imgRefresh2.IsEnabled = false;
            new Thread(() =>
            {
                try
                {
                    LoadAnalysisData();
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("UcHome_Refresh", ex.Message, ex, false);
                }
                finally
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        imgRefresh2.IsEnabled = true;
                    });
                }
            })
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// Reloads the AI goods lists and the no-data panel state.
        /// </summary>
        private void imgRefresh3_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            imgRefresh3.IsEnabled = false;
            new Thread(() =>
            {
                try
                {
                    LoadAiData();
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("UcHome_Refresh", ex.Message, ex, false);
                }
                finally
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        imgRefresh3.IsEnabled = true;
                    });
                }
            })
            { IsBackground = true }.Start();
        }


        /// <summary>
        /// This image reruns LoadBusinessSchoolData.
        /// </summary>
        private void imgRefresh4_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            imgRefresh4.IsEnabled = false;
            new Thread(() =>
            {
                try
                {
                    LoadBusinessSchoolData();
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("UcHome_Refresh", ex.Message, ex, false);
                }
                finally
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        imgRefresh4.IsEnabled = true;
                    });
                }
            })
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// This image rebuilds the news banner and rows through LoadNewsData.
        /// </summary>
        private void imgRefresh5_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            imgRefresh5.IsEnabled = false;
            new Thread(() =>
            {
                try
                {
                    LoadNewsData();
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("UcHome_Refresh", ex.Message, ex, false);
                }
                finally
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        imgRefresh5.IsEnabled = true;
                    });
                }
            })
            { IsBackground = true }.Start();
        }

        // 获取父级对象
        private T GetAncestor<T>(Visual v) where T : DependencyObject
        {
            // Starts at v's parent, so v itself is never returned. Returns the nearest ancestor of
            // type T, or null when the root is reached without a match.
            for (DependencyObject parent = VisualTreeHelper.GetParent(v); parent != null; parent = VisualTreeHelper.GetParent(parent))
            {
                if (parent is T)
                    return (T)parent;
            }
            return null;
        }
        /// <summary>
        /// Numbers each list entry by the position of its DataContext in the enclosing ListBox. The
        /// third item shows "3、", and an item IndexOf cannot find shows "0、". The number is set
        /// once, when the TextBlock loads.
        /// </summary>
        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is TextBlock tbNo)
            {
                // 获取 ListBox
                var listBox = this.GetAncestor<ListBox>(tbNo);
                if (listBox != null)
                    tbNo.Text = (listBox.Items.IndexOf(tbNo.DataContext) + 1).ToString() + "、";
            }
        }
    }
}
