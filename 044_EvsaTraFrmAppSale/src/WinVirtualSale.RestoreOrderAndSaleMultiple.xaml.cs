/*
 * Restores a held (suspended) order into the current sale, applies a quantity multiple to a sale's
 * lines, and handles key, mouse and close actions for the held-order, goods-search and remark
 * panels. Restoring reads the header selected in DataGridRestingOrder, then its lines, goods base
 * info and users. It builds JXC_Good_Sale rows, refills listStkQty with per-line stock, rebinds
 * SaleGood and sets the totals labels, and only then removes the held order. The multiple dialog
 * reads its rows from labSaleMultiple.Tag, scales eligible lines checked against listStkQty, adds
 * the increase onto the totals labels, and passes the result to CheckSplitStkQty. Second-screen
 * updates go through WM only when it exists.
 */
using Evsatra.Frm.AppSale.BaseClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using System.Collections.ObjectModel;
using EvsaTra.Frm.Utility;
using EvsaTra.Elralor.Data.Sync.Client;
using Evsatra.Frm.Pay;
using System.Configuration;
using System.Reflection;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinVirtualSale.xaml 的交互逻辑
    /// </summary>
    public partial class WinVirtualSale : Window
    {
        /// <summary>
        /// 回显当挂单数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            ReInit(true);
            try
            {
                // With no row selected, the first held order is taken, so pressing the button on a
                // non-empty list restores something. An empty list leaves SelectedItem null, and
                // the next check hides the mask and returns.
                if (DataGridRestingOrder.SelectedItem == null && DataGridRestingOrder.Items.Count > 0)
                {
                    DataGridRestingOrder.SelectedIndex = 0;
                }
                var li = DataGridRestingOrder.SelectedItem as JXC_Trd_SuspendMain;
                if (li == null) { masklayer.Visibility = Visibility.Hidden; return; }
                // The remark is kept both as text and in Tag; btnSuspendRemarkCancel_Click clears
                // both.
                txtSuspendRemark.Tag = txtSuspendRemark.Text = li.Remark;
                #region 回显会员信息
                // These are the lines of the held order, read by its sequence number; their order
                // sets the 1-based RowNum given to each rebuilt row below.
                var suspends = my.GetSuspendList(li.SpdSeqNo, true);
                JXC_B_Member mbr = null;
                // The member is read from the server only when sharing is on in GlobalSale and the
                // IsMemberShareToServer app setting parses as true. A missing, blank, false or
                // unparseable setting falls back to GetMemberBYId.
                if (li.MemberID > 0)
                {
                    var shareToServerSetting = ConfigurationManager.AppSettings["IsMemberShareToServer"];
                    if (GlobalSale.GetInstance().IsMemberShared && !string.IsNullOrWhiteSpace(shareToServerSetting))
                    {
                        bool shareToServer = false;
                        bool.TryParse(shareToServerSetting, out shareToServer);
                        if (shareToServer)
                        {
                            mbr = my.GetMemberByServer(li.MemberID);
                        }
                        else
                        {
                            mbr = my.GetMemberBYId(li.MemberID);
                        }
                    }
                    else
                    {
                        mbr = my.GetMemberBYId(li.MemberID);
                    }
                }
                #endregion
                #region 回显医生信息
                // When both a name and an ID are stored, the ID block runs second and its
                // GetUserById result replaces the name lookup in Tag; the text is the stored name
                // either way.
                if (!string.IsNullOrEmpty(li.DoctorName))
                {
                    txtDoctor.Text = li.DoctorName;
                    txtDoctor.Tag = my.GetUserByName(li.DoctorName);
                }
                if (li.DoctorId.GetValueOrDefault() > 0)
                {
                    txtDoctor.Text = li.DoctorName;
                    txtDoctor.Tag = my.GetUserById(li.DoctorId.GetValueOrDefault());
                }
                #endregion

                #region 回显药品信息
                // Builds one IN filter covering every line's goods code, wrapping each code in
                // quotes and doubling any embedded single quote; a null code becomes an empty
                // quoted string. Example: codes A1 and O'K give goodcode in ('A1','O''K').
                var baseinfos = my.GetGoodBaseInfos(" goodcode in (" + string.Join(",", suspends.Select(a => "'" + (a.GoodCode ?? "").Replace("'", "''") + "'")) + ")");

                List<JXC_S_User> userslist = new List<JXC_S_User>();
                List<int> SaleSellerIds = new List<int>();
                // Member and seller IDs above zero from all lines are gathered into one list, so a
                // single GetUsers call serves the seller-name lookup below; repeated IDs are
                // passed as they are.
                if (suspends.Any(a => a.MemberID > 0))
                {
                    SaleSellerIds.AddRange(suspends.Where(a => a.MemberID > 0).Select(a => a.MemberID));
                }
                if (suspends.Any(a => a.SellerID > 0))
                {
                    SaleSellerIds.AddRange(suspends.Where(a => a.SellerID > 0).Select(a => a.SellerID));
                }
                if (SaleSellerIds.Count > 0)
                {
                    userslist = my.GetUsers(" id in (" + string.Join(",", SaleSellerIds) + ")");
                }
                // The stored multiple scales every line's quantity and amount. A value of zero,
                // below zero or 1 acts as 1 and leaves labMultiple.Tag untouched, while 2 or more
                // is also recorded there. Example: rate 3, quantity 2 and payment 10 give SaleNum
                // 6 and xj 30.
                int recipeMultiple = li.ZYRate;
                if (recipeMultiple <= 1) recipeMultiple = 1;
                else
                {
                    labMultiple.Tag = recipeMultiple;
                }
                var SaleGoodlist = new List<JXC_Good_Sale>();
                // listStkQty is rebuilt from scratch for this order. A line whose code has no base
                // info still gets a grid row but no stock entry, and ButSaleMultipleOK_Click needs
                // such an entry before it scales a line.
                listStkQty.Clear();
                for (int i = 1; i <= suspends.Count; i++)
                {
                    var sus = suspends[i - 1];

                    // zk falls back to 100 and zkdj to the list price when the held line has no
                    // discount values.
                    JXC_Good_Sale temp = new JXC_Good_Sale
                    {
                        RowNum = i,
                        GoodCode = sus.GoodCode,
                        GoodName = sus.GoodName,
                        BatchNo = sus.BatchNo,
                        Unit = sus.Unit,
                        IsCanRetail = sus.IsRetail,
                        glGift = sus.glGift,
                        SaleNum = sus.Quantity * recipeMultiple,
                        SalePrice = sus.Price,
                        zk = sus.Discount ?? 100,
                        zkdj = sus.DiscountPrice ?? sus.Price,
                        xj = sus.Payment * recipeMultiple,
                        Integral = sus.Integral,
                        Remark = sus.Remark,
                        RetailRate = sus.RetailRate,
                        SellerID = sus.SellerID,
                        SellerName = sus.SellerName,
                        Style = sus.Style,
                        PurPrice = sus.PurPrice,
                        IsFavorable = sus.IsFavorable,
                        PID = sus.PID,
                        SaleGoodRemark = sus.SaleRemark
                    };
                    if (sus.IsGift.HasValue && sus.IsGift.Value)
                    {
                        temp.IsGift = "是";
                    }
                    if (sus.MftDate.HasValue)
                    {
                        temp.MftDate = sus.MftDate.Value.ToString();
                    }
                    if (sus.UsefulDate.HasValue)
                    {
                        temp.UsefulDate = sus.UsefulDate.Value.ToString();
                    }

                    // The seller name is refreshed from the users fetched above when the ID
                    // matches one; otherwise the name stored with the held line stays.
                    if (temp.SellerID.Value > 0 && userslist.Any(a => a.ID == temp.SellerID.Value))
                    {
                        temp.SellerName = userslist.First(a => a.ID == temp.SellerID.Value).UserName;
                    }

                    #region 库存
                    // Codes are compared after trimming both sides, so padding stored with either
                    // value does not break the match.
                    var baseinfo = baseinfos.FirstOrDefault(a => a.GoodCode?.Trim() == sus.GoodCode?.Trim());
                    if (baseinfo != null)
                    {
                        temp.Factory = baseinfo.Factory;
                        temp.RetailStkQty = (decimal)baseinfo.RetailStkQty;
                        temp.StkQty = (decimal)baseinfo.StkQty;
                        temp.MemberPrice = baseinfo.MemberPrice;
                        temp.MinSalePrice = baseinfo.MinSalePrice;
                        temp.StkNo = baseinfo.StkNo;
                        temp.StkName = baseinfo.StkName;
                        temp.ShelfNo = baseinfo.ShelfNo;
                        temp.ShelfName = baseinfo.ShelfName;
                        temp.ABCState = baseinfo.ABCState;
                        temp.ApvNo = baseinfo.ApvNo;
                        temp.SpecialDrgType = baseinfo.SpecialDrgType;
                        var noRetail = false;
                        noRetail = Convert.ToBoolean(NotRetail.IsChecked);
                        // Cost depends on the batch-sale setting and on whether the NotRetail box
                        // is ticked at the moment of restoring.
                        temp.Cost = my.GetGoodCost(baseinfo.GoodCode, GlobalSale.GetInstance().IsSltBatchNoSale, noRetail, baseinfo);
                        decimal temprate;
                        // GradeRate goes through its string form, and a value that does not parse
                        // as a decimal becomes 0.
                        bool IsSucessTryParse = decimal.TryParse(baseinfo.GradeRate.ToString(), out temprate);
                        temp.GradeRate = IsSucessTryParse ? temprate : 0;
                        temp.RetailRate = (decimal)baseinfo.RetailRate;
                        temp.GoodType = baseinfo.GoodType;
                        // Each matched line gets one stock entry carrying its code, batch and PID.
                        // The held quantity is booked to the retail or the whole-unit sale count
                        // according to IsRetail, without the multiple applied. Both surplus values
                        // start at the full stock from base info.
                        var ssq = new SaleStkQty
                        {
                            Info = baseinfo,
                            GoodCode = sus.GoodCode,
                            BatchNo = sus.BatchNo,
                            StkQty = (decimal)baseinfo.StkQty,
                            RetailStkQty = (decimal)baseinfo.RetailStkQty,
                            SaleSStkQty = sus.IsRetail ? 0 : sus.Quantity,
                            SaleRetailStkQty = sus.IsRetail ? sus.Quantity : 0,
                            SurplusStkQty = (decimal)baseinfo.StkQty,
                            SurplusRetailStkQty = (decimal)baseinfo.RetailStkQty,
                            ID = sus.PID
                        };
                        listStkQty.Add(ssq);

                    }

                    #endregion
                    SaleGoodlist.Add(temp);
                }
                var objSale = new ObservableCollection<JXC_Good_Sale>(SaleGoodlist);
                SaleGood.ItemsSource = null;
                SaleGood.ItemsSource = objSale;
                // The second screen gets the header's stored quantity and total, while SetPayment
                // gets the sum of the lines' Payment values as held, without the multiple.
                DisplyScreensTwo(objSale, li.GoodQty, li.TotalAmt);
                SetPayment(suspends.Sum(a => a.Payment));
                masklayer.Visibility = Visibility.Hidden;
                RestingOrder_panl.Visibility = Visibility.Hidden;
                // discountAmt sums, per row, list price times quantity minus the row amount, and
                // xjAmt sums the list-price totals. Example: price 10, SaleNum 6 and xj 54 give 60
                // list and 6 discount.
                decimal discountAmt = 0, xjAmt = 0;
                for (int i = 0; i < objSale.Count; i++)
                {
                    discountAmt += (objSale[i].SalePrice * objSale[i].SaleNum - objSale[i].xj);
                    xjAmt += (objSale[i].SalePrice * objSale[i].SaleNum);
                }
                labCount.Content = li.GoodQty.ToString();
                // A null Maling is stored as "0".
                labMaling.Tag = (li.Maling ?? 0).ToString() ?? "0";
                // Cb_ZK is cleared before the totals labels are written and then set from the held
                // order, so CalcZk runs with the restored box state and txt_zk value.
                Cb_ZK.IsChecked = false;
                labPayAmt.Content = xjAmt;
                labDiscountAmt.Content = discountAmt.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                #region 整单折扣
                Cb_ZK.IsChecked = li.IsOrderFavorable;
                // A stored value of zero leaves txt_zk as it was.
                if (li.OrderFavorableValue != 0)
                {
                    txt_zk.Text = li.OrderFavorableValue?.ToString();
                }
                CalcZk();
                #endregion
                #endregion
                // The restored header is kept in btnAddSuspend.Tag.
                btnAddSuspend.Tag = li;
                // Removal is the last step, so any exception above jumps to the catch block first
                // and the held order stays in the list. The user ID passed is null when Login is
                // null.
                my.RemoveSuspend(li.SpdSeqNo, "", Login?.ID.Value.ToString(), true);
            }
            catch (Exception ex)
            {
                ShowError("取单失败\n" + ex.Message, true);
                // ReInit(true) runs again, as at the start, and the mask is hidden so the window
                // can be used again; the error is then logged without being rethrown.
                ReInit(true);
                masklayer.Visibility = Visibility.Hidden;
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "取单失败", ex, false);
            }
        }

        private void btn_Close_Click(object sender, RoutedEventArgs e)
        {
            // Dropping ItemsSource leaves the held-order grid empty until something assigns it
            // again.
            DataGridRestingOrder.ItemsSource = null;
            RestingOrder_panl.Visibility = Visibility.Hidden;
            masklayer.Visibility = Visibility.Hidden;
        }

        private void DataGridRestingOrder_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Restores only when a row is selected. btnAdd_Click does not read its sender or event
            // arguments, so null is passed for both.
            if (DataGridRestingOrder is not null)
            {
                if (DataGridRestingOrder.SelectedItem != null)
                {
                    btnAdd_Click(null, null);
                }
            }
        }

        #region WinVirtualSale-自动补全
        #region 搜索药品

        private void QueryGood_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter hands the search text to AddGood_Click. Escape first closes the detail
                // panel if it is open and returns focus to QueryGood; otherwise it calls
                // ButClose_Click and moves focus to txtGoodBarCode.
                if (e.Key == Key.Return)
                {
                    AddGood_Click(null, null);
                }
                if (e.Key == Key.Escape)
                {
                    if (GoodDetail_Panel.Visibility == Visibility.Visible)
                    {
                        GoodDetail_Panel.Visibility = Visibility.Hidden;
                        QueryGood.Focus();
                    }
                    else
                    {
                        ButClose_Click(null, null);
                        txtGoodBarCode.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged without any message to the user.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        private void QueryGood_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddGood_Click(null, null);
        }
        #endregion
        /// <summary>
        /// 根据商品编码获取商品的药品类型
        /// </summary>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        private int GetGoodTypeByGoodCode(string goodCode)
        {
            // -1 is the result when neither source has the code or a lookup throws. The goods list
            // bound to QueryGood is searched first by exact code, and GetGoodInfo is called only
            // when that yields nothing. A code found in the list with a type of 0 or more never
            // reaches the second lookup.
            int goodtype = -1;
            try
            {
                var goodBaseinfo = QueryGood.ItemsSource as ObservableCollection<JXC_Good_BaseInfo>;
                if (goodBaseinfo != null && goodBaseinfo.Count > 0)
                {
                    List<JXC_Good_BaseInfo> li = goodBaseinfo.Where(a => a.GoodCode == goodCode).ToList();
                    if (li != null && li.Count > 0)
                    {
                        goodtype = li[0].GoodType;
                    }
                }
                if (goodtype < 0)
                {
                    var list = my.GetGoodInfo(goodCode);
                    if (list != null)
                    {
                        goodtype = list.GoodType;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return goodtype;
        }

        #region 倍数销售
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButSaleMultipleOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The rows to scale come from the collection held in labSaleMultiple.Tag; dfre
                // stays 1 unless the entered multiple parses.
                ObservableCollection<JXC_Good_Sale> salegoodlist1 = null;
                decimal dfre = 1;
                if (labSaleMultiple.Tag != null)
                {
                    salegoodlist1 = labSaleMultiple.Tag as ObservableCollection<JXC_Good_Sale>;
                }
                var salegoodlist = new ObservableCollection<JXC_Good_Sale>();
                // Each row is copied field by field into a new JXC_Good_Sale, so the scaling below
                // edits the copies while the rows in the Tag keep their values. Fields not listed
                // here, such as Style and PurPrice, are not carried over.
                for (int i = 0; i < salegoodlist1.Count; i++)
                {
                    JXC_Good_Sale temp = new JXC_Good_Sale();
                    temp.BatchNo = salegoodlist1[i].BatchNo;
                    temp.Error = salegoodlist1[i].Error;
                    temp.glGift = salegoodlist1[i].glGift;
                    temp.GradeRate = salegoodlist1[i].GradeRate;
                    temp.RetailRate = salegoodlist1[i].RetailRate;
                    temp.GoodCode = salegoodlist1[i].GoodCode;
                    temp.GoodName = salegoodlist1[i].GoodName;
                    temp.ID = salegoodlist1[i].ID;
                    temp.Integral = salegoodlist1[i].Integral;
                    temp.IsCanRetail = salegoodlist1[i].IsCanRetail;
                    temp.IsGift = salegoodlist1[i].IsGift;
                    temp.MftDate = salegoodlist1[i].MftDate;
                    temp.PID = salegoodlist1[i].PID;
                    temp.Remark = salegoodlist1[i].Remark;
                    temp.RowNum = salegoodlist1[i].RowNum;
                    temp.SaleNum = salegoodlist1[i].SaleNum;
                    temp.SalePrice = salegoodlist1[i].SalePrice;
                    temp.Unit = salegoodlist1[i].Unit;
                    temp.UsefulDate = salegoodlist1[i].UsefulDate;
                    temp.xj = salegoodlist1[i].xj;
                    temp.zk = salegoodlist1[i].zk;
                    temp.zkdj = salegoodlist1[i].zkdj;
                    temp.IsFavorable = salegoodlist1[i].IsFavorable;
                    temp.SaleGoodRemark = salegoodlist1[i].SaleGoodRemark;
                    temp.SpecialDrgType = salegoodlist1[i].SpecialDrgType;
                    temp.GoodType = salegoodlist1[i].GoodType;
                    temp.SellerID = salegoodlist1[i].SellerID;
                    temp.SellerName = salegoodlist1[i].SellerName;
                    temp.Cost = salegoodlist1[i].Cost;
                    temp.Factory = salegoodlist1[i].Factory;
                    temp.StkQty = salegoodlist1[i].StkQty;
                    temp.RetailStkQty = salegoodlist1[i].RetailStkQty;
                    temp.MemberPrice = salegoodlist1[i].MemberPrice;
                    temp.MinSalePrice = salegoodlist1[i].MinSalePrice;
                    salegoodlist.Add(temp);
                }

                #region 临时数据
                decimal discountAmt = 0, xjAmt = 0;
                #endregion
                if (salegoodlist == null)
                {
                    return;
                }
                try
                {
                    // A non-numeric entry is logged and the multiple stays 1, which makes every
                    // extra quantity zero, so no row changes.
                    dfre = decimal.Parse(txt_SaleMultiple.Text.TrimEnd());
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "对单据做倍数销售", ex, false);
                }
                for (int i = 0; i < salegoodlist.Count; i++)
                {
                    // Rows marked as gifts with "是" are never scaled.
                    string trmp = salegoodlist[i].IsGift == null ? "" : salegoodlist[i].IsGift.TrimEnd();
                    if (!trmp.Equals("是"))
                    {
                        decimal salenum = 0;
                        // Only goods of type 5 that have a stock entry with the same code and
                        // batch get an extra quantity, equal to the scaled quantity minus the
                        // current one. Example: SaleNum 2 with multiple 3 gives 4 more. The extra
                        // amounts are added to the running totals here, at rounded discounted and
                        // list prices, before the stock check below.
                        if (GetGoodTypeByGoodCode(salegoodlist[i].GoodCode) == 5 && listStkQty.Any(item => item.GoodCode == salegoodlist[i].GoodCode && item.BatchNo == salegoodlist[i].BatchNo))
                        {
                            salenum = salegoodlist[i].SaleNum * dfre - salegoodlist[i].SaleNum;
                            discountAmt += salenum * Math.Round(salegoodlist[i].zkdj, GlobalSale.GetInstance().PrcDcPlaceDigit); //点大单累加合计优惠
                            xjAmt += salenum * Math.Round(salegoodlist[i].SalePrice, GlobalSale.GetInstance().PrcDcPlaceDigit); //点大单累加合计应收
                        }
                        // A row changes only when the extra quantity is positive and the stock
                        // entry's surplus covers it. Rows sold as retail are checked against the
                        // retail surplus, all others against the whole-unit surplus. The surplus
                        // is compared here, not reduced.
                        if (salenum > 0)
                        {
                            var sss = listStkQty.Where(item => item.GoodCode == salegoodlist[i].GoodCode && item.BatchNo == salegoodlist[i].BatchNo).FirstOrDefault();
                            if (sss != null)
                            {
                                //判断库存是否足够
                                if (salegoodlist[i].IsCanRetail)
                                {
                                    if (sss.SurplusRetailStkQty >= salenum)
                                    {
                                        salegoodlist[i].SaleNum += salenum;
                                        // The new amount is the extra quantity at the rounded
                                        // discounted price plus the rounded old amount. Example:
                                        // zkdj 9, xj 18 and extra 4 give 9×4+18=54, with SaleNum
                                        // going from 2 to 6.
                                        salegoodlist[i].xj = Math.Round(salegoodlist[i].zkdj, GlobalSale.GetInstance().PrcDcPlaceDigit) * salenum + Math.Round(salegoodlist[i].xj, GlobalSale.GetInstance().PrcDcPlaceDigit);
                                        // sss is not null at this point, so the fallbacks of 0 for
                                        // GradeRate and 1 for RetailRate apply only when Info is
                                        // missing.
                                        salegoodlist[i].GradeRate = sss == null ? 0m : sss.Info == null ? 0m : sss.Info.GradeRate;
                                        salegoodlist[i].RetailRate = sss == null ? 1 : sss.Info == null ? 1 : sss.Info.RetailRate;
                                    }
                                    else
                                    {
                                        // A shortage on any row stops the whole operation before
                                        // the grid and labels are touched. The dialog stays open,
                                        // and rows already scaled exist only in the discarded
                                        // copies.
                                        ShowError(salegoodlist[i].GoodName + "库存数量不足", false);
                                        return;
                                    }
                                }
                                else
                                {
                                    if (sss.SurplusStkQty >= salenum)
                                    {
                                        salegoodlist[i].SaleNum += salenum;
                                        salegoodlist[i].xj = Math.Round(salegoodlist[i].zkdj, GlobalSale.GetInstance().PrcDcPlaceDigit) * salenum + Math.Round(salegoodlist[i].xj, GlobalSale.GetInstance().PrcDcPlaceDigit);
                                        salegoodlist[i].GradeRate = sss == null ? 0m : sss.Info == null ? 0m : sss.Info.GradeRate;
                                        salegoodlist[i].RetailRate = sss == null ? 1 : sss.Info == null ? 1 : sss.Info.RetailRate;
                                    }
                                    else
                                    {
                                        ShowError(salegoodlist[i].GoodName + "库存数量不足", false);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }

                SaleGood.ItemsSource = null;
                SaleGood.ItemsSource = salegoodlist;

                // The totals are adjusted by adding the increases to the current label values, not
                // recomputed from the rows. discountAmt holds the added amount at discounted
                // prices and xjAmt the added amount at list prices. With the order discount on,
                // txt_zk is read as a percentage (100 if unparseable) and applied to discountAmt.
                // Example: xjAmt 40, discountAmt 36 and txt_zk 90 raise labPayAmt by 40,
                // butSumPayAmt by 32.40 and labDiscountAmt by 7.6.
                if (Cb_ZK.IsChecked == true)
                {
                    decimal zk = 0;
                    if (!decimal.TryParse(txt_zk.Text, out zk))
                    {
                        zk = 100;
                    }
                    zk = zk * (decimal)0.01;
                    labPayAmt.Content = (Convert.ToDecimal(labPayAmt.Content.ToString().TrimEnd()) + xjAmt).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    butSumPayAmt.Content = (Convert.ToDecimal(butSumPayAmt.Content.ToString().TrimEnd()) + discountAmt * zk).ToString("F2");//整单折扣的数据
                    labDiscountAmt.Content = (Convert.ToDecimal(labDiscountAmt.Content.ToString().TrimEnd()) + (xjAmt - discountAmt * zk)).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                }
                else
                {
                    // Without the order discount, the payable button rises by the full discounted
                    // increase and the discount label by list minus discounted; in the example
                    // above, by 36 and by 4.
                    labPayAmt.Content = (Convert.ToDecimal(labPayAmt.Content.ToString().TrimEnd()) + xjAmt).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    labDiscountAmt.Content = (Convert.ToDecimal(labDiscountAmt.Content.ToString().TrimEnd()) + (xjAmt - discountAmt)).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    butSumPayAmt.Content = (Convert.ToDecimal(butSumPayAmt.Content.ToString().TrimEnd()) + discountAmt).ToString("F2");
                }
                // labCount shows the summed quantities of all rows, and the multiple is stored as
                // text in labMultiple.Tag, whereas btnAdd_Click stores an int there.
                labCount.Content = salegoodlist.Sum(a => a.SaleNum);
                labMultiple.Tag = dfre.ToString();

                // Points are reset to "0" and recalculated with CalIntegral(1) only when
                // labName.Tag holds a jxc_b_Member.
                labIntegral.Content = "0";
                //积分
                var mbr = labName.Tag as jxc_b_Member;
                if (mbr != null)
                {
                    labIntegral.Content = CalIntegral(1);
                }

                SaleMultiple_panl.Visibility = Visibility.Hidden;
                masklayer.Visibility = Visibility.Hidden;
                // The dialog's rows and entry are cleared before the scaled rows and the multiple
                // are handed to CheckSplitStkQty.
                labSaleMultiple.Tag = null;
                txt_SaleMultiple.Text = "";
                CheckSplitStkQty(salegoodlist, dfre);
            }
            catch (Exception ex)
            {
                // Exceptions are logged without any message to the user.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButSaleMultipleCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cancel leaves the rows unchanged. It closes the dialog, clears its data and
                // passes the collection as it was, possibly null, to CheckSplitStkQty with a
                // multiple of 1.
                ObservableCollection<JXC_Good_Sale> salegoodlist = null;
                if (labSaleMultiple.Tag != null)
                {
                    salegoodlist = labSaleMultiple.Tag as ObservableCollection<JXC_Good_Sale>;
                }
                SaleMultiple_panl.Visibility = Visibility.Hidden;
                masklayer.Visibility = Visibility.Hidden;
                labSaleMultiple.Tag = null;
                txt_SaleMultiple.Text = "";
                CheckSplitStkQty(salegoodlist, 1);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        #endregion
        //取消
        private void btnSuspendRemarkCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears both the text and the Tag of the remark box, which btnAdd_Click had
                // filled with the held order's remark.
                SuspendRemark_panl.Visibility = Visibility.Hidden;
                masklayer.Visibility = Visibility.Hidden;
                txtSuspendRemark.Tag = null;
                txtSuspendRemark.Text = "";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        //跟换窗口二显示内容
        private void DisplyScreensTwo(ObservableCollection<JXC_Good_Sale> Sale, decimal SaleNum = 0, decimal SalePayment = 0)
        {
            // Nothing is shown on the second screen when WM is null; when the defaults are used,
            // zero quantity and amount are sent.
            if (WM is not null)
            {
                WM.DisPlay(Sale, SaleNum, SalePayment);
            }
        }
        /// <summary>
        /// 副屏显示
        /// </summary>
        /// <param name="Payment"></param>
        private void SetPayment(decimal Payment = 0)
        {
            // The amount is forwarded to WM.GetPayment only when WM exists, and 0 is sent when no
            // amount is given.
            if (WM is not null)
            {
                WM.GetPayment(Payment);
            }
        }
        #endregion
    }
}
