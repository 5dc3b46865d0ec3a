/*
 * Code-behind for the sale window. It splits a sale line across stock batches, looks up
 * salespeople and members, and shows the member picker, member details and member edit panels. It
 * also shows error messages, fills the ID-type combo and prints a prescription. The member search
 * shares three pieces of state: `queryMemberWhere` holds the pattern, `listmen` holds the current
 * page of results, and `pager` holds the page index, size and total. Handlers set the pattern, and
 * sometimes the page index, before calling `LoadMemberListData` or `pager_PagerIndexChanged`,
 * which read them. Printing shares `page_index` between the click handler, which resets it, and
 * the page callback, which moves it forward and resets it after the last page.
 */
using HandyControl.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Evsatra.Frm.AppSale.BaseClass;
using Control = System.Windows.Controls.Control;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        #region 自动选择批号-销售.
        /// <summary>
        /// 自动选择批号-销售.
        /// </summary>
        /// <param name="current">商品信息.</param>
        /// <param name="sum">数量.</param>
        /// <param name="ErrorShl">余下数量.</param>
        /// <returns>返回已选择批发信息.</returns>
        private List<SaleBatchNo> AutoSelectBatch(JXC_Good_Sale current, decimal sum, out decimal ErrorShl)
        {
            // `ErrorShl` ends as the quantity that could not be placed in any batch. It is 0 when
            // everything was placed, -99 when the good has no batch rows and is not GoodType 7,
            // and the full quantity if an exception hits before any allocation.
            ErrorShl = 0;
            bool ISTopOutBatch = false;
            List<SaleBatchNo> ls_batchno = new List<SaleBatchNo>();
            try
            {
                // A null batch number is treated as "" here, which does not start with "-", so
                // null also sets the flag. Only a batch number that starts with "-" leaves it
                // false.
                if (!(current.BatchNo ?? "").StartsWith("-"))//如果有指定批次值,则优先出库此批次.
                {
                    ISTopOutBatch = true;
                }

                // This is set before the query so that an exception thrown during the lookup
                // leaves the whole sale quantity reported as unallocated.
                ErrorShl = current.SaleNum;
                // The rows returned here drive the allocation loop below, in the order they come
                // back. Each row is expected to carry StkQty, RetailsStkQty, the purchase price
                // columns, BatchNo, MftDate and UsefulDate.
                DataTable dt_batchno = my.GetBatchNoStkQty(current.GoodCode, current.BatchNo, ISTopOutBatch);

                JXC_Good_BaseInfo good = my.GetModelGood(current.GoodCode);
                // `shl` is the running remainder that each batch line takes quantity from.
                decimal shl = current.SaleNum;

                // With no batch rows, only goods whose GoodType is 7 still get a line; every other
                // good returns an empty list with the -99 sentinel.
                if (dt_batchno == null || dt_batchno.Rows.Count < 1)
                {
                    if (7 == good.GoodType)
                    {
                        // The single line copies its batch number and dates from the sale line
                        // itself rather than from a stock row. It carries the full quantity.
                        SaleBatchNo b = new SaleBatchNo();
                        b.GoodCode = current.GoodCode;
                        b.GoodName = current.GoodName;
                        b.glGift = current.glGift;
                        b.IsCanRetail = current.IsCanRetail;
                        b.SalePrice = current.SalePrice;
                        b.zkdj = current.zkdj;
                        b.zk = current.zk;
                        b.Unit = current.Unit;
                        b.Remark = current.Remark;
                        b.MftDate = current.MftDate;
                        b.BatchNo = current.BatchNo;
                        b.UsefulDate = current.UsefulDate;
                        b.info = good;
                        b.SBNo = good.SBNo;
                        // `GradeRate` goes through its string form into a float and then to
                        // decimal; text that does not parse becomes 0.
                        float gGradeRate = 0;
                        if (!float.TryParse(current.GradeRate.ToString(), out gGradeRate))
                        {
                            gGradeRate = 0;
                        }
                        b.info.GradeRate = (decimal)gGradeRate;
                        b.Integral = current.Integral;
                        // A missing seller ID is stored as 0.
                        b.SellerID = current.SellerID.HasValue ? current.SellerID.Value : 0;
                        b.SellerName = current.SellerName;
                        b.dj_sn = current.RowNum;
                        b.SaleGoodRemark = current.SaleGoodRemark;
                        b.IsGift = current.IsGift;
                        b.CommLevel = current.CommLevel;
                        b.CommLevelMethod = current.CommLevelMethod;
                        b.CommLevelQty = current.CommLevelQty;
                        // With no batch row to price from, the cost comes from the good's
                        // `NewPurcPrice`.
                        b.Cost = good.NewPurcPrice;
                        b.SaleNum = shl;
                        // The line amount is the discounted unit price times the quantity, for
                        // example 12.5 × 4 = 50.
                        b.xj = b.zkdj * b.SaleNum;
                        b.SafeCodes = current.SafeCodes;
                        ls_batchno.Add(b);
                        ErrorShl = 0;
                        return ls_batchno;
                    }
                    // -99 cannot come from a real shortfall, since a shortfall is never negative
                    // here, so callers can tell "no batch data" apart from "not enough stock".
                    ErrorShl = -99;
                    return ls_batchno;
                }

                // Batches are used in row order; each one takes as much of the remainder as it can
                // before the next row is tried.
                for (int i = 0; i < dt_batchno.Rows.Count; i++)
                {
                    int StkQty = 0;
                    int RetailsStkQty = 0;
                    // Stock text that is not a plain integer, such as "2.5", fails `int.TryParse`
                    // and counts as 0 in the skip test below.
                    int.TryParse(dt_batchno.Rows[i]["StkQty"]?.ToString(), out StkQty);
                    int.TryParse(dt_batchno.Rows[i]["RetailsStkQty"]?.ToString(), out RetailsStkQty);

                    // Retail lines are checked against the retail stock column and ordinary lines
                    // against the general stock column. A batch with less than 1 unit is skipped
                    // unless negative stock is allowed.
                    if (current.IsCanRetail)
                    {
                        if (RetailsStkQty < 1 && !GlobalSale.GetInstance().CanNgtvStk)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (StkQty < 1 && !GlobalSale.GetInstance().CanNgtvStk)
                        {
                            continue;
                        }
                    }

                    SaleBatchNo b = new SaleBatchNo();
                    b.GoodCode = current.GoodCode;
                    b.GoodName = current.GoodName;
                    b.glGift = current.glGift;
                    b.IsCanRetail = current.IsCanRetail;
                    b.SalePrice = current.SalePrice;
                    b.zkdj = current.zkdj;
                    b.zk = current.zk;
                    b.Unit = current.Unit;
                    b.Remark = current.Remark;
                    // Batch number and dates come from the stock row, so each line records which
                    // batch it draws from.
                    b.MftDate = dt_batchno.Rows[i]["MftDate"].ToString();
                    b.BatchNo = dt_batchno.Rows[i]["BatchNo"].ToString();
                    b.UsefulDate = dt_batchno.Rows[i]["UsefulDate"].ToString();
                    b.info = good;
                    b.SBNo = good.SBNo;
                    float gGradeRate = 0;
                    if (!float.TryParse(current.GradeRate.ToString(), out gGradeRate))
                    {
                        gGradeRate = 0;
                    }
                    b.info.GradeRate = (decimal)gGradeRate;
                    b.Integral = current.Integral;
                    b.SellerID = current.SellerID.HasValue ? current.SellerID.Value : 0;
                    b.SellerName = current.SellerName;
                    b.dj_sn = current.RowNum;
                    b.SaleGoodRemark = current.SaleGoodRemark;
                    b.IsGift = current.IsGift;
                    b.CommLevel = current.CommLevel;
                    b.CommLevelMethod = current.CommLevelMethod;
                    b.CommLevelQty = current.CommLevelQty;
                    // The retail branch prices from `NewRetailsPurcPrice` and allocates against
                    // RetailsStkQty; the other branch uses `NewPurcPrice` and StkQty in the same
                    // way.
                    if (current.IsCanRetail)
                    {
                        try
                        {
                            // A missing or non-numeric price column gives a cost of zero instead
                            // of stopping the allocation.
                            b.Cost = decimal.Parse(dt_batchno.Rows[i]["NewRetailsPurcPrice"].ToString());
                        }
                        catch
                        {
                            b.Cost = decimal.Zero;
                        }

                        // If this batch covers the remainder, or negative stock is allowed, it
                        // takes all of it. So with negative stock allowed, the first eligible row
                        // always takes the whole quantity.
                        if (Convert.ToDecimal(dt_batchno.Rows[i]["RetailsStkQty"].ToString()) >= shl || GlobalSale.GetInstance().CanNgtvStk)
                        {
                            b.SaleNum = shl;
                            // This sets the remainder to zero, which ends the loop after this line
                            // is added.
                            shl -= shl;
                        }
                        else
                        {
                            // Otherwise the batch is emptied and the remainder shrinks by its
                            // stock. For example, selling 10 from batches of 4 and 8 gives lines
                            // of 4 and then 6, and ends with remainder 0. Batches of 4 and 3 give
                            // lines of 4 and 3, leaving 3 in `ErrorShl`.
                            b.SaleNum = Convert.ToDecimal(dt_batchno.Rows[i]["RetailsStkQty"].ToString());
                            shl -= Convert.ToDecimal(dt_batchno.Rows[i]["RetailsStkQty"].ToString());
                        }
                    }
                    else
                    {
                        try
                        {
                            b.Cost = decimal.Parse(dt_batchno.Rows[i]["NewPurcPrice"].ToString());
                        }
                        catch
                        {
                            b.Cost = decimal.Zero;
                        }

                        if (Convert.ToDecimal(dt_batchno.Rows[i]["StkQty"].ToString()) >= shl || GlobalSale.GetInstance().CanNgtvStk)
                        {
                            b.SaleNum = shl;
                            shl -= shl;
                        }
                        else
                        {
                            b.SaleNum = Convert.ToDecimal(dt_batchno.Rows[i]["StkQty"].ToString());
                            shl -= Convert.ToDecimal(dt_batchno.Rows[i]["StkQty"].ToString());
                        }
                    }
                    // The amount is worked out after `SaleNum` is set, so it reflects the quantity
                    // taken from this batch, not the whole sale.
                    b.xj = b.zkdj * b.SaleNum;
                    b.SafeCodes = current.SafeCodes;
                    ls_batchno.Add(b);
                    ErrorShl = shl;
                    // Stopping at zero keeps later batches untouched. A sale quantity of 0 still
                    // yields one line of 0 from the first eligible row.
                    if (shl == 0)
                    {
                        break;
                    }
                }
                // After the loop, any quantity left because eligible batches ran out stays in
                // `ErrorShl` as a positive shortfall.
                ErrorShl = shl;
            }
            catch (Exception ex)
            {
                // On an exception, ErrorShl keeps the quantity not yet allocated and the lines built so far are returned.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return ls_batchno;
        }
        #endregion 自动选择批号-销售.

        #region 销售员搜索.
        /// <summary>
        /// Looks up salespeople by the typed text when Enter is pressed. A null event argument is
        /// treated like Enter, so the handler can also be called directly.
        /// </summary>
        private void txtSaler_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e != null) && (e.Key != Key.Return))
                {
                    return;
                }

                ObservableCollection<JXC_S_User> collection;
                // Only trailing spaces are trimmed before the name lookup.
                collection = my.GetSaleName(txtSaler.Text.TrimEnd());
                if (collection != null)
                {
                    // A single match is applied at once and becomes the current salesperson on
                    // `Login`. Several matches open the picker instead, and no matches changes
                    // nothing.
                    if (collection.Count == 1)
                    {
                        txtSaler.Text = collection[0].UserName.TrimEnd();
                        Login.SaleID = collection[0].ID;
                        Login.SaleName = collection[0].UserName.TrimEnd();
                    }
                    else if (collection.Count > 1)
                    {
                        // The source is cleared before it is reassigned, so the list rebinds even
                        // when the same collection object comes back.
                        QueryUser.ItemsSource = null;
                        QueryUser.ItemsSource = collection;
                        labUserCount.Content = collection.Count.ToString();
                        QueryUser.SelectedIndex = 0;
                        // The mask layer is shown with the picker panel; focus moves to the list
                        // with the first row selected, so Enter or the arrow keys work straight
                        // away.
                        searchuser_panl.Visibility = Visibility.Visible;
                        masklayer.Visibility = Visibility.Visible;
                        QueryUser.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        #endregion 销售员搜索.

        #region 会员卡号输入.
        /// <summary>
        /// Searches members by the card box text when Enter is pressed, or when called with a null
        /// event argument.
        /// </summary>
        private void txtMemNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e != null) && (e.Key != Key.Return))
                {
                    return;
                }

                // The typed text is wrapped in % on both sides to form the pattern that the member
                // queries receive.
                queryMemberWhere = "%" + txtMemNo.Text.TrimEnd() + "%";
                // Each new search starts at page 1 before counting matches.
                pager.PageIndex = 1;
                // The return value is the total match count across all pages, not the size of the
                // page that was loaded.
                int shl = LoadMemberListData();
                if (shl > 0)
                {
                    if (shl == 1)
                    {
                        // For a single match, the list is reloaded and bound so that `listmen[0]`
                        // is the matched member before the labels are filled from it.
                        pager_PagerIndexChanged(null, null);
                        this.txtMemNo.Text = listmen[0].CardNo;
                        this.labName.Content = listmen[0].Name;
                        // Amounts use a fixed-point format with the configured number of decimals;
                        // for example, 2 builds "f2", so 12.5 shows as 12.50.
                        this.labMonBalance.Content = listmen[0].MonBalance.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        this.labCurrIntegral.Content = listmen[0].CurrIntegral.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        // The chosen member is kept in `labName.Tag`; `labName_Click` and
                        // `btnEditMember_Click` read it from there.
                        this.labName.Tag = listmen[0];
                        txtGoodBarCode.Focus();
                        txtGoodBarCode.SelectAll();
                        // Prices are recalculated only after the member labels and Tag have been
                        // set.
                        ReCalMemberPrice(listmen[0]);
                        if (WM != null)
                        {
                            // The customer display shows the member name, or the guest text when
                            // the label has no content.
                            string name = labName.Content == null ? "来宾" : labName.Content.ToString().TrimEnd();
                            WM.DisPlayMember(name);
                        }
                    }
                    else
                    {
                        // With several matches, the picker panel opens over the mask. The name
                        // filter box is cleared and the first page is bound before focus moves
                        // into the list.
                        searchhy_panl.Visibility = Visibility.Visible;
                        masklayer.Visibility = Visibility.Visible;
                        txtMenberName.Text = "";
                        QueryMember.ItemsSource = null;
                        pager_PagerIndexChanged(null, null);
                        QueryMember.Focus();
                        QueryMember.SelectedIndex = 0;
                        labMenCount.Content = shl.ToString();
                    }
                }
                else
                {
                    // The message appears in the non-modal banner, and the card text is selected
                    // so it can be retyped.
                    ShowError("未匹配到会员信息;", false);
                    txtMemNo.SelectAll();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// Loads one page of members matching `queryMemberWhere` into `listmen` and returns the
        /// total match count, which also sets the pager total. Exceptions are logged rather than
        /// thrown.
        /// </summary>
        private int LoadMemberListData()
        {
            string StrWhere = queryMemberWhere;
            QueryMember.ItemsSource = null;
            int cont = 0;
            try
            {
                // The server is queried only when both the global shared-member switch and the
                // IsMemberShareToServer app setting are on. A missing, blank, false or unparseable
                // setting falls back to the local query.
                string appSettingstr = ConfigurationManager.AppSettings["IsMemberShareToServer"];
                if (GlobalSale.GetInstance().IsMemberShared && !string.IsNullOrWhiteSpace(appSettingstr))
                {
                    bool isShare = false;
                    // An unparseable value leaves `isShare` false, which selects the local branch.
                    bool.TryParse(appSettingstr, out isShare);
                    if (isShare)
                    {
                        listmen = my.GetMemberByServer(StrWhere, pager.PageIndex, pager.PageSize, out cont);
                    }
                    else //连接本地数据库获取会员信息
                    {
                        listmen = my.GetMember(StrWhere, out cont, "", pager.PageIndex, pager.PageSize);
                    }
                }
                else //连接本地数据库获取会员信息
                {
                    listmen = my.GetMember(StrWhere, out cont, "", pager.PageIndex, pager.PageSize);
                }
                // A null result is replaced with an empty collection so that callers can bind it
                // without a null check.
                if (listmen == null)
                {
                    listmen = new ObservableCollection<JXC_B_Member>();
                }
                QueryMember.SelectedIndex = 0;
                labMenCount.Content = cont;
                // The pager total is the full match count, from which the pager works out its page
                // list.
                pager.TotalCount = cont;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return cont;
        }

        /// <summary>
        /// Applies the member selected in the picker. With no selection, an empty member is used;
        /// its card number is empty, so nothing changes and the picker stays open.
        /// </summary>
        private void ChooseMenber_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                JXC_B_Member obj = null;
                obj = QueryMember.SelectedItem as JXC_B_Member;
                if (obj == null)
                {
                    obj = new JXC_B_Member();
                }
                // Only a member with a card number is applied; in that case the picker and mask
                // close.
                if (!string.IsNullOrEmpty(obj.CardNo))
                {
                    this.txtMemNo.Text = obj.CardNo;
                    this.labName.Content = obj.Name;
                    this.labMonBalance.Content = obj.MonBalance.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    this.labCurrIntegral.Content = obj.CurrIntegral.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    this.labName.Tag = obj;
                    QueryMember.ItemsSource = null;
                    searchhy_panl.Visibility = Visibility.Collapsed;
                    masklayer.Visibility = Visibility.Collapsed;
                    if (WM != null)
                    {
                        string name = labName.Content == null ? "来宾" : labName.Content.ToString().TrimEnd();
                        WM.DisPlayMember(name);
                    }
                    // As in the single-match path of `txtMemNo_KeyDown`, labels and Tag are set
                    // before prices are recalculated for the member.
                    ReCalMemberPrice(obj);
                    this.txtGoodBarCode.Focus();
                    txtGoodBarCode.SelectAll();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// Re-queries the picker using the name filter box. This handler keeps the pager's current
        /// page index.
        /// </summary>
        private void butQueryMenMber_Click(object sender, RoutedEventArgs e)
        {
            queryMemberWhere = "%" + txtMenberName.Text.TrimEnd() + "%";
            pager_PagerIndexChanged(null, null);
        }

        /// <summary>
        /// Reloads and rebinds the picker for the current `queryMemberWhere` and page index. Other
        /// handlers call it with null arguments as a plain refresh.
        /// </summary>
        private void pager_PagerIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadMemberListData();
                // The page size is fixed at 5 items, and `LoadSplitPage` then rebuilds the pager
                // controls from the total that the load just set.
                pager.PageSize = 5;
                pager.LoadSplitPage();
                // Binding happens last, after `listmen` holds the newly loaded page.
                QueryMember.ItemsSource = listmen;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        #endregion 会员卡号输入.

        #region 会员中心.
        /// <summary>
        /// 会员查询按键.
        /// </summary>
        /// <param name="sender">事件对象.</param>
        /// <param name="e">点击事件参数.</param>
        private void labName_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // No Tag means no member is chosen yet, so the card box text is searched, from
                // page 1.
                if (labName.Tag == null)
                {
                    // This search always starts again at page 1.
                    queryMemberWhere = "%" + txtMemNo.Text.TrimEnd() + "%";
                    pager.PageIndex = 1;
                    // If nothing matches, the click does nothing and no message is shown.
                    int cont = LoadMemberListData();
                    if (cont > 0)
                    {
                        if (cont == 1)
                        {
                            // A single match is passed to `GetMember`. Several matches open the
                            // picker over the mask, with the name filter and the goods code box
                            // cleared.
                            GetMember(listmen[0]);
                        }
                        else
                        {
                            txtMenberName.Text = "";
                            searchhy_panl.Visibility = Visibility.Visible;
                            masklayer.Visibility = Visibility.Visible;
                            QueryMember.ItemsSource = null;
                            pager_PagerIndexChanged(null, null);
                            QueryMember.Focus();
                            QueryMember.SelectedIndex = 0;
                            txtGoodCode.Text = "";
                        }
                    }
                }
                else
                {
                    JXC_B_Member obj = null;
                    // When a member is already chosen, their details fill the member panel instead
                    // of starting a search.
                    obj = labName.Tag as JXC_B_Member;
                    if (obj != null)
                    {
                        // The member is also stored on `labCarNo.Tag`, so the details panel keeps
                        // its own reference to the member it shows.
                        this.labCarNo.Tag = this.labName.Tag;
                        this.labCarNo.Content = obj.CardNo;
                        this.labCarName.Content = obj.Name;
                        // The birthday uses a year-month-day pattern with Chinese unit characters.
                        this.labBirthday.Content = obj.Birthday.ToString("yyyy年MM月dd日");
                        // The mobile number is shown when the phone number is null or empty.
                        this.labPhoneNo.Content = string.IsNullOrEmpty(obj.PhoneNo) ? obj.MobileNo : obj.PhoneNo;
                        // The discount rate is shown with the configured number of decimals and a
                        // percent sign; for example, 95 with 2 digits shows as 95.00%.
                        this.labDiscountRate.Content = obj.DiscountRate.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)) + "%";
                        this.lab_MonBalance.Content = "￥" + obj.MonBalance.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        // Current points use plain `ToString` here, not the fixed-decimal format
                        // used for the labels in the sale area.
                        this.lab_CurrIntegral.Content = obj.CurrIntegral.ToString();
                        this.labCardType.Content = obj.SHOWCardType;
                        this.lab_MemberRemark.Text = obj.Remark;
                        hymsg_panl.Visibility = Visibility.Visible;
                        masklayer.Visibility = Visibility.Visible;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// 返回条件选择界面.
        /// </summary>
        /// <param name="sender">事件对象.</param>
        /// <param name="e">点击事件参数.</param>
        private void ReChoose_Click(object sender, RoutedEventArgs e)
        {
            // Goes from the member details panel back to the picker with a pattern that matches
            // every member.
            try
            {
                // "%%" is the pattern built from empty search text, so this lists members without
                // any filter.
                queryMemberWhere = "%%";
                this.hymsg_panl.Visibility = Visibility.Collapsed;
                searchhy_panl.Visibility = Visibility.Visible;
                QueryMember.ItemsSource = null;
                pager_PagerIndexChanged(null, null);
                QueryMember.SelectedIndex = 0;
                QueryMember.Focus();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// 编辑会员信息.
        /// </summary>
        /// <param name="sender">事件对象.</param>
        /// <param name="e">点击事件参数.</param>
        private void btnEditMember_Click(object sender, RoutedEventArgs e)
        {
            // Opens the edit panel for the member held in `labName.Tag`. Without a chosen member,
            // the click does nothing.
            try
            {
                JXC_B_Member curme = null;
                curme = labName.Tag as JXC_B_Member;
                if (curme != null)
                {
                    this.hymsg_panl.Visibility = Visibility.Collapsed;
                    this.EditMember_panl.Visibility = Visibility.Visible;
                    // The frame is cleared and given a new edit page each time, built from the
                    // current member and this window.
                    FrameEditMember.Content = null;
                    PageAddMember editmen = new PageAddMember(curme, this);

                    FrameEditMember.Content = editmen;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        #endregion

        #region 警告.
        /// <summary>
        /// 错误提示栏.
        /// </summary>
        /// <param name="Error">消息框.</param>
        /// <param name="IsWindown">是否用窗体弹框.</param>
        /// <returns>true 表示选择了 确定,false表示 取消.</returns>
        public bool ShowError(string Error, bool IsWindown = false)
        {
            // Shows a message either as a modal dialog or as the in-window banner. The result is
            // true only when the dialog returns true; the banner path always returns false.
            bool bResult = false;
            try
            {
                if (IsWindown)
                {
                    ErrorMsgBox emb = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                    bool? bResult1 = emb.ShowDialog();
                    // A null dialog result converts to false.
                    bResult = Convert.ToBoolean(bResult1);
                }
                else
                {
                    // The banner is placed at the top left of its canvas before the
                    // `messageStatus` storyboard starts.
                    Border_MSG.SetValue(Canvas.LeftProperty, 10d);
                    Border_MSG.SetValue(Canvas.TopProperty, 0d);
                    messageStatus.Begin();
                    Border_MSG.Visibility = Visibility.Visible;
                    labDisError.Content = Error;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return bResult;
        }
        #endregion

        /// <summary>
        /// 证件类型.
        /// </summary>
        public void GetIDType()
        {
            // Fills the certificate-type combo with a placeholder first. Its value of -1 marks
            // "none chosen", and the placeholder is selected by default through index 0.
            List<ComboItem> pays = new List<ComboItem>();
            pays.Add(new ComboItem { Value = -1, Text = "请选择" });
            pays.Add(new ComboItem { Value = 1, Text = "身份证" });
            pays.Add(new ComboItem { Value = 2, Text = "护照" });
            pays.Add(new ComboItem { Value = 3, Text = "军官证" });
            pays.Add(new ComboItem { Value = 4, Text = "医保卡" });
            pays.Add(new ComboItem { Value = 5, Text = "接种卡" });
            pays.Add(new ComboItem { Value = 6, Text = "学生证" });
            pays.Add(new ComboItem { Value = 9, Text = "其它" });
            cbCertificate.ItemsSource = pays;
            cbCertificate.SelectedIndex = 0;
        }

        /// <summary>
        /// Prints a prescription through a print dialog and preview. The page callback depends on
        /// whether the detail grid `RCPDetail` is visible.
        /// </summary>
        private void ButRCPPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                // The page counter is reset so that every print run starts from the first page.
                page_index = 0;
                if (this.RCPDetail.Visibility == Visibility.Visible)
                {
                    // When the detail grid is visible, its items are drawn by `Pd_PrintPage`;
                    // otherwise `Pd_ZYPrintPage` is used.
                    pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Pd_PrintPage);
                }
                else
                {
                    pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Pd_ZYPrintPage);
                }
                pd.DocumentName = "处方单打印";//纸张设置

                System.Windows.Forms.PrintDialog pDlg = new System.Windows.Forms.PrintDialog();
                // The chosen printer is applied only when the dialog returns OK. The preview opens
                // whatever the result, using the document's existing printer settings when the
                // dialog is cancelled.
                if (pDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    pd.PrinterSettings.PrinterName = pDlg.PrinterSettings.PrinterName;
                }
                System.Windows.Forms.PrintPreviewDialog ppd = new System.Windows.Forms.PrintPreviewDialog();
                ppd.Document = pd;
                ppd.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "处方单打印", ex, false);
            }
        }

        /// <summary>
        /// Draws one page of the prescription. `page_index` is advanced when a page fills and reset
        /// once the footer is drawn, so repeated runs start again from page one.
        /// </summary>
        private void Pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Items come from the detail grid's source. A source of another type becomes null,
            // which prints the header and footer with no items.
            ObservableCollection<RCPMsg> drugmsgs = this.RCPDetail.ItemsSource as ObservableCollection<RCPMsg>;
            // Page one holds perCont - 3 = 10 items because the patient header takes space; later
            // pages hold 13.
            int perCont = 13;
            // The page count is ((count + 3) / 13) + 1 in integer division. For example, 5 items
            // gives 1 page, 10 items gives 2 and 23 items gives 2.
            int PageCont = (((drugmsgs?.Count ?? 0) + 3) / perCont) + 1;
            System.Drawing.Font fDt = new System.Drawing.Font("微软雅黑", 22);
            System.Drawing.Font fNormal = new System.Drawing.Font("微软雅黑", 11);
            System.Drawing.Font fName = new System.Drawing.Font("微软雅黑", 12);
            System.Drawing.Font fTitle = new System.Drawing.Font("微软雅黑", 14);
            System.Drawing.Brush drawBrush = System.Drawing.Brushes.Black;//颜色为黑色 
            System.Drawing.Brush drawBrush1 = System.Drawing.Brushes.Black;
            System.Drawing.Brush drawBrush2 = System.Drawing.Brushes.Black;
            System.Drawing.Pen big_pen = new System.Drawing.Pen(drawBrush, 1f);//边框线
            System.Drawing.Pen rect_pen = new System.Drawing.Pen(drawBrush, 2f);//边框线
            // LL and TL are the current left and top drawing positions; they are moved field by
            // field below.
            int LL = 30;
            int TL = 90;

            System.Drawing.Rectangle rect;
            System.Drawing.StringFormat drawStringFormat = new System.Drawing.StringFormat();
            drawStringFormat.Alignment = System.Drawing.StringAlignment.Center;
            // The company name, title, prescription-type box and patient fields are drawn only on
            // the first page.
            if (this.page_index == 0)
            {
                //公司名称
                rect = new System.Drawing.Rectangle(30, 10, 400, 25);
                // The company name is centred in a 400-wide box, and the title is drawn at a fixed
                // point; each appears only when its global switch is on.
                if (GlobalSale.GetInstance().IsShowRcpCorpName) e.Graphics.DrawString(GlobalSale.GetInstance().CorpInfo.CorpName, fTitle, drawBrush, rect, drawStringFormat);

                //标题
                if (GlobalSale.GetInstance().IsShowRcpTitle) e.Graphics.DrawString(this.txtRcpTitle.Text, fDt, drawBrush, 120, 40);

                //右上处方类型
                rect = new System.Drawing.Rectangle(355, 35, 60, 45);
                e.Graphics.DrawRectangle(rect_pen, rect);
                e.Graphics.DrawString("普通药品处方", fName, drawBrush, rect);

                //个人信息
                e.Graphics.DrawString("姓名：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 45, TL, 70, 20);
                e.Graphics.DrawString(txt_Name.Text, fName, drawBrush2, rect);
                // Each field value gets an underline that matches its box, drawn 20 units below
                // the text top.
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 45, TL + 20), new System.Drawing.PointF(LL + 115, TL + 20));//画直线

                LL = 155;
                e.Graphics.DrawString("性别：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 45, TL, 30, 20);
                e.Graphics.DrawString(txt_Sex.Text, fName, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 45, TL + 20), new System.Drawing.PointF(LL + 75, TL + 20));//画直线

                LL = 240;
                e.Graphics.DrawString("年龄：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 45, TL, 40, 20);
                e.Graphics.DrawString(txt_Age.Text, fName, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 45, TL + 20), new System.Drawing.PointF(LL + 85, TL + 20));//画直线

                LL = 335;
                e.Graphics.DrawString("费别：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 45, TL, 50, 20);
                e.Graphics.DrawString(txt_PayType.Text, fName, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 45, TL + 20), new System.Drawing.PointF(LL + 95, TL + 20));//画直线

                LL = 30;
                TL = 115;
                e.Graphics.DrawString("病历(医疗证)号：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 115, TL, 110, 20);
                e.Graphics.DrawString(txt_CarNo.Text, fName, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 115, TL + 20), new System.Drawing.PointF(LL + 225, TL + 20));//画直线

                LL = 265;
                e.Graphics.DrawString("科别(床号)：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 90, TL, 75, 20);
                e.Graphics.DrawString(txt_Dept.Text, fName, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 90, TL + 20), new System.Drawing.PointF(LL + 165, TL + 20));//画直线

                LL = 30;
                TL = 140;
                e.Graphics.DrawString("住址|电话：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 85, TL, 315, 20);
                e.Graphics.DrawString(txt_Address.Text, fName, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 85, TL + 20), new System.Drawing.PointF(LL + 400, TL + 20));//画直线

                LL = 30;
                TL = 165;
                e.Graphics.DrawString("临床诊断：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 80, TL, 140, 20);
                e.Graphics.DrawString(txt_lczd.Text, fName, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 80, TL + 20), new System.Drawing.PointF(LL + 220, TL + 20));//画直线

                LL = 255;
                e.Graphics.DrawString("开方日期：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 80, TL, 95, 20);
                e.Graphics.DrawString(this.txt_kfrq.Text, fNormal, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 80, TL + 20), new System.Drawing.PointF(LL + 175, TL + 20));//画直线

                LL = 30;
                TL = 200;
                // After the header, item rows start at TL = 235 on page one.
                e.Graphics.DrawString("Rp", fDt, drawBrush, LL, TL);//Point 坐标
                TL = 235;
            }

            int width = 90;
            // Item rows are indented to LL = 90, and each item takes width - 10 = 80 units of
            // height for its three text lines.
            LL = 90;
            if (drugmsgs != null && drugmsgs.Count > 0)
            {
                int cn = 0;
                // Pages after the first start item rows near the top, at TL = 30.
                TL = page_index > 0 ? 30 : TL;
                // The first item index allows for the 3 fewer items on page one. For example, page
                // 1 starts at 13 - 3 = 10 and page 2 starts at 26 - 3 = 23.
                int i = page_index * perCont;
                i = page_index > 0 ? i - 3 : i;
                // An index past the end returns at once, and the footer is not drawn.
                if (i > drugmsgs.Count)
                {
                    return;
                }
                for (; i < drugmsgs.Count; i++)
                {
                    RCPMsg rcp = drugmsgs[i];
                    cn++;
                    rect = new System.Drawing.Rectangle(LL, TL, 220, 20);
                    e.Graphics.DrawString(rcp.GoodName, fNormal, drawBrush, rect);
                    rect = new System.Drawing.Rectangle(LL + 220, TL, 70, 20);
                    e.Graphics.DrawString(rcp.Style, fNormal, drawBrush, rect);
                    rect = new System.Drawing.Rectangle(LL + 290, TL, 70, 20);
                    e.Graphics.DrawString(rcp.Qty + " " + rcp.Unit, fNormal, drawBrush, rect);
                    rect = new System.Drawing.Rectangle(LL, TL + 25, 330, 20);
                    e.Graphics.DrawString("用法：" + rcp.Direction, fNormal, drawBrush, rect);
                    rect = new System.Drawing.Rectangle(LL, TL + 50, 330, 20);
                    e.Graphics.DrawString("给药途径：" + rcp.DrugWay, fNormal, drawBrush, rect);
                    TL = TL + width - 10;
                    // When the page's item limit is reached, the counter moves on and another page
                    // is requested; the footer is drawn only on the page where `page_index + 1`
                    // equals the page count.
                    if ((page_index == 0 && cn == perCont - 3) || (page_index > 0 && cn == perCont))
                    {
                        page_index++;
                        e.HasMorePages = true;
                        return;
                    }
                    // On the last page, no further page is requested once items are drawn.
                    if (page_index + 1 == PageCont)
                    {
                        e.HasMorePages = false;
                    }
                }
            }

            // The footer is drawn only on the last page, so with exactly 10 items the second page
            // holds only the footer.
            if (page_index + 1 == PageCont)
            {
                LL = 30;

                // The footer starts 20 units below the last item row.
                TL = TL + 20;
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL, TL), new System.Drawing.PointF(LL + 120, TL));//画直线
                e.Graphics.DrawString("处方正文请勿写过此线", fNormal, drawBrush, LL + 122, TL - 10);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 280, TL), new System.Drawing.PointF(LL + 400, TL));//画直线

                LL = 30;
                TL = TL + 30;
                rect = new System.Drawing.Rectangle(LL, TL, 125, 55);
                e.Graphics.DrawRectangle(big_pen, rect);
                e.Graphics.DrawString("药费：", fName, drawBrush, LL + 5, TL + 5);
                rect = new System.Drawing.Rectangle(LL + 55, TL + 5, 70, 20);
                e.Graphics.DrawString(txt_DrugMoney.Text, fName, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 55, TL + 25), new System.Drawing.PointF(LL + 110, TL + 25));//画直线
                e.Graphics.DrawString("其它：", fName, drawBrush, LL + 5, TL + 30);
                rect = new System.Drawing.Rectangle(LL + 55, TL + 30, 70, 20);
                e.Graphics.DrawString(txt_Reak.Text, fName, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 55, TL + 50), new System.Drawing.PointF(LL + 110, TL + 50));//画直线

                rect = new System.Drawing.Rectangle(LL + 180, TL + 5, 50, 45);
                e.Graphics.DrawString("收费盖章：", fName, drawBrush, rect);

                LL = 315;
                // The signature column starts 10 units above the fee box, so its four rows sit
                // beside the box.
                TL = TL - 10;
                e.Graphics.DrawString("医生：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 45, TL, 70, 20);
                // txt_OutDoct is used only when the combo text is empty.
                e.Graphics.DrawString(string.IsNullOrWhiteSpace(this.cmbRcpDoct.Text) ? txt_OutDoct.Text : this.cmbRcpDoct.Text.Trim(), fNormal, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 45, TL + 20), new System.Drawing.PointF(LL + 115, TL + 20));//画直线

                TL = TL + 20;
                e.Graphics.DrawString("审核：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 45, TL, 70, 20);
                e.Graphics.DrawString(this.cmbRcpPartyMember.Text, fNormal, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 45, TL + 20), new System.Drawing.PointF(LL + 115, TL + 20));//画直线

                TL = TL + 20;
                e.Graphics.DrawString("配药：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 45, TL, 70, 20);
                e.Graphics.DrawString(this.cmbRcpDepoly.Text, fNormal, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 45, TL + 20), new System.Drawing.PointF(LL + 115, TL + 20));//画直线

                TL = TL + 20;
                e.Graphics.DrawString("复核：", fNormal, drawBrush1, LL, TL);//Point 坐标
                rect = new System.Drawing.Rectangle(LL + 45, TL, 70, 20);
                e.Graphics.DrawString(this.cmbRcpReviewer.Text, fNormal, drawBrush2, rect);
                e.Graphics.DrawLine(big_pen, new System.Drawing.PointF(LL + 45, TL + 20), new System.Drawing.PointF(LL + 115, TL + 20));//画直线
                // The counter is reset after the footer so that a later run of the same document,
                // such as printing from the preview, starts again at page one.
                page_index = 0;
            }
        }
    }
}
