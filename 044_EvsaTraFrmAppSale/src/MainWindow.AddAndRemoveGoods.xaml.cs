/*
 * Handles the goods part of the sale screen. It searches goods into two query grids, moves a
 * picked good into the sale grid, removes sale rows while putting their quantity back into the
 * shared stock entries, checks a whole-order discount against the logged-in user's limit, and
 * lists goods that conflict. AddGood_Click takes the selection from whichever query view is
 * visible and gets sale rows from AddGoodSale. It merges those rows into the ObservableCollection
 * bound to SaleGood, then rebinds the grid, reselects a row and re-totals through SumAmt.
 * butReMove_Click relies on SubGood to return stock to listStkQty and adjust gift rows before the
 * row is removed. Throughout, RowNum is treated as a one-based position, so RowNum - 1 is used as
 * the collection index.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Adds the good picked in the search panel to the sale grid, merging it into an existing
        /// row when an identical line is already there. If the user may edit price and there are no
        /// errors, it then opens the edit panel for the new or merged row.
        /// </summary>
        private void AddGood_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only the detail-view branch fills SelectGood before the warning and expiry
                // checks. A good picked in the list view alone is still null at that point, so
                // those checks run only for a detail-view pick.
                JXC_Good_BaseInfo SelectGood = null;
                //选中商品添加
                if (QueryGood_Detail.Visibility == Visibility.Visible)
                {
                    // With nothing selected, the click does nothing and shows no message.
                    if (QueryGood == null || QueryGood.SelectedItem == null)
                    {
                        return;
                    }
                    SelectGood =
                        QueryGood.SelectedItem as JXC_Good_BaseInfo;
                }
                
                if (SelectGood != null)
                {
                    // 设置药品预警
                    if (!EnableEpidemicManageWarn(SelectGood))
                        return;

                    // 销售不允许选择过期批次，此判断用于避免过期批次用遍历的方式被上述过程查出来
                    if (GlobalSale.GetInstance().IsSltBatchNoSale && SelectGood.GoodType != JXC_Enum_GoodsType.服务项目)
                    {
                        // If UsefulDate does not parse, usefulDate keeps DateTime.MinValue, which
                        // is before now, so the good is refused as expired.
                        DateTime.TryParse(SelectGood.UsefulDate, out DateTime usefulDate);
                        if (usefulDate < DateTime.Now)
                        {
                            ShowError("该药品已过期，无法加入销售！", false);
                            return;
                        }
                        else if (DateTime.Now.AddMonths(GlobalSale.GetInstance().DrgCloseUsefulTime) > usefulDate)
                        {
                            ShowError("该药品已接近有效期！", false);
                        }
                    }
                }
                
                // When the list view is visible, its selection replaces whatever the detail view
                // gave.
                if (QueryGood_List.Visibility == Visibility.Visible)
                {
                    if (QueryGoodList == null || QueryGoodList.SelectedItem == null)
                    {
                        return;
                    }
                    SelectGood =
                        QueryGoodList.SelectedItem as JXC_Good_BaseInfo;
                }

                if (SelectGood == null)
                {
                    return;
                }

                //加载到销售对象集合中
                ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> obsSaleList =
                    SaleGood.ItemsSource as
                        ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale>;
                // Before the first good is added, the grid has no collection bound, so a new one
                // is started.
                if (obsSaleList == null)
                {
                    obsSaleList =
                        new ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale>();
                }
                //饮片会过滤掉不影响相同商品行的统计；此处获取同药品的统计量，饮片和药品的规则不一样；药品需要赋值SaleStockQuantity字段，而饮片同一种药品只占一行，数量无意义！
                decimal SaleStockQuantity = obsSaleList
                                            .Where(a => a.GoodCode == SelectGood.GoodCode && a.IsCanRetail == (NotRetail.IsChecked == true)
                                                        ).Sum(a => a.SaleNum);//销售的发货基本单位数量
                // SaleStockQuantity is the SaleNum already in the grid for this good code with the
                // same retail flag, passed on to AddGoodSale. The quantity is
                // rcpHisDetails.Quantity cut to an int when that object is set, otherwise 1. The
                // member comes from labName.Tag.
                List<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> listgs =
                    AddGoodSale(
                       SelectGood, rcpHisDetails != null ? (int)rcpHisDetails.Quantity : 1, (JXC_B_Member)labName.Tag, false, NotRetail.IsChecked == true,
                       SaleStockQuantity);

                //--在流量窗口上显示分拆库存
                txtSelectedGoodQty.Text = SelectGood.StkQty.ToString();
                // Shows the good's split stock figures in the quantity fields.
                txtSelectedGoodRetailQty.Text = SelectGood.RetailStkQty.ToString();
                txtSelectedGoodNoSaleQty.Text = SelectGood.NoSaleQty.ToString();
                txtSelectedGoodNoSaleRetailQty.Text = SelectGood.NoSaleRetailQty.ToString();

                // A null result is treated as no rows, and focus goes back to the barcode box.
                if (listgs == null)
                {
                    listgs = new List<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale>();
                    txtGoodBarCode.Focus();
                }

                // n stays -1 unless a row is merged, and isAdd ends up reflecting only the last
                // row processed.
                int n = -1;
                string ErrorList = string.Empty;
                bool isAdd = true;
                //修改成支持批量添加药品
                for (int i = 0; i < listgs.Count; i++)
                {
                    // Rows that carry an Error are not added. Their messages are joined with ";"
                    // and shown together after the loop.
                    if (string.IsNullOrEmpty(listgs[i].Error))
                    {
                        // Rows merge only when discounted price, code, batch, retail flag and gift
                        // flag all match, with a null gift flag counted as "". Adding the same
                        // batch at the same price twice therefore raises one row's SaleNum instead
                        // of adding a second row.
                        Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale item = obsSaleList.Where(a => a.zkdj == listgs[i].zkdj &&
                                          a.GoodCode == listgs[i].GoodCode &&
                                          a.BatchNo == listgs[i].BatchNo && a.IsCanRetail == listgs[i].IsCanRetail && (a.IsGift??"") == (listgs[i].IsGift ?? "")).FirstOrDefault();

                        if (item != null)
                        {//找到相同药品信息
                            // The merged row's index is taken as RowNum - 1, which holds only
                            // while RowNum matches the one-based position in the collection.
                            n = item.RowNum - 1;
                            item.SaleNum = item.SaleNum + listgs[i].SaleNum;
                            item.xj = item.xj + listgs[i].xj;
                            item.Integral = item.Integral + listgs[i].Integral;
                            listgs[i].RowNum = item.RowNum;
                            // The incoming row takes the merged row's number and total quantity,
                            // so it now describes the combined line.
                            listgs[i].SaleNum = item.SaleNum;
                            isAdd = false;
                            LEDDis(1, item.zkdj);
                        }
                        else
                        {
                            // A new row gets the next one-based number before it is added, keeping
                            // RowNum equal to its position plus one.
                            listgs[i].RowNum = obsSaleList.Count + 1;
                            LEDDis(1, listgs[i].zkdj);
                            isAdd = true;
                            obsSaleList.Add(listgs[i]);
                        }
                    }
                    else
                    {
                        ErrorList = ErrorList + listgs[i].Error + ";";
                    }
                }

                // Clearing ItemsSource before assigning the same collection makes the grid rebuild
                // its rows and show the quantities changed in place on merged items.
                SaleGood.ItemsSource = null;
                SaleGood.ItemsSource = obsSaleList;

                // Without a merge, the last row is selected; with three rows, index 2.
                if (n == -1)
                {
                    n = obsSaleList.Count - 1;
                }
                SaleGood.SelectedIndex = n;//最新录入的数量
                SumAmt(obsSaleList);//重新统计

                //销售信息窗体对集合数据源
                QueryGood.ItemsSource = null;
                // Closes the search panel and its mask and empties cacheChainGoodList, so the next
                // search starts fresh.
                search_panl.Visibility = Visibility.Collapsed;
                masklayer.Visibility = Visibility.Collapsed;
                cacheChainGoodList.Clear();
                
                // When any row failed, only the errors are shown and the edit panel does not open.
                if (!string.IsNullOrEmpty(ErrorList))
                {
                    ShowError(ErrorList, false);
                }
                else
                {
                    //弹出首次编辑窗体
                    if (IsUpdatePrice && SelectGood != null)
                    {
                        // Finds the sale row for the selected good with the same retail flag and
                        // batch, skipping rows whose glGift, trimmed, is "是".
                        JXC_Good_Sale item = obsSaleList.Where(a => a.GoodCode == SelectGood.GoodCode
                                                                       && a.IsCanRetail == (NotRetail.IsChecked == true)
                                                                       && "是" != (a.glGift == null ? ""
                                                                                    : a.glGift.TrimEnd())
                                                                       && a.BatchNo == SelectGood.BatchNo
                                                                       ).FirstOrDefault();

                        if (item != null)
                        {
                            xssp_panl.Visibility = Visibility.Visible;
                            isShowNumWindow = true; //数量窗口
                            // The purchase price box shows the row's cost only when the user's
                            // Post is "收银员". For any other post it shows zero, formatted to
                            // PrcDcPlaceDigit places.
                            txt_PurPrice.Text = !(Login.Post ?? "").TrimEnd().Equals("收银员") ? (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}") : (item.Cost).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            // The rebate fields are usable only when no doctor is set and the good
                            // IsFavourable, and even then only if AccessList contains "001".
                            if (txtDoctor.Tag == null && SelectGood.IsFavourable)
                            {
                                txt_Rebate.IsEnabled = (Login.AccessList ?? "").Contains("001");
                                txt_Rebate.Focusable = (Login.AccessList ?? "").Contains("001");
                                txt_RebatePrice.IsEnabled = (Login.AccessList ?? "").Contains("001");
                                txt_RebatePrice.Focusable = (Login.AccessList ?? "").Contains("001");
                            }
                            else
                            {
                                txt_Rebate.IsEnabled = false;
                                txt_Rebate.Focusable = false;
                                txt_RebatePrice.IsEnabled = false;
                                txt_RebatePrice.Focusable = false;
                            }

                            // With IsDefaultLastSellor on, the seller defaults either to the
                            // logged-in user or to the stored sale person, depending on IsSellor.
                            if (GlobalSale.GetInstance().IsDefaultLastSellor)
                            {
                                if (GlobalSale.GetInstance().IsSellor)
                                {
                                    cboSeller.Tag = new KeyValue()
                                    { KeyInt = Login.ID, Value = Login.UserName ?? "" };
                                    cboSeller.Text = Login.UserName ?? "";
                                }
                                else
                                {
                                    cboSeller.Tag = new KeyValue()
                                    { KeyInt = Login.SaleID, Value = Login.SaleName ?? "" };
                                    cboSeller.Text = Login.SaleName ?? "";
                                }
                            }
                            // Fills the edit panel from the row and keeps the row itself in
                            // lab_GoodName.Tag so later edits can reach it.
                            masklayer.Visibility = Visibility.Visible;
                            lab_GoodName.Content = item.GoodName.TrimEnd();
                            lab_GoodName.Tag = item;
                            txt_Rebate.Text = item.zk.ToString();
                            txt_RebatePrice.Text = item.zkdj.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            // The quantity is rounded up for display; a SaleNum of 1.5 shows as 2.
                            txt_Number.Text = Math.Ceiling(item.SaleNum).ToString();
                            border_Number.Tag = item.RetailRate;
                            txt_OldPrice.Text = item.SalePrice.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}"); //11/10修改正式发布修正改价输入的价格在重新改价时是最初价格
                            // A merged row shows its total plus one more discounted unit. For
                            // example, xj 20 and zkdj 10 show 30.
                            txt_Total.Text = (isAdd ? item.xj : item.xj + item.zkdj).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            // The cancel button's Tag records whether this add created the row
                            // ("1") or merged into an existing one (null).
                            btnSaleGoodCancel.Tag = isAdd ? "1" : null;
                            // 新版首次销售时的普通药品的的数量不用编辑
                            if ((Login.AccessList ?? "").Contains("001") && txtDoctor.Tag == null && SelectGood.IsFavourable
                                && IsDefaultUpdatePrice)
                            {
                                // With edit permission, no doctor, a favourable good and
                                // IsDefaultUpdatePrice on, focus goes to the default price
                                // control; otherwise it goes to the quantity box.
                                DefaultEditFocusedControl.Focus();
                                DefaultEditFocusedControl.SelectAll();
                            }
                            else
                            {
                                txt_Number.Focus();
                                txt_Number.SelectAll();
                            }
                        }
                    }
                    else
                    {
                        txtGoodBarCode.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. Changes already made to the grid or panels before the
                // failure stay in place.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// Pressing Enter in the code box runs the same query as the button, then moves focus to
        /// the result grid.
        /// </summary>
        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                butQuery_Click(null, null);
                QueryGood.Focus();
            }
        }

        /// <summary>
        /// Searches goods whose text contains the entered code and binds the result to both query
        /// grids.
        /// </summary>
        private void butQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                bool blnNotRetail = false;
                // Treats an unset NotRetail box as false.
                blnNotRetail = Convert.ToBoolean(NotRetail.IsChecked);
                ObservableCollection<JXC_Good_BaseInfo> obs =
                     new ObservableCollection<JXC_Good_BaseInfo>();
                if (blnNotRetail)
                {
                    // The code is wrapped in "%" for a contains match. The other arguments are the
                    // batch-sale setting, the retail flag, whether the post is "收银员", true, and
                    // whether NomalZYSale equals 2.
                    obs = my.GetModelGood("%" + txtGoodCode.Text.TrimEnd() + "%",
                      GlobalSale.GetInstance().IsSltBatchNoSale, blnNotRetail, (Login.Post ?? "").TrimEnd()
                                        .Equals("收银员"), true, GlobalSale.GetInstance().NomalZYSale == 2);
                }
                else
                {
                    obs = my.GetModelGood("%" + txtGoodCode.Text.TrimEnd() + "%",
                                         GlobalSale.GetInstance().IsSltBatchNoSale, blnNotRetail,
                                         (Login.Post ?? "").TrimEnd()
                                         .Equals("收银员"), true, GlobalSale.GetInstance().NomalZYSale == 2);
                }
                // The filter may replace obs through ref, and it runs before binding so both grids
                // show the filtered set.
                BindSelectGoodsFilter(ref obs);
                QueryGood.ItemsSource = null;

                QueryGood.ItemsSource = obs;
                QueryGood.SelectedIndex = 0;


                // Both views share one collection, so switching between them shows the same
                // result.
                QueryGoodList.ItemsSource = null;
                QueryGoodList.ItemsSource = obs;

                if (QueryGood_List.Visibility == Visibility.Visible)
                {
                    QueryGoodList.Focus();
                    QueryGoodList.SelectedIndex = 0;
                }


                // Shows how many goods the filtered query returned.
                GetGoodCount.Content = obs.Count.ToString();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "查询商品", ex);
            }
        }

        /// <summary>
        /// Removes the selected sale row. Its quantity goes back to stock and linked gifts are
        /// adjusted, then the remaining rows are renumbered and re-totalled.
        /// </summary>
        private void butReMove_Click(object sender, RoutedEventArgs e)
        {
            //处理诊所版使用的门诊登记信息
            IsExistMZGood();

            // IsExistMZGood has already run by this point, even when the grid turns out to be
            // empty.
            ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> obslist =
                SaleGood.ItemsSource as
                    ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale>;
            try
            {
                // A missing or empty sale list both give the same message.
                if (obslist == null)
                {
                    ShowError("请先添加商品信息;", false);
                    return;
                }
                if (!(obslist.Count > 0))
                {
                    ShowError("请先添加商品信息;", false);
                    return;
                }
                Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale olds =
                SaleGood.SelectedItem as
                    Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale;
                int index = -1;
                // With no row selected, nothing is removed and no message appears.
                if (olds != null)
                {
                    index = olds.RowNum - 1;
                    // The row's whole SaleNum is subtracted, so its stock is fully returned.
                    // SubGood can hand back a new collection, so obslist is replaced before
                    // RemoveAt uses the index worked out earlier.
                    obslist = SubGood(obslist, index, olds.SaleNum);
                    obslist.RemoveAt(index);

                    //药品记录数为0时，赠送药品也移除
                    for (int i = 0; i < obslist.Count; i++)
                    {
                        // Gift rows left at zero quantity are removed too; i-- keeps the loop from
                        // skipping the row that shifts into the freed slot.
                        if (obslist[i].SaleNum == 0 && obslist[i].IsGift.Equals("是"))
                        {
                            obslist.RemoveAt(i);
                            i--;
                        }
                    }

                    //药品集合重新编号
                    for (int i = 0; i < obslist.Count; i++)
                    {
                        // Renumbering restores RowNum = index + 1, which both the add and remove
                        // paths depend on.
                        obslist[i].RowNum = i + 1;
                    }
                    SaleGood.ItemsSource = null;
                    SaleGood.ItemsSource = obslist;


                    // Selects the last remaining row, or index 0 when the list is empty.
                    SaleGood.SelectedIndex = obslist.Count == 0 ? 0 : obslist.Count - 1;
                    SumAmt(obslist);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "移除商品", ex);
            }
        }

        /// <summary>
        /// Lowers one row's quantity by Num, returns that quantity to the matching stock entry in
        /// listStkQty, and rebuilds any gift rows tied to it. Callers must use the returned
        /// collection, because gift changes are applied to a new collection.
        /// </summary>
        private ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> SubGood(
                                                                                        ObservableCollection<
                                                                                            Evsatra.Frm.AppSale.BaseClass
                                                                                                .JXC_Good_Sale> listsale,
                                                                                        int index, decimal Num)
        {
            ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> list = listsale;
            try
            {
                // 记录原销售数量
                decimal preSaleNum = list[index].SaleNum;
                // Quantity cannot go below zero. If it would, Num becomes the old quantity so only
                // what was on the row goes back to stock; for example, a row of 3 with Num 5 ends
                // at 0, with Num set to 3.
                list[index].SaleNum = list[index].SaleNum - Num;
                if (list[index].SaleNum <= 0)
                {
                    Num = preSaleNum;
                    list[index].SaleNum = 0;
                }

                // The line amount is recalculated as discounted price times the new quantity.
                list[index].xj = list[index].zkdj * list[index].SaleNum;



                // The stock entry is found by the row's PID; without one, stock is left unchanged.
                SaleStkQty UpdataStkQty = listStkQty.Where(item => item.ID == list[index].PID).FirstOrDefault();

                if (UpdataStkQty != null)
                {
                    if (list[index].IsCanRetail)  // 零售发货 --如果是零售收货
                    {
                        // 判断是否库存足够
                        decimal RetialRate =
                           UpdataStkQty.Info.RetailRate == 0 ? 1 : UpdataStkQty.Info.RetailRate;
                        // When Num is more than RetailStkQty, GoodRetailOperate handles the
                        // return. Otherwise Num moves from sold to surplus; for example, sold 5
                        // and surplus 10 with Num 2 become 3 and 12.
                        if (Num > UpdataStkQty.RetailStkQty)
                        {
                            GoodRetailOperate(list[index], UpdataStkQty);
                           
                        }
                        else
                        {
                            UpdataStkQty.SaleRetailStkQty -= Num;
                            UpdataStkQty.SurplusRetailStkQty += Num;
                        }
                       
                        // GradeRate and RetailRate are copied from the stock entry's Info, falling
                        // back to 0 and 1 when Info is null.
                        list[index].GradeRate = UpdataStkQty == null ? 0 : UpdataStkQty.Info == null ? 0 : UpdataStkQty.Info.GradeRate;
                        list[index].RetailRate = UpdataStkQty == null ? 1 : UpdataStkQty.Info == null ? 1 : (decimal)UpdataStkQty.Info.RetailRate;
                     
                    }
                    else  //批发发货  --如果是批发收货
                    {
                        // For wholesale rows, the same move from sold to surplus is made on the
                        // wholesale quantities.
                        UpdataStkQty.SaleSStkQty -= Num;
                        UpdataStkQty.SurplusStkQty += Num;
                        list[index].GradeRate = UpdataStkQty == null ? 0 : UpdataStkQty.Info == null ? 0 : UpdataStkQty.Info.GradeRate;
                        list[index].RetailRate = UpdataStkQty == null ? 1 : UpdataStkQty.Info == null ? 1 : (decimal)UpdataStkQty.Info.RetailRate;

                    }
                    // A stock entry is dropped once nothing of it is sold in either unit.
                    if (UpdataStkQty.SaleRetailStkQty == 0 && UpdataStkQty.SaleSStkQty == 0)
                    {
                        listStkQty.Remove(UpdataStkQty);
                    }
                }

                string tmp = (list[index].IsGift ?? "");

                // Gift rows are only recalculated when the changed row is not itself a gift.
                if (!tmp.Equals("是"))
                {
                    List<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> lstSale = list.ToList();
                    // AddGift works out the gifts the current list earns for this good.
                    List<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> lstGift = AddGift(UpdataStkQty?.Info, lstSale);
                    // When no gifts are earned any more, every gift row whose glGift equals this
                    // good's code is removed.
                    if (lstGift == null || lstGift.Count == 0)
                    {
                        //如果删除买单药品，搜索赠品，并移除赠品
                        var num = lstSale.RemoveAll(item => (item.glGift ?? "").Equals(UpdataStkQty.Info.GoodCode ?? "")
                                                            && (item.IsGift ?? "").Equals("是"));
                    }
                    else
                    {
                        //如果减少买单药品，搜索赠品，并减去赠品
                        for (int i = 0; i < lstGift.Count; i++)
                        {
                            // A gift row matches on code, gift flag, discounted price and glGift.
                            // A missing one is added, one that falls to zero is removed, and any
                            // other takes the new quantity and amount.
                            Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale giftSale = lstSale.FirstOrDefault(item =>
                                                                            (item.GoodCode ?? "").Equals(lstGift[i].GoodCode ?? "")
                                                                            && (item.IsGift ?? "").Equals("是")
                                                                            && item.zkdj == lstGift[i].zkdj
                                                                            && (item.glGift ?? "").Equals(lstGift[i].glGift ?? ""));
                            if (giftSale == null)
                            {
                                lstSale.Add(lstGift[i]);
                            }
                            else
                            {
                                giftSale.SaleNum = lstGift[i].SaleNum;
                                if (giftSale.SaleNum == 0)
                                {
                                    lstSale.Remove(giftSale);
                                }
                                else
                                {
                                    giftSale.xj = lstGift[i].xj;
                                }
                            }
                        }
                    }
                    // The result is a new collection built from the adjusted copy, which is why
                    // the caller must take the return value.
                    list = new ObservableCollection<JXC_Good_Sale>(lstSale);
                }
            }
            catch (Exception ex)
            {
                // On failure, the sale list's code and batch pairs are logged, joined by "||", and
                // the list is returned as it stands.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name,
                                      listsale.Select(
                                          a => a.GoodCode + " " + a.BatchNo)
                                              .Aggregate((a, b) => a + "||" + b), ex);
            }

            return list;
        }

        /// <summary>
        /// Pressing Enter in the discount box checks the whole-order discount and applies it if it
        /// passes.
        /// </summary>
        private void ZK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                CalcZk();
            }
        }

        /// <summary>
        /// Checks the whole-order discount in txt_zk against the user's OrderMaxFavMethod and
        /// OrderMaxFav. Any failed check shows a message, refocuses txt_zk, selects its text and
        /// returns before CalZK, so nothing is applied.
        /// </summary>
        private void CalcZk()
        {
            decimal xjsum =0, OrderCost=0;
            ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> listsale =
                SaleGood.ItemsSource as
                    ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale>;
            try
            {
                if (listsale != null && listsale.Count > 0)
                {
                    listsale.ToList().ForEach(item =>
                    {
                        xjsum += item.xj;
                        // OrderCost adds up the gross profit. For example, sale price 12, cost 8
                        // and quantity 3 add 12.
                        OrderCost += (item.SalePrice - item.Cost) * item.SaleNum;
                    });
                }

                // With Cb_ZK unchecked, txt_zk holds an amount, and text that does not parse
                // counts as 0.
                if (!Convert.ToBoolean(Cb_ZK.IsChecked))
                {
                    decimal temptb = 0;
                    decimal.TryParse(txt_zk.Text.TrimEnd(), out temptb);
                    if ((Login.OrderMaxFavMethod ?? "").Equals("01"))
                    {
                        // Under 01 the amount may not exceed xjsum × (100 - OrderMaxFav) / 100.
                        // For example, xjsum 200 with OrderMaxFav 90 allows 20, so 25 is rejected.
                        decimal a = xjsum * (100 - Login.OrderMaxFav) / 100;
                        if (a < temptb)
                        {
                            ShowError("整单优惠比例高于您可优惠的最大比例", false);
                            txt_zk.Focus(); txt_zk.SelectAll(); return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("02"))
                    {
                        // Under 02 the amount is compared with OrderMaxFav directly.
                        if (temptb > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠金额高于您可优惠的最大金额", false);
                            txt_zk.Focus(); txt_zk.SelectAll(); return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("03"))
                    {
                        // Under 03 the entry may not exceed OrderCost × (100 - OrderMaxFav) /
                        // 100. For example, OrderCost 50 and OrderMaxFav 80 give 10.
                        decimal s = OrderCost * (100 - Login.OrderMaxFav) / 100;
                        if (s < temptb)
                        {
                            ShowError("整单优惠比例高于整单利润比例", false);
                            txt_zk.Focus(); txt_zk.SelectAll(); return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("04"))
                    {
                        // Under 04 the amount is also compared with OrderMaxFav directly, but with
                        // the profit message.
                        if (temptb > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠比例高于整单利润比例", false);
                            txt_zk.Focus(); txt_zk.SelectAll(); return;
                        }
                    }
                } else
                {
                    // With Cb_ZK checked, txt_zk holds the percentage to pay, and text that does
                    // not parse counts as 100, which means no discount.
                    decimal temptb = 100;
                    if (!decimal.TryParse(txt_zk.Text.TrimEnd(), out temptb))
                    {
                        temptb = 100;
                    }

                    if ((Login.OrderMaxFavMethod ?? "").Equals("01"))
                    {
                        // Under 01 the amount taken off is compared with the allowed amount. For
                        // example, xjsum 200, OrderMaxFav 90 and an entry of 85 give 20 allowed
                        // and 30 taken, so it is rejected.
                        decimal a1 = xjsum * (100 - Login.OrderMaxFav) / 100;
                        decimal a2 = xjsum * (100 - temptb) / 100;
                        if (a1 < a2)
                        {
                            ShowError("整单优惠比例高于您可优惠的最大比例", false);
                            txt_zk.Focus(); txt_zk.SelectAll(); return;
                        }
                    }
                    else if ((Login.OrderMaxFavMethod ?? "").Equals("02"))
                    {
                        // Under 02 the amount taken off is compared with OrderMaxFav; xjsum 200 at
                        // 95 takes off 10.
                        decimal s = xjsum * (100 - temptb) / 100;
                        if (s > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠金额高于您可优惠的最大金额", false);
                            txt_zk.Focus(); txt_zk.SelectAll(); return;
                        }
                    } else if ((Login.OrderMaxFavMethod ?? "").Equals("03"))
                    {
                        // Under 03 the amount taken off may not exceed the profit share OrderCost
                        // × (100 - OrderMaxFav) / 100.
                        decimal s1 = xjsum * (100 - temptb) / 100;
                        decimal s2 = OrderCost * (100 - Login.OrderMaxFav) / 100;
                        if (s2 < s1)
                        {
                            ShowError("整单优惠比例高于整单利润比例", false);
                            txt_zk.Focus(); txt_zk.SelectAll(); return;
                        }
                    } else if ((Login.OrderMaxFavMethod ?? "").Equals("04"))
                    {
                        // Under 04 the amount taken off is compared with OrderMaxFav.
                        decimal s4 = xjsum * (100 - temptb) / 100;
                        if (s4 > Login.OrderMaxFav)
                        {
                            ShowError("整单优惠比例高于整单利润比例", false);
                            txt_zk.Focus(); txt_zk.SelectAll(); return;
                        }
                    }
                }

                // Only after every check passes is CalZK run. Its result sets the points label,
                // except when the customer label reads "来宾".
                decimal integral = CalZK();
                if (!labName.Content.Equals("来宾"))
                {
                    labIntegral.Content = CalIntegral(integral).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 查询记录中有没有药品相冲的
        /// </summary>
        /// <param name="SaleList"></param>
        /// <returns></returns>
        private string GetIsCompatibilityGood(ObservableCollection<Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale> SaleList)
        {
            // Returns one line for each conflicting pair found in the sale list, or an empty
            // string when there are fewer than two rows or no conflicts.
            string strErr = string.Empty;
            if (SaleList != null && SaleList.Count > 1)
            {
                List<string> lstSaleCode = SaleList.Select(a => a.GoodCode).ToList();
                foreach (Evsatra.Frm.AppSale.BaseClass.JXC_Good_Sale item in SaleList)
                {
                    // Looks up the conflict codes once per row, so a good appearing on several
                    // rows is checked and reported several times.
                    List<string> lstCom = my.GetGoodsCompatibility(item.GoodCode);
                    if (lstCom != null && lstCom.Count > 0)
                    {
                        foreach (string tmpCom in lstCom)
                        {
                            if (lstSaleCode.Contains(tmpCom))
                            {
                                // The conflicting good's name comes from its first row in the
                                // list. A pair listed against each other in both directions gives
                                // two lines.
                                strErr += "商品：【" + item.GoodCode + "," + item.GoodName + "】与商品：【" + tmpCom + "," + SaleList.Where(g => g.GoodCode == tmpCom).First().GoodName + "】药物相冲;\r\n";
                            }
                        }
                    }
                }
            }
            if (!string.IsNullOrEmpty(strErr))
            {
                // Cuts the trailing "\r\n", so "A;\r\nB;\r\n" becomes "A;\r\nB;".
                strErr = strErr.Substring(0, strErr.LastIndexOf("\r\n"));
            }
            return strErr;
        }
    }
}
