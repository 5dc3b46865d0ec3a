/*
 * Runs a sales-history query page: the user sets a time range, goods, member, batch, operator and
 * seller filters, and the page loads one page of sale headers plus totals through the MySQL
 * helper. Choosing a header row loads its detail lines and payment breakdown. Goods and members
 * are picked through popup grids shown over a mask layer, and the chosen entity is stored in the
 * matching text box's Tag. The selected sale can also be returned, which sends any payment and Yb
 * refunds before committing the return SQL in one batch, or its receipt can be reprinted. The
 * pager's index and size drive every reload.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Pay.TLPay;
using Evsatra.Frm.AppSale.Print;
using EvsaTra.Elralor.YiBao.Std;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageQuerySaleHis.xaml 的交互逻辑
    /// </summary>
    public partial class PageQuerySaleHis : Page
    {
        /// <summary>
        /// Sale headers for the current page. The pager handler shows them in the main grid, and
        /// the return and print actions read the selected one from that grid.
        /// </summary>
        ObservableCollection<JXC_Trd_SaleMain> listSalelists;
        
        /// <summary>
        /// LIKE pattern used by the member search, built as '%' + text + '%', so an empty box gives
        /// "%%". It is kept in a field because each member pager page change reuses it.
        /// </summary>
        string queryMemberWhere = "";
        /// <summary>
        /// Current shift record for this register and user, loaded in Page_Loaded. The shift-duty
        /// date button reads its BeginDate.
        /// </summary>
        JXC_Trd_ShiftDuty shiftDuty;
        JXC_S_User Login;
        MainWindow WM;

        MySQL my = new MySQL();
        ObservableCollection<JXC_B_Member> listmen;
        /// <summary>
        /// Kept as a field, not a local, because the delegate passed to its constructor calls
        /// waitingBox.ChangeText on the same instance.
        /// </summary>
        Tools.Wpf.Dialogs.WaitingBox waitingBox;
        public PageQuerySaleHis(JXC_S_User login, MainWindow wm)
        {
            // Only stores the login and main window. Queries wait for Page_Loaded, where the XAML
            // controls are ready to be filled.
            InitializeComponent();
            this.Login = login;
            this.WM = wm;
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Formatting then parsing sets the time of day to 00:00:00. The end picker gets
            // 23:59:59 in the same way, so by default only today's sales are covered.
            this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", DateTime.Now));
            this.dtpEndDate.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            this.shiftDuty = this.my.GetShiftDuty(GlobalSale.GetInstance().CashRegisterNO, this.Login.ID);

            // The placeholder entry inserted at index 0 has ID -1. Its SelectedValue therefore
            // reaches the queries as -1 when no user filter is chosen.
            ObservableCollection<JXC_S_User> listUsers = this.my.GetSaleName("");
            listUsers.Insert(0, new JXC_S_User
            {
                UserName = "全部",
                ID = -1,
                LoginName = "全部"
            });
            this.cmbSeller.ItemsSource = listUsers;
            this.cmbSeller.DisplayMemberPath = "UserName";
            this.cmbSeller.SelectedValuePath = "ID";
            this.cmbSeller.SelectedIndex = 0;

            // The same list instance feeds both combos. A change to it shows up in both.
            this.cmbOpter.ItemsSource = listUsers;
            cmbOpter.DisplayMemberPath = "UserName";
            cmbOpter.SelectedValuePath = "ID";
            cmbOpter.SelectedIndex = 0;
            // Runs the first query with the default filters through the pager handler, so the
            // grid, totals and pager are filled in a single step.
            pager_PagerIndexChanged(null, null);
        }
        private void LoadPageData()
        {
            // Clears the detail grid, because the header selection is about to be replaced.
            dgvList.ItemsSource = null;
            // The round trip through a seconds-only string drops any fractional seconds that the
            // picker may carry.
            DateTime startDate = this.dtpStartDate.DateTime.ToString("yyyy-MM-dd HH:mm:ss").ToSafeDateTime();
            DateTime endDate = this.dtpEndDate.DateTime.ToString("yyyy-MM-dd HH:mm:ss").ToSafeDateTime();
            JXC_B_Member member = this.txtMemNo.Tag as JXC_B_Member;
            // A member is only used while the box has text. Clearing the text turns the filter off
            // even if the Tag still holds an earlier pick.
            if (string.IsNullOrWhiteSpace(this.txtMemNo.Text))
            {
                member = null;
            }
            string goodcode = string.Empty;
            string goodname = string.Empty;
            JXC_Good_BaseInfo goodInfo = this.txtGoodInfo.Tag as JXC_Good_BaseInfo;
            // The code filter applies only while the text still matches the picked good's name.
            // For example, picking a good named "Aspirin" and then typing "Asp" switches the query
            // to a free-text name search with goodcode left empty.
            bool isSelectedGood = goodInfo != null && this.txtGoodInfo.Text.Trim() == goodInfo.GoodName.Trim();
            if (isSelectedGood)
            {
                goodcode = goodInfo.GoodCode;
            }
            else
            {
                goodname = this.txtGoodInfo.Text;
            }
            int totalCount;
            // A member ID of 0 means no member filter. The operator and seller values come from
            // the combos, where -1 is the all entry. The total row count comes back through the
            // out parameter.
            this.listSalelists = this.my.GetHisSaleMain(startDate, endDate, goodname, goodcode, this.txtBatchNo.Text, txtFzQuery.Text, member?.ID ?? 0, this.cmbOpter.SelectedValue.ToSafeInt(), this.cmbSeller.SelectedValue.ToSafeInt(), pager.PageIndex, pager.PageSize, out totalCount);
            this.pager.TotalCount = totalCount;
            // Totals use the same filters but no paging, so the labels cover every matching sale,
            // not just the visible page.
            SaleStatistics saleStatistics = this.my.GetHisSaleSum(startDate, endDate, goodname, goodcode, this.txtBatchNo.Text,txtFzQuery.Text, new int?(this.cmbOpter.SelectedValue.ToSafeInt()), cmbSeller.SelectedValue.ToSafeInt(), member?.ID ?? 0);
            this.lblCountAmt.Content = saleStatistics.CountAmt.ToString("F2");
            this.lblRtnInAmt.Content = saleStatistics.RtnInAmt.ToString("F2");
            this.lblSaleAmt.Content = saleStatistics.SaleAmt.ToString("F2");
            // Commission is shown only when the SaleQueryDisplayCommAmt setting is on. Otherwise
            // the label is set to the literal "0".
            this.lblCommAmt.Content = GlobalSale.GetInstance().SaleQueryDisplayCommAmt ? saleStatistics.CommAmt.ToString("F2") : "0";
            this.lblCommLevelAmt.Content = saleStatistics.CommLevelAmt.ToString("F2");
        }
        /// <summary>
        /// Loads one page of members that match queryMemberWhere and returns the total match count.
        /// The page itself is stored in listmen. On an exception it logs and returns whatever count
        /// was set, 0 if the query never finished.
        /// </summary>
        private int LoadMemberListData()
        {
            string text = this.queryMemberWhere;
            this.QueryMember.ItemsSource = null;
            int totalCount = 0;
            try
            {
                bool replaceMember = false;
                string nodeSchemeMember = System.Configuration.ConfigurationManager.AppSettings["IsMemberShareToServer"];
                //如果需要从数据服务器上获取会员
                if (GlobalSale.GetInstance().IsMemberShared && !String.IsNullOrWhiteSpace(nodeSchemeMember))
                {
                    // The shared source is used only when IsMemberShared is on and the
                    // IsMemberShareToServer app setting parses as true. A missing or unparsable
                    // value falls back to the local query.
                    bool resultSchemeMember = false; bool.TryParse(nodeSchemeMember, out resultSchemeMember);
                    if (resultSchemeMember)
                    {
                        listmen = my.GetMemberByServer(text, pagerMember.PageIndex, pagerMember.PageSize, out totalCount);
                        replaceMember = true;
                    }
                }
                if (!replaceMember)
                    listmen = my.GetMember(text, out totalCount, "", pagerMember.PageIndex, pagerMember.PageSize);

                // A null result becomes an empty collection, so callers that index or bind listmen
                // never receive null.
                if (listmen == null)
                    listmen = new ObservableCollection<JXC_B_Member>();

                this.QueryMember.SelectedIndex = 0;
                this.labMenCount.Content = totalCount;
                this.pagerMember.TotalCount = totalCount;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return totalCount;
        }
        #region 错误提示
        /// <summary>
        /// With IsWindown true, shows a modal box and returns its dialog result. A null result
        /// converts to false. Otherwise the message goes to the main window's animated status
        /// banner, and the method returns false.
        /// </summary>
        public bool ShowError(string Error, bool IsWindown = false)
        {
            bool result = false;
            try
            {
                if (IsWindown)
                {
                    ErrorMsgBox errorMsgBox = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                    bool? dialogResult = errorMsgBox.ShowDialog();
                    bool confirmed = Convert.ToBoolean(dialogResult);
                    result = confirmed;
                }
                else
                {
                    // Moves the banner to a fixed spot and starts the messageStatus storyboard
                    // before the text is set. Failures are logged, not thrown.
                    WM.Border_MSG.SetValue(Canvas.LeftProperty, 10.0);
                    WM.Border_MSG.SetValue(Canvas.TopProperty, 0.0);
                    WM.messageStatus.Begin();
                    WM.Border_MSG.Visibility = Visibility.Visible;
                    WM.labDisError.Content = Error;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Reloads data for the current pager page, rebuilds the pager controls from the new
        /// TotalCount, then binds the grid. Selecting row 0 fires dgvMain_SelectionChanged, which
        /// fills the details of the first sale.
        /// </summary>
        private void pager_PagerIndexChanged(object sender, EventArgs e)
        {
            this.LoadPageData();
            this.pager.LoadSplitPage();
            this.dgvMain.ItemsSource = this.listSalelists;
            if(this.listSalelists!=null && this.listSalelists.Count >0)
                dgvMain.SelectedIndex = 0;
        }

        /// <summary>
        /// A new query always starts again at page 1, so a smaller result set is not asked for a
        /// page past its end.
        /// </summary>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            this.pager.PageIndex = 1;
            this.pager_PagerIndexChanged(null, null);
        }
        //重置
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            // Resets filters and the page index to 1 but does not run a query. The grid keeps
            // showing the old results until Query is pressed.
            this.pager.PageIndex = 1;
            this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", DateTime.Now));
            this.dtpEndDate.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            this.txtGoodInfo.Text = "";
            this.txtGoodInfo.Tag = null;
            // Setting Text selects the entry whose display name matches, which is the placeholder
            // inserted in Page_Loaded.
            this.cmbOpter.Text = "全部";

            this.cmbSeller.Text = "全部";

            this.txtMemNo.Text = "";
            this.txtMemNo.Tag = null;
            txtFzQuery.Text = "";
        }

        /// <summary>
        /// Loads the detail lines and payment split for the selected header. Returns at once when
        /// the selection is cleared, for example while ItemsSource is being replaced.
        /// </summary>
        private void dgvMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            JXC_Trd_SaleMain saleMain = this.dgvMain.SelectedItem as JXC_Trd_SaleMain;
            if (saleMain==null)
            {
                return;
            }
            // The second argument is true when the header's StateText equals the return-state
            // text, so return records get their lines looked up in the way GetSaleListBySaleNo
            // uses for that flag.
            ObservableCollection<JXC_Trd_SaleList> saleList = this.my.GetSaleListBySaleNo(saleMain.SaleNo, saleMain.StateText == "退货");
            dgvList.ItemsSource = null;
            this.dgvList.ItemsSource = saleList;

            Dictionary<string, decimal> salePays = this.my.GetSalePayTextBySaleNo(saleMain.SaleNo);
            string salepaystr = string.Empty;
            // Builds entries of the form "key:amount " with two decimals, for example a payment of
            // 12.5 becomes "key:12.50 ". An empty dictionary leaves the text with just the label.
            foreach (var pay in salePays)
            {
                salepaystr += string.Format("{0}:{1} ", pay.Key, pay.Value.ToString("F2"));
            }
            this.txtSalePays.Text = string.Format("支付方式：{0}", salepaystr);
        }
        /// <summary>
        /// Runs a full query from page 1 each time the command's can-execute check is raised.
        /// </summary>
        private void CommandBinding_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            btnQuery_Click(null, null);
        }
        /// <summary>
        /// Sets the two pickers from the sender's control name. Starts are set to 00:00:00 and ends
        /// to 23:59:59. A name not listed leaves both pickers unchanged.
        /// </summary>
        private void btnDateSpan_Click(object sender, RoutedEventArgs e)
        {
            ButtonEx btn = sender as ButtonEx;
            DateTime now = DateTime.Now;
            switch (btn.Name)
            {
                case "btnDateDay":
                    this.dtpStartDate.DateTime =DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", now));
                    this.dtpEndDate.DateTime =DateTime.Parse(string.Format("{0:yyyy-MM-dd} 23:59:59", now));
                    break;

                case "btnDateWeek":
                    // The "d" format gives 0 for Sunday through 6 for Saturday, so (d + 6) % 7 is
                    // the number of days since Monday. On a Wednesday, d = 3 gives -2, which lands
                    // on Monday. On a Sunday, d = 0 gives -6, which is the Monday of that week.
                    int dayOffset = 0 - ((Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7);
                    this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", now.AddDays((double)dayOffset)));
                    this.dtpEndDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 23:59:59", now));
                    break;

                case "btnDateMonth":
                    // The day part is written as the literal 01, which gives the first of the
                    // current month.
                    this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-}01 00:00:00", now));
                    this.dtpEndDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 23:59:59", now));
                    break;

                case "btnDateQuarter":
                    // Counts the months back to the start of the quarter. In August (month 8), (8
                    // - 1) % 3 = 1, so the offset is -1. The day is first moved to the 1st, and
                    // then one month back gives July 1.
                    int monthOffset = 0 - (now.Month - 1) % 3;
                    this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", now.AddDays((double)(1 - now.Day)).AddMonths(monthOffset)));
                    this.dtpEndDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 23:59:59", now));
                    break;

                case "btnDateYear":
                    this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0}-01-01 00:00:00", now.Year));
                    this.dtpEndDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 23:59:59", now));
                    break;

                case "btnDateShiftDuty":
                    // Needs shiftDuty from Page_Loaded. The start is the shift's begin date at
                    // midnight, not its exact begin time.
                    this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", this.shiftDuty.BeginDate));
                    this.dtpEndDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 23:59:59", now));
                    break;

                case "btnDateLastWeek":
                    {
                        // Uses the same days-since-Monday offset as the current week. On a
                        // Wednesday the offset is -2, so the start is 9 days back (the previous
                        // Monday) and the end is 3 days back (the previous Sunday).
                        int lastWeekOffset = 0 - ((Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7);
                        this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", now.AddDays((double)(lastWeekOffset - 7))));
                        this.dtpEndDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 23:59:59", now.AddDays((double)(lastWeekOffset - 1))));
                        break;
                    }

                case "btnDateLastMonth":
                    {
                        // Moving to the 1st before subtracting a month avoids day overflow, for
                        // example on March 31. The end is the next month's 1st minus one day,
                        // which is the last day of last month.
                        DateTime monthStart = now.AddDays((double)(1 - now.Day)).AddMonths(-1);
                        DateTime monthEnd = monthStart.AddMonths(1).AddDays(-1.0);
                        this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", monthStart));
                        this.dtpEndDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 23:59:59", monthEnd));
                        break;
                    }

                case "btnDateLastQuarter":
                    {
                        // In August the offset is -1, so the start is Aug 1 moved back 4 months,
                        // April 1. The end is July 1 minus one day, June 30. In January, the start
                        // falls in October of the previous year.
                        int lastQuarterOffset = 0 - (now.Month - 1) % 3;
                        DateTime quarterStart = now.AddDays((double)(1 - now.Day)).AddMonths(lastQuarterOffset - 3);
                        DateTime quarterEnd = quarterStart.AddMonths(3).AddDays(-1.0);
                        this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 00:00:00", quarterStart));
                        this.dtpEndDate.DateTime = DateTime.Parse(string.Format("{0:yyyy-MM-dd} 23:59:59", quarterEnd));
                        break;
                    }

                case "btnDateLastYear":
                    this.dtpStartDate.DateTime = DateTime.Parse(string.Format("{0}-01-01 00:00:00", now.AddYears(-1).Year));
                    this.dtpEndDate.DateTime = DateTime.Parse(string.Format("{0}-12-31 23:59:59", now.AddYears(-1).Year));
                    break;
            }
        }
        /// <summary>
        /// Only opens the date-range popup, whose buttons are handled by btnDateSpan_Click.
        /// </summary>
        private void btnSelectDate_Click(object sender, RoutedEventArgs e)
        {
            this.popupDate.IsOpen = true;
        }
        #region 商品查询
        /// <summary>
        /// Clicking the goods box runs the same lookup as Enter. Errors are logged with the flag
        /// set to true, unlike most handlers on this page.
        /// </summary>
        private void txtGoodInfo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.GoodsQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, true);
            }
        }
        #endregion
        #region 会员信息查询

        /// <summary>
        /// Passes a null event so txtMemNo_KeyDown skips its Enter-key check and searches right
        /// away.
        /// </summary>
        private void txtMemNo_Click(object sender, RoutedEventArgs e)
        {
            this.txtMemNo_KeyDown(null, null);
        }
        private void txtMemNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // A null event comes from the click and double-click handlers and always searches.
                // A real key event searches only on Enter.
                if (e != null && e.Key != Key.Return)
                {
                    return;
                }
                // Resets to the first member page because the filter text has changed.
                this.queryMemberWhere = "%" + this.txtMemNo.Text.TrimEnd(new char[0]) + "%";
                pagerMember.PageIndex = 1;
                int rt = LoadMemberListData();
                if (rt > 0)
                {
                    // A single match is filled in directly: the name goes into the text box and
                    // the member object into Tag, which LoadPageData reads.
                    if (rt == 1)
                    {
                        this.txtMemNo.Text = this.listmen[0].Name;
                        this.txtMemNo.Tag = this.listmen[0];
                    }
                    else
                    {
                        // With several matches the popup opens and the list is reloaded through
                        // the pager handler with the same filter. That handler is what binds
                        // listmen to the grid.
                        this.searchhy_panl.Visibility = Visibility.Visible;
                        this.masklayer.Visibility = Visibility.Visible;
                        txtMenberName.Text = "";
                        this.QueryMember.ItemsSource = null;
                        pagerMember_PagerIndexChanged(null, null);
                        QueryMember.Focus();
                        QueryMember.SelectedIndex = 0;
                        // Shows the count from the first search call, which covers all pages, not
                        // just the rows shown.
                        labMenCount.Content = rt.ToString();
                    }
                }
                else
                {
                    // No match shows a banner and selects the text so the next entry replaces it.
                    ShowError("未匹配到会员信息;", false);
                    this.txtMemNo.SelectAll();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// Enter in the popup's name box reruns the member search with the new text.
        /// </summary>
        private void txtMenberName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                txtMenberName_MouseDoubleClick(null, null);
            }
        }

        private void txtMemNo_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.txtMemNo_KeyDown(null, null);
        }

        /// <summary>
        /// Shared close for both popups. It collapses every visible Grid child of the mask layer.
        /// The finally block hides the mask itself even if that loop throws.
        /// </summary>
        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.masklayer.Children != null)
                {
                    for (int i = 0; i < this.masklayer.Children.Count; i++)
                    {
                        if (this.masklayer.Children[i] is Grid)
                        {
                            bool isVisible = this.masklayer.Children[i].Visibility == Visibility.Visible;
                            if (isVisible)
                            {
                                this.masklayer.Children[i].Visibility = Visibility.Collapsed;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            finally
            {
                this.masklayer.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Builds a new LIKE pattern from the popup's name box and reloads. When rows come back,
        /// the first row is selected and focused for keyboard picking.
        /// </summary>
        private void txtMenberName_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.QueryMember.ItemsSource = null;
            this.queryMemberWhere = "%" + this.txtMenberName.Text.TrimEnd(new char[0]) + "%";
            pagerMember_PagerIndexChanged(null, null);
            if (QueryMember.Items.Count > 0)
            {
                this.QueryMember.SelectedIndex = 0;
                this.QueryMember.Focus();
            }
        }

        /// <summary>
        /// Enter picks the highlighted member and Escape closes the popup without changing the
        /// current pick.
        /// </summary>
        private void QueryMember_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.ChooseMenber_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                this.ButClose_Click(null, null);
            }
        }
        private void QueryMember_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.ChooseMenber_Click(null, null);
        }

        /// <summary>
        /// Takes the highlighted member. When nothing is selected an empty member is used, so the
        /// CardNo check below fails and the popup stays open.
        /// </summary>
        private void ChooseMenber_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                JXC_B_Member member = null;

                member = this.QueryMember.SelectedItem as JXC_B_Member;
                if (member==null)
                {
                    member = new JXC_B_Member();
                }
                // Only members with a card number are accepted. The Tag then holds the member
                // whose ID LoadPageData passes to the queries.
                if (!string.IsNullOrEmpty(member.CardNo))
                {
                    this.txtMemNo.Text = member.Name;
                    this.txtMemNo.Tag = member;
                    this.QueryMember.ItemsSource = null;
                    this.searchhy_panl.Visibility = Visibility.Collapsed;
                    this.masklayer.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// Reloads the member page for pagerMember's current index, then rebuilds the pager
        /// controls and binds the grid.
        /// </summary>
        private void pagerMember_PagerIndexChanged(object sender, EventArgs e)
        {
            try
            {

                LoadMemberListData();
                // The size is set after the load, so the load that runs in this call uses the size
                // in effect beforehand, and later loads use 5.
                this.pagerMember.PageSize = 5;
                this.pagerMember.LoadSplitPage();
                this.QueryMember.ItemsSource = listmen;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }


        #endregion

        #region 药品查询

        /// <summary>
        /// Enter in the goods popup's code box reruns the search and shows the count. Focus then
        /// moves to the result grid even when the search failed.
        /// </summary>
        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                try
                {
                    ObservableCollection<JXC_Good_BaseInfo> listGood = my.GetListGood("%" + this.txtGoodCode.Text.TrimEnd(new char[0]) + "%");
                    GetGoodCount.Content = listGood.Count.ToString();
                    QueryGood.ItemsSource = null;
                    QueryGood.ItemsSource = listGood;
                    QueryGood.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "查询商品", ex, false);
                }
                this.QueryGood.Focus();
            }
        }

        /// <summary>
        /// Searches goods with '%' + text + '%'. A single hit is filled straight into the box,
        /// several hits open the picker popup, and none shows a banner.
        /// </summary>
        private void GoodsQuery()
        {
            try
            {
                ObservableCollection<JXC_Good_BaseInfo> listGood = new ObservableCollection<JXC_Good_BaseInfo>();
                listGood = my.GetListGood("%" + this.txtGoodInfo.Text.TrimEnd(new char[0]) + "%");
                if (listGood.Count > 0)
                {

                    if (listGood.Count > 1)
                    {
                        search_panl.Visibility = Visibility.Visible;
                        masklayer.Visibility = Visibility.Visible;
                        // Copies the typed text into the popup's search box and clears the main
                        // box. If the popup is closed without a pick, LoadPageData then sees an
                        // empty name.
                        txtGoodCode.Text = txtGoodInfo.Text.TrimEnd();
                        GetGoodCount.Content = listGood.Count.ToString();

                        txtGoodInfo.Text = "";
                        QueryGood.ItemsSource = null;
                        QueryGood.ItemsSource = listGood;
                        QueryGood.Focus();
                        QueryGood.SelectedIndex = 0;

                    }
                    else
                    {
                        // Setting both Text and Tag makes isSelectedGood true in LoadPageData, so
                        // the query filters by GoodCode and not by name.
                        this.txtGoodInfo.Text = listGood[0].GoodName;
                        txtGoodInfo.Tag = listGood[0];
                    }
                }
                else
                {
                    ShowError("未匹配到任何商品！", false);
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "查询商品", ex, false);
            }
        }

        /// <summary>
        /// Enter picks the highlighted good. Escape closes the popups and returns focus to the
        /// popup's code box.
        /// </summary>
        private void QueryGood_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    this.AddGood_Click(null, null);
                }
                if (e.Key == Key.Escape)
                {
                    this.ButClose_Click(null, null);
                    this.txtGoodCode.Focus();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        private void QueryGood_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.AddGood_Click(null, null);
        }

        /// <summary>
        /// Stores the highlighted good in the main box's Text and Tag, then closes the popups. A
        /// null selection does nothing and leaves the popup open.
        /// </summary>
        private void AddGood_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                JXC_Good_BaseInfo goodResult = this.QueryGood.SelectedItem as JXC_Good_BaseInfo;

                if (goodResult == null)
                    return;
                this.txtGoodInfo.Text = goodResult.GoodName;
                txtGoodInfo.Tag = goodResult;

                this.ButClose_Click(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        #endregion

        private void txtGoodInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Uses e?.Key so the handler does nothing when called with a null event.
            if (e?.Key == Key.Return)
            {
                try
                {
                    this.GoodsQuery();
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, true);
                }
            }
        }

        private void txtGoodInfo_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.GoodsQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, true);
            }
        }
        #region 销售退回
        /// <summary>
        /// Returns the whole selected sale. It checks state, builds every SQL statement first,
        /// sends any payment and Yb refunds, and only then runs the SQL batch, followed by
        /// stored-value and shared-member follow-ups. Early returns inside the try skip the requery
        /// at the end of the method.
        /// </summary>
        private void BtnRtnIn_Click(object sender, RoutedEventArgs e)
        {
            JXC_Trd_SaleMain selItem = dgvMain.SelectedItem as JXC_Trd_SaleMain;
            if (selItem == null)
            {
                this.ShowError("请选择要退货的记录!!", false);
                return;
            }
            // Only headers whose State is 1 can be returned. Any other value is reported as
            // already returned.
            if (selItem.State != 1)
            {
                this.ShowError("选择的记录已退货!!", false);
                return;
            }
            ObservableCollection<JXC_Good_Sale> listGoodSale = my.GetSaleListRtnIn(selItem.SaleNo);
            if (listGoodSale == null)
            {
                this.ShowError("获取销售记录出现异常!!", false);
                return;
            }
            if (listGoodSale.Count <= 0)
            {
                this.ShowError("不存在可退货的销售记录!!", false);
                return;
            }

            try
            {
                // Sums quantity and line subtotal over every returnable line. xj_1 becomes the
                // return's due amount, payment and received amount.
                decimal saleNum_1 = 0;
                decimal xj_1 = 0;
                for (int i = 0; i < listGoodSale.Count; i++)
                {
                    saleNum_1 += listGoodSale[i].SaleNum;
                    xj_1 += listGoodSale[i].xj;
                }
                SaleMain saleMain = new SaleMain();
                // Setting Discount to 100 and Payment equal to DueAmt makes FavorableAmt below
                // come out as 0.
                saleMain.Discount = 100;
                //原销售应付
                saleMain.DueAmt = xj_1;
                //会员信息
                if (selItem.MemberID > 0)
                {
                    if (GlobalSale.GetInstance().IsMemberShared)
                    {
                        var member = my.GetMemberByServer(selItem.MemberID);
                        saleMain.MemberID = selItem.MemberID;
                        saleMain.MemberName = member?.Name;
                        saleMain.MemberCarNo = member?.CardNo;
                        saleMain.MonBalance = member?.MonBalance??0;
                        saleMain.Integral = member?.CurrIntegral??0;
                    }
                    else
                    {
                        var member = my.GetMemberById(selItem.MemberID);
                        saleMain.MemberID = selItem.MemberID;
                        saleMain.MemberName = member?.Name;
                        saleMain.MemberCarNo = member?.CardNo;
                        saleMain.MonBalance = member?.MonBalance ?? 0;
                        saleMain.Integral = member?.CurrIntegral ?? 0;
                    }
                }
                else
                {
                    saleMain.MemberName = "";
                    saleMain.MemberCarNo = "";
                    saleMain.MonBalance = 0;
                    saleMain.Integral = 0;
                }
                
                // MemberAge carries the original sale number. The safe-code SQL and the
                // stored-value lookup below read it from there.
                saleMain.MemberAge = selItem.SaleNo;
                saleMain.OperID = Login.ID;
                saleMain.OperNme = Login.LoginName.TrimEnd();
                saleMain.Payment = xj_1;
                saleMain.MalingAmt = 0;
                saleMain.FavorableAmt = saleMain.DueAmt - saleMain.Payment;
                // Set to 0 here but overwritten below with the original sale's PayType.
                saleMain.PayType = 0;
                saleMain.RevAmt = saleMain.Payment;
                // The return gets its own new number from MaxSaleNO with the "TR" prefix. The
                // original number stays in selItem.SaleNo.
                saleMain.SaleNo = my.MaxSaleNO("TR");
                saleMain.TrdTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                JXC_Trd_SaleMain selSaleMain = my.GetSaleMain(selItem.SaleNo);
                saleMain.PayType = selSaleMain.PayType;
                saleMain.PayNo = selSaleMain.PayNo;
                // Replaces the member's current integral set above with the integral recorded on
                // the original sale. That value is later negated for the shared-member sync.
                saleMain.Integral = Convert.ToDecimal(selSaleMain.Integral);
                List<SqlPara> lisSqlPara = new List<SqlPara>();
                Dictionary<string, decimal> listPayType = my.GetSalePayBySaleNo(selItem.SaleNo);
                SqlPara sqlPara_rtnmain = my.GetRtnInMain(saleMain, listPayType);
                // The payment reversal SQL is added only when return audit is off. With audit on,
                // only the header, coupon, line and safe-code statements are batched.
                if (!GlobalSale.GetInstance().EnableRtnInAudit)
                {
                    SqlPara sqlPara_rtnpay = my.GetRtnInPay(selSaleMain.SaleNo, saleMain);
                    lisSqlPara.Add(sqlPara_rtnpay);
                }
                SqlPara sqlpara_rtncoupon = my.GetRtnInCoupon(selSaleMain.SaleNo);
                lisSqlPara.Add(sqlpara_rtncoupon);
                // Lines are added only when a header statement was built, so a null header leaves
                // only the payment, coupon and safe-code statements in the batch.
                if (sqlPara_rtnmain != null)
                {
                    //销售主单
                    lisSqlPara.Add(sqlPara_rtnmain);
                    //销售明细单
                    List<SqlPara> listSqlList = my.GetRtnInList(saleMain, listGoodSale, null, 0);
                    if (listSqlList != null)
                    {
                        if (listSqlList.Count > 0)
                        {
                            lisSqlPara.AddRange(listSqlList);
                        }
                    }
                }

                if (GlobalSale.GetInstance().EnableSafeCode)
                {
                    //销售明细追溯码
                    SqlPara sqlpara_rtnsafe = my.GetRtnInSafeCode(saleMain.SaleNo, saleMain.MemberAge);
                    lisSqlPara.Add(sqlpara_rtnsafe);
                }
                //冲红支付二维码交易
                if (!String.IsNullOrWhiteSpace(saleMain.PayNo))
                {
                    // Refund amount in cents, truncated. For example, 12.345 becomes 1234.5, which
                    // truncates to 1234.
                    long totalfee = Convert.ToInt64(Math.Truncate(xj_1 * 100));
                    // The refund counts as successful only when the call returns true and
                    // trxstatus is "0000". It runs before the database batch, so a failure here
                    // stops the return with no SQL executed.
                    if (!ApiPayServer.TLPayRefund(totalfee, saleMain.SaleNo, saleMain.PayNo, selItem.SaleNo, out ResponseModel<RefundResponse> rm) || 
                    rm?.rows?.trxstatus!="0000")
                    {
                        ShowError("支付交易退回失败！" + rm?.rows?.errmsg);
                        return;
                    }
                }
                ////退回时：:结算退款
                bool ybflag = true;
                string yb_errmsg = "";
                jxc_yb_setlinfo setl_info = my.GetSetlinfo(selSaleMain.SaleNo);
                // A Yb refund runs only when Yb is enabled (YbType > 0) and the original sale has
                // a settlement record. ybflag stays true otherwise, so the check below passes.
                if (GlobalSale.GetInstance().YbType > 0 && setl_info != null)
                {
                    ybflag = false;
                    // The delegate runs while the modal waiting box is shown. ShowDialog returns
                    // after it ends, and ybflag and yb_errmsg are read only then.
                    waitingBox = new Tools.Wpf.Dialogs.WaitingBox((Action)delegate ()
                    {
                        waitingBox.ChangeText("医保退回中，请稍后...");
                        YbResponse<bool> resultRT = GlobalSale.GetInstance().YbHelper?.YbSaleRtn(selSaleMain.SaleNo);
                        // A null helper or a null response leaves ybflag false, which counts as a
                        // failed refund.
                        ybflag = resultRT?.errorCode == (int)YbReturnCode.SUCCESS;
                        yb_errmsg = resultRT?.errorMsg;
                    });
                    waitingBox.Owner = WM;
                    waitingBox.Text = "结算退回";
                    waitingBox.ShowDialog();
                }
                if (!ybflag)
                {
                    this.ShowError("医保退回失败！" + yb_errmsg, false);
                    return;
                }
                // All collected statements run through ExecCheckOut as one call. The follow-up
                // steps run only when it reports success.
                if (my.ExecCheckOut(lisSqlPara))
                {
                    //储值卡会员退货金额冲抵
                    DataTable paytype = null;
                    if (!string.IsNullOrEmpty(saleMain.MemberAge))
                    {
                        string strSql = " select PayCode from jxc_trd_salepay where SaleNo=?SaleNo";
                        DbParameter[] parms = new DbParameter[]{
                            DBFactory.CreateParameter("?SaleNo", DbType.String,saleMain.MemberAge)};
                        paytype = DBHelper.GetDataTable(strSql, System.Data.CommandType.Text, parms);
                        if (paytype != null)
                        {
                            // A stored-value history row is written only when the original sale
                            // had exactly one payment code, that code equals "CZK" once trimmed
                            // and uppercased, and return audit is off.
                            if (paytype.Rows.Count == 1 && !GlobalSale.GetInstance().EnableRtnInAudit)
                            {
                                if ((paytype.Rows[0][0] ?? "").ToString().TrimEnd().ToUpper().Equals("CZK"))
                                {
                                    string memnnyhistory = "insert into jxc_trd_memmonhistory(Id,MemID,MemName,TrdTime,TotalAmt,TrdType,RecharAmt,PreAmt,SaleNo,Remark)";
                                    // The amount is stored as a negative payment, and the member
                                    // name has single quotes doubled before it goes into the SQL
                                    // text.
                                    memnnyhistory += "values('" + Guid.NewGuid().ToString("N") + "',"
                                        + string.Format("{0},'{1}','{2}',{3},1,0,0,'{4}','销售查询-储值卡退货');",
                                        saleMain.MemberID, (saleMain.MemberName ?? "").Replace("'", "''"), DateTime.Now, 0 - saleMain.Payment, saleMain.SaleNo);
                                    my.ExecSql(memnnyhistory);
                                }
                            }
                        }
                    }
                    //共享会员积分及余额同步
                    if (GlobalSale.GetInstance().IsMemberShared && saleMain.MemberID > 0)
                    {
                        Jxc_S_SyncData updateSqlData = new SyncDataService().GetUpdateMemberIntegralSqlData(0 - saleMain.Integral, saleMain.OperNme, saleMain.MemberID);
                        SyncHelper.Sync.SyncDatas.Enqueue(updateSqlData);
                        if (paytype != null)
                        {
                            if (paytype.Rows.Count == 1)
                            {
                                if (!GlobalSale.GetInstance().EnableRtnInAudit && (paytype.Rows[0][0] ?? "").ToString().TrimEnd().ToUpper().Equals("CZK"))
                                {
                                    Jxc_S_SyncData updateSqlData2 = new SyncDataService().GetUpdateMemberRevAmtSqlData(saleMain.SaleNo, 0 - saleMain.Payment, saleMain.OperNme, saleMain.MemberID);
                                    SyncHelper.Sync.SyncDatas.Enqueue(updateSqlData2);
                                }
                            }
                        }
                    }

                    this.ShowError("销售退回成功", false);
                    // Only the start picker is reset to today at midnight. The end picker keeps
                    // its value for the requery below.
                    this.dtpStartDate.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
                }
                else
                    this.ShowError("销售退回出现异常", false);
            }
            catch(Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            // Reloads page 1 after a completed return or a logged exception. Validation failures
            // and refund failures return earlier and skip this.
            btnQuery_Click(null, null);
        }
        #endregion

        /// <summary>
        /// Reprints the selected sale. A Yb settlement bill is printed when the sale has a
        /// settlement record and YbType is 4, 8 or 13. Otherwise the normal sales bill is printed.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            JXC_Trd_SaleMain selItem = dgvMain.SelectedItem as JXC_Trd_SaleMain;
            if (selItem == null)
            {
                this.ShowError("请选择要打印的记录!!", false);
                return;
            }
            if (string.IsNullOrEmpty(selItem.SaleNo))
                return;
            //医保结算打印
            jxc_yb_setlinfo setl_info = new MySQL().GetSetlinfo(selItem.SaleNo);
            if (setl_info != null && (GlobalSale.GetInstance().YbType == 4 ||
                GlobalSale.GetInstance().YbType == 8 ||
                GlobalSale.GetInstance().YbType == 13))
            {
                try
                {
                    switch(GlobalSale.GetInstance().YbType)
                    {
                        case 4:
                            PrintBill print_yb = new PrintBill();
                            // Before printing, the settlement record's JsonContent and Param
                            // fields are filled with the corporation and org details and the login
                            // name.
                            setl_info.JsonContent = GlobalSale.GetInstance().CorpInfo.CorpName;
                            setl_info.Param9 = GlobalSale.GetInstance().YbOrgCode;
                            setl_info.Param10 = GlobalSale.GetInstance().YbOrgName;
                            setl_info.Param41 = GlobalSale.LoginInfo.UserName;
                            print_yb.printStdYbBill(false, setl_info, WM,false);
                            break;
                        case 8:
                            // Fetches settlement data from the Yb helper using fields of the
                            // stored record. A failure or a null helper logs the error, shows a
                            // message box and prints nothing.
                            var resultSetl = GlobalSale.GetInstance().YbHelper?.GetYbSetlinfo(setl_info.PsnNo, setl_info.Param1, setl_info.Param2, setl_info.Param16);
                            if (resultSetl?.errorCode != (int)YbReturnCode.SUCCESS)
                            {
                                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, resultSetl?.errorMsg, null, false);
                                System.Windows.MessageBox.Show(string.Format("获取医保结算单数据失败：{0}-{1}", resultSetl?.errorCode,resultSetl?.errorMsg));
                                return;
                            }
                            // Prints only when rows is a _s3601Response. Any other payload is
                            // skipped without a message.
                            _s3601Response setldata = resultSetl.rows as _s3601Response;
                            if (setldata != null)
                            {
                                PrintBill print = new PrintBill();
                                print.printSiChuanYbBill(setldata, WM, false);
                            }
                            break;
                        case 13:
                            PrintBill printxsyd = new PrintBill();
                            setl_info.JsonContent = GlobalSale.GetInstance().YbOrgName;
                            setl_info.Param41 = GlobalSale.LoginInfo.UserName;
                            // Param44 is filled with the area name that GetYbAreaName looks up
                            // from Param43.
                            setl_info.Param44 = new MySQL().GetYbAreaName(setl_info.Param43);
                            printxsyd.printStdYbBill(false, setl_info, WM, false);
                            break;


                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "医保打印异常", ex, true);
                }
            }
            else
            {
                PrintBill print = new PrintBill();
                // Non-Yb path, also used for any YbType other than 4, 8 or 13, which prints the
                // sale by its SaleNo.
                print.printSaleBill(true, selItem.SaleNo, WM, null, false);
            }
            
        }

    }
}
