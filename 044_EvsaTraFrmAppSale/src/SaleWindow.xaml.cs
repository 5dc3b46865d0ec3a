  /*
   * Handles the sale window's confirmation of an edited cart line, the keyboard flow between the
   * discount, price and quantity boxes, window dragging, and suspending or listing held orders.
   * The line being edited is carried in lab_GoodName.Tag, and the seller in cboSeller.Tag.
   * Confirmation first runs seller, price-limit, cost, stock and purchase-limit checks. It then
   * writes the result into the ObservableCollection bound to SaleGood, adjusting the shared
   * listStkQty records as quantities change. Gift rows are recalculated, rows are renumbered, the
   * grid is rebound, totals are refreshed and the edit panel is reset. Suspending sends the
   * current cart lines to my.InsertSuspend and reinitialises the window on success, while the
   * held-order list is filled from my.GetSuspendMain.
   */
  using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Reflection;
using EvsaTra.AppSale.TSQL;
using System.Collections.ObjectModel;
using Evsatra.Frm.AppSale.BaseClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WMControl;
using System.Timers;
using System.Printing;
using System.Data;
using System.Security.Cryptography;
using FastReport;
using System.Media;
using Evsatra.Frm.AppSale;
using System.Windows.Media.Animation;
using System.Windows.Input.StylusPlugIns;
using System.Net.Mail;
using System.Net.Mime;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// SaleWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// Confirms the edit panel for one cart line. The Return key in the quantity box calls it
        /// with a null sender. A sender whose ToString() is "MemberReSubmit" skips the price checks
        /// and keeps the line's remark when the price changed. Any exception, including a
        /// Convert.ToDecimal failure on non-numeric box text, is only logged, and the edit panel
        /// then stays open.
        /// </summary>
        private void SaleGoodOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // When IsAlwaysChangeSellor is on, an empty seller box stops confirmation before
                // any line or stock record is touched.
                if (String.IsNullOrWhiteSpace(cboSeller.Text) && GlobalSale.GetInstance().IsAlwaysChangeSellor == true)
                {
                    cboSeller.Focus();
                    ShowError("请选择销售员！", false);
                    return;
                }
                // The quantity box's lost-focus handler runs first, so that whatever it applies to
                // the box takes effect before txt_Number.Text is read below.
                txt_Number_LostFocus(txt_Number, null);
                // When the tag holds no JXC_Good_Sale, no line is changed, but the focus, seller
                // and gift-list reset at the end still runs.
                JXC_Good_Sale element = lab_GoodName.Tag as JXC_Good_Sale;
                if (element != null)
                {
                    // RowNum is 1-based while the collection is 0-based, so RowNum 3 edits
                    // selected_items[2]; a RowNum of 0 or less is rejected.
                    int index = element.RowNum - 1;
                    if (index < 0)
                    {
                        ShowError("修改数量出现错误,请重新修改", false);
                        return;
                    }
                    // A quantity-box tag of "pm" sets IsPrice, which bypasses every price,
                    // discount and cost check below.
                    string sim = txt_Number.Tag?.ToString() ?? "";
                    bool IsPrice = false;
                    if (sim == "pm")
                    {
                        IsPrice = true;
                    }
                    element.SaleGoodRemark = txtSaleRemark.Text;
                    ObservableCollection<JXC_Good_Sale> selected_items = (SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>);
                    // Gift lines (IsGift "是") and member resubmissions skip the price checks
                    // entirely.
                    if (!(element.IsGift?.Equals("是") ?? false) && (sender == null || sender.ToString() != "MemberReSubmit"))
                    {
                        decimal discountPrice = 0M;
                        // A failed parse leaves the value at 0, so an unreadable price box is
                        // checked as a price of 0.
                        decimal.TryParse(txt_RebatePrice.Text.TrimEnd(), out discountPrice);	// 优惠价格
                        decimal saleNum = 0M;
                        decimal.TryParse(txt_Number.Text.TrimEnd(), out saleNum);	// 销售数量
                        // Reaching the checks below requires all three: not a gift, not a
                        // resubmission, and no "pm" tag.
                        if (IsPrice == false)
                        {
                            // 是否允许销售价小于最低价
                            if (GlobalSale.GetInstance().SaleFavorableMinPrice && discountPrice < element.MinSalePrice)
                            {
                                ShowError("售价低于最低售价不允许销售", false);
                                txt_RebatePrice.Focus();
                                txt_RebatePrice.SelectAll();
                                return;
                            }
                            // 优惠商品不受最高优惠限制
                            if ((Login.GoodMaxFavMethod ?? "").Equals("01"))
                            {
                                // Method "01" treats GoodMaxFav as a minimum percentage of list
                                // price. For example, SalePrice 50 and discount price 40 give 80,
                                // and with GoodMaxFav 85 this is rejected. A zero SalePrice
                                // divides by 1 instead. Lines whose Remark contains 特价 or 会员 are
                                // exempt.
                                decimal msRebate = discountPrice / (element.SalePrice == decimal.Zero ? 1 : element.SalePrice) * 100;
                                if (msRebate < Login.GoodMaxFav && (!(element.Remark ?? "").Contains("特价") && !(element.Remark ?? "").Contains("会员")))
                                {
                                    ShowError("商品优惠比例大于最高优惠比例", false);
                                    txt_RebatePrice.Focus();
                                    txt_RebatePrice.SelectAll();
                                    return;
                                }
                            }
                            else if ((Login.GoodMaxFavMethod ?? "").Equals("02"))
                            {
                                // Method "02" caps the total discount amount for the line. For
                                // example, SalePrice 20, discount price 18 and quantity 3 give 6,
                                // which a GoodMaxFav of 5 rejects.
                                decimal msMoney = (element.SalePrice - discountPrice) * saleNum;
                                if (msMoney > Login.GoodMaxFav)
                                {
                                    ShowError("商品优惠金额大于最高优惠金额", false);
                                    txt_RebatePrice.Focus();
                                    txt_RebatePrice.SelectAll();
                                    return;
                                }
                            }
                            else if ((Login.GoodMaxFavMethod ?? "").Equals("03"))
                            {
                                // Method "03" allows a discount of at most GoodMaxFav percent of
                                // the line's gross profit. For example, SalePrice 20, Cost 12 and
                                // quantity 2 give a profit of 16, and a limit of 50 allows 8. A
                                // discount price of 15 gives 10 off and is rejected.
                                decimal msProfit = (element.SalePrice - element.Cost) * saleNum;
                                decimal msProfitMoney = msProfit * Login.GoodMaxFav / 100;
                                decimal msMoney = (element.SalePrice - discountPrice) * saleNum;
                                if (msMoney > msProfitMoney)
                                {
                                    ShowError("商品优惠比例大于最高利润优惠比例", false);
                                    txt_RebatePrice.Focus();
                                    txt_RebatePrice.SelectAll();
                                    return;
                                }
                            }
                            else if ((Login.GoodMaxFavMethod ?? "").Equals("04"))
                            {
                                // Method "04" uses the same arithmetic and comparison as "02",
                                // differing only in its message.
                                decimal zkj = (element.SalePrice - discountPrice) * saleNum;
                                if (zkj > Login.GoodMaxFav)
                                {
                                    ShowError("商品优惠金额大于最高利润比例", false);
                                    txt_RebatePrice.Focus();
                                    txt_RebatePrice.SelectAll();
                                    return;
                                }
                            }

                            // 是否允许销售价小于成本价
                            if (GlobalSale.GetInstance().SaleFavorableBuyIn)
                            {
                                // SaleFavorableBuyIn forbids selling below cost outright.
                                // Otherwise SaleFavorableBuyInTip only warns and asks for
                                // confirmation.
                                if (discountPrice < element.Cost)
                                {
                                    ShowError("售价低于成本价不允许销售", false);
                                    txt_RebatePrice.Focus();
                                    txt_RebatePrice.SelectAll();
                                    return;
                                }
                            }
                            else
                            {
                                if (GlobalSale.GetInstance().SaleFavorableBuyInTip)
                                {
                                    if (discountPrice < element.Cost)
                                    {
                                        // ShowError with true asks the user; a false answer
                                        // abandons the confirmation with nothing changed.
                                        if (ShowError("您的售价低于成本价！！", true) == false)
                                        {
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // When IsSellor is set, a missing seller falls back to the logged-in user.
                    // Otherwise a seller is required and is also stored in Login.SaleID and
                    // Login.SaleName.
                    KeyValue sellor = cboSeller.Tag as KeyValue;
                    if (GlobalSale.GetInstance().IsSellor)
                    {
                        if (sellor == null || sellor.KeyInt == null)
                        {
                            sellor = new KeyValue { KeyInt = Login.ID, Value = Login.UserName ?? "" };
                        }
                    }
                    else
                    {
                        if (sellor == null || sellor.KeyInt == null)
                        {
                            ShowError("请选择销售员!!", false);
                            return;
                        }
                        Login.SaleID = sellor.KeyInt;
                        Login.SaleName = sellor.Value;
                    }
                    element.SellerID = sellor.KeyInt;
                    element.SellerName = sellor.Value;
                    // The collection is re-read from the grid, and an empty one is created when
                    // the grid has no ObservableCollection bound.
                    selected_items = (SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>);
                    if (selected_items == null)
                    {
                        selected_items = new ObservableCollection<JXC_Good_Sale>();
                    }
                    // An index beyond the collection skips all updates, including the panel reset,
                    // so the edit panel stays open.
                    if (selected_items.Count > index)
                    {
                        selected_items[index].Remark = element.Remark;
                        selected_items[index].SellerID = element.SellerID;
                        selected_items[index].SellerName = element.SellerName;
                        // The discount box text becomes the line's zk; non-numeric text throws
                        // here and is caught by the outer handler.
                        selected_items[index].zk = Convert.ToDecimal(txt_Rebate.Text.TrimEnd());
                        // The new unit price is compared with the price the line had when editing
                        // began, to decide the remark. A changed price marks the line 优惠价 (or 新赠品价
                        // for gifts), except on resubmission.
                        decimal MSzkdj = Convert.ToDecimal(txt_RebatePrice.Text.TrimEnd());

                        // 修正备注内容
                        if (MSzkdj != element.zkdj)
                        {
                            // 未提交过的订单
                            if (sender == null || sender.ToString() != "MemberReSubmit")
                            {
                                if ((selected_items[index].IsGift ?? "").Equals("是"))
                                {
                                    selected_items[index].Remark = "新赠品价";
                                }
                                else
                                {
                                    selected_items[index].Remark = "优惠价";
                                }
                            }
                        }
                        else
                        {
                            // With the price unchanged, only the two price-change remarks are
                            // cleared; any other remark, such as a promotion tag, is kept.
                            if ((selected_items[index].Remark ?? "").Equals("新赠品价") || (selected_items[index].Remark ?? "").Equals("优惠价"))
                            {
                                selected_items[index].Remark = "";
                            }
                        }

                        // Despite its name, zkdj here holds the new quantity from the quantity
                        // box.
                        decimal zkdj = Convert.ToDecimal(txt_Number.Text.TrimEnd());	// 数量
                        // Gift lines take the typed quantity directly, with no stock, limit or
                        // price-split handling.
                        if ((element.IsGift ?? "").Equals("是"))
                        {
                            selected_items[index].SaleNum = zkdj;
                        }
                        else
                        {
                            // The difference decides the path. For example, a current quantity of
                            // 2 and a typed 5 give 3, so the increase path runs; a typed 1 gives
                            // -1, so the decrease path runs.
                            decimal rateQty = zkdj - element.SaleNum;	// 差异数量
                            // The stock record must match the line on PID, GoodCode, retail flag
                            // and BatchNo, and may be null when none matches.
                            SaleStkQty stkQtyQuery = this.listStkQty.Where(item => element.PID == item.ID && element.GoodCode == item.GoodCode && element.IsCanRetail == item.IsCanRetail && element.BatchNo == item.BatchNo).FirstOrDefault();
                            if (rateQty == 0)	//修改数量为当前数量不做处理
                            {
                                selected_items[index].zkdj = MSzkdj;
                            }
                            else if (rateQty > 0)	//增加数量
                            {
                                // When stock is insufficient, CanNgtvStk lets the sale continue
                                // with a negative-stock warning; otherwise the line is refused at
                                // the else branch further down.
                                bool isStk = ValidateStkQty(stkQtyQuery, element.IsCanRetail, rateQty);
                                if (!isStk)
                                {
                                    if (GlobalSale.GetInstance().CanNgtvStk == true)
                                    {
                                        isStk = GlobalSale.GetInstance().CanNgtvStk;
                                        ShowError("商品负库存销售!!", false);
                                    }
                                }
                                if (isStk == true)
                                {
                                    // CanMaxQty is how much more may be added. A positive value
                                    // below rateQty refuses and reports the total reachable: for
                                    // example, SaleNum 2 and CanMaxQty 1 give "最多可购买3". Zero
                                    // refuses outright. A negative value matches none of the
                                    // branches, so the quantity is left as it was and the line is
                                    // only re-totalled below.
                                    decimal CanMaxQty = ValidateLmtPurcQty(stkQtyQuery, element.IsCanRetail, rateQty);	// 最大购买数量如果能负库存则可能为Neg_Infinity
                                    if (CanMaxQty < rateQty && CanMaxQty > 0)
                                    {
                                        ShowError("超出限购数量!!最多可购买" + (CanMaxQty + element.SaleNum).ToString() + element.Unit, false);
                                        return;
                                    }
                                    else if (CanMaxQty == 0)
                                    {
                                        ShowError("商品:" + lab_GoodName.Content?.ToString() + "超出限购数量!!", false);
                                        return;
                                    }
                                    else if (CanMaxQty > 0)
                                    {
                                        // Whole-unit (non-retail) lines take their grade and
                                        // retail rates from the stock record, defaulting to 0 and
                                        // 1 when the record or its Info is missing.
                                        if (!element.IsCanRetail)
                                        {
                                            selected_items[index].GradeRate = (decimal)(stkQtyQuery == null ? 0 : stkQtyQuery.Info == null ? 0 : stkQtyQuery.Info.GradeRate);
                                            selected_items[index].RetailRate = stkQtyQuery == null ? 1 : stkQtyQuery.Info == null ? 1 : stkQtyQuery.Info.RetailRate;
                                            if (null != stkQtyQuery)
                                            {
                                                // The line's old quantity is first released back to
                                                // the stock record, so the pricing or reservation
                                                // that follows can count the full new quantity.
                                                stkQtyQuery.SaleSStkQty = stkQtyQuery.SaleSStkQty - element.SaleNum;
                                                stkQtyQuery.SurplusStkQty = stkQtyQuery.SurplusStkQty + element.SaleNum;
                                            }
                                            // With the price untouched, CalPrice may split the
                                            // quantity into several price entries. The first entry
                                            // rewrites the current row, and each later entry is
                                            // merged into an existing row or appended as a new
                                            // one. A line with no stock record to price from takes
                                            // the new quantity at its price below.
                                            if (MSzkdj == element.zkdj && null != stkQtyQuery)
                                            {
                                                // CalPrice is asked to price the full new quantity,
                                                // that is the old SaleNum plus CanMaxQty: for
                                                // example 2 + 3 = 5.
                                                List<SalePriceNum> TmpPrice = CalPrice(stkQtyQuery, CanMaxQty + element.SaleNum, element.IsCanRetail, element);
                                                for (int i = 0; i < TmpPrice.Count; i++)
                                                {
                                                    if (i == 0)
                                                    {
                                                        selected_items[index].SaleNum = TmpPrice[i].SaleNum;
                                                        selected_items[index].zkdj = TmpPrice[i].SalePrice;
                                                        selected_items[index].Remark = TmpPrice[i].Remark;
                                                        selected_items[index].xj = TmpPrice[i].SaleNum * TmpPrice[i].SalePrice;
                                                    }
                                                    else
                                                    {
                                                        // Later price entries merge into a row of the same
                                                        // good, batch, unit price and remark (remark
                                                        // compared case-insensitively), so equal-priced
                                                        // quantities stay on one row.
                                                        JXC_Good_Sale addSale = selected_items.Where(item => (item.GoodCode ?? "").Equals(element.GoodCode ?? "") && (item.BatchNo ?? "").Equals(element.BatchNo ?? "") && item.zkdj == TmpPrice[i].SalePrice && (item.Remark ?? "").Equals(TmpPrice[i].Remark ?? "", StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                                                        if (addSale != null)
                                                        {
                                                            addSale.SaleNum = addSale.SaleNum + TmpPrice[i].SaleNum;
                                                            addSale.xj = addSale.SaleNum * addSale.zkdj;
                                                        }
                                                        else
                                                        {
                                                            // A new row copies the edited row's good, batch and
                                                            // pricing fields, but takes this entry's price,
                                                            // quantity and remark and the current seller.
                                                            addSale = new JXC_Good_Sale();
                                                            addSale.BatchNo = selected_items[index].BatchNo;
                                                            addSale.Cost = selected_items[index].Cost;
                                                            addSale.Factory = selected_items[index].Factory;
                                                            addSale.MemberPrice = selected_items[index].MemberPrice;
                                                            addSale.glGift = selected_items[index].glGift;
                                                            addSale.GoodCode = selected_items[index].GoodCode;
                                                            addSale.GoodName = selected_items[index].GoodName;
                                                            addSale.GradeRate = selected_items[index].GradeRate;
                                                            addSale.IsCanRetail = selected_items[index].IsCanRetail;
                                                            addSale.IsGift = selected_items[index].IsGift;
                                                            addSale.MftDate = selected_items[index].MftDate;
                                                            addSale.PID = selected_items[index].PID;
                                                            addSale.Remark = TmpPrice[i].Remark;
                                                            addSale.RetailRate = selected_items[index].RetailRate;
                                                            addSale.RetailStkQty = selected_items[index].RetailStkQty;
                                                            // This RowNum is provisional; the renumbering passes
                                                            // below rewrite every row number.
                                                            addSale.RowNum = selected_items.Count + 1;
                                                            addSale.SaleNum = TmpPrice[i].SaleNum;
                                                            addSale.SalePrice = selected_items[index].SalePrice;
                                                            addSale.SellerID = sellor.KeyInt;
                                                            addSale.SellerName = sellor.Value;
                                                            addSale.StkQty = selected_items[index].StkQty;
                                                            addSale.Style = selected_items[index].Style;
                                                            addSale.Unit = selected_items[index].Unit;
                                                            addSale.UsefulDate = selected_items[index].UsefulDate;
                                                            addSale.zk = selected_items[index].zk;
                                                            addSale.zkdj = TmpPrice[i].SalePrice;
                                                            addSale.xj = TmpPrice[i].SaleNum * TmpPrice[i].SalePrice;
                                                            addSale.IsFavorable = stkQtyQuery.Info.IsFavourable;
                                                            addSale.SpecialDrgType = selected_items[index].SpecialDrgType;
                                                            addSale.GoodType = selected_items[index].GoodType;
                                                            addSale.SBNo = selected_items[index].SBNo;
                                                            addSale.GoodBarCode = selected_items[index].GoodBarCode;
                                                            addSale.EpidemicManageType = selected_items[index].EpidemicManageType;
                                                            addSale.IsMultiplyIntegral = selected_items[index].IsMultiplyIntegral;
                                                            selected_items.Add(addSale);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Without a price split, the whole new quantity is
                                                // reserved on the stock record. With old SaleNum 2
                                                // and CanMaxQty 3, the earlier release of 2 and this
                                                // reservation of 5 leave a net change of +3.
                                                if (null != stkQtyQuery)
                                                {
                                                    stkQtyQuery.SaleSStkQty = stkQtyQuery.SaleSStkQty + CanMaxQty + element.SaleNum;
                                                    stkQtyQuery.SurplusStkQty = stkQtyQuery.SurplusStkQty - CanMaxQty - element.SaleNum;
                                                }
                                                selected_items[index].SaleNum = CanMaxQty + element.SaleNum;
                                                selected_items[index].zkdj = MSzkdj;
                                                selected_items[index].xj = selected_items[0].SaleNum * selected_items[0].SalePrice;
                                            }
                                        }
                                        else
                                        {
                                            // Retail lines add CanMaxQty to the quantity, then
                                            // GoodRetailOperate recomputes the split-stock figures
                                            // from the batch for the new total.
                                            if (MSzkdj != element.zkdj)
                                            {
                                                selected_items[index].zkdj = MSzkdj;
                                                selected_items[index].xj = selected_items[0].SaleNum * selected_items[0].SalePrice;
                                            }
                                            selected_items[index].SaleNum = selected_items[index].SaleNum + CanMaxQty;
                                            GoodRetailOperate(selected_items[index], stkQtyQuery);
                                            selected_items[index].GradeRate = (decimal)(stkQtyQuery == null ? 0 : stkQtyQuery.Info == null ? 0 : stkQtyQuery.Info.GradeRate);
                                            selected_items[index].RetailRate = stkQtyQuery == null ? 1 : stkQtyQuery.Info == null ? 1 : stkQtyQuery.Info.RetailRate;
                                        }
                                        // Gift handling works on a plain List copy, which is then
                                        // wrapped in a fresh ObservableCollection.
                                        List<JXC_Good_Sale> lstSale = selected_items.ToList();
                                        // Gifts are recalculated on a copy of the lines. When
                                        // AddGift returns nothing, every gift row linked through
                                        // glGift to this good is removed; a line with no stock
                                        // record keeps its gift rows as they are.
                                        List<JXC_Good_Sale> lstGift = AddGift(stkQtyQuery?.Info, lstSale);
                                        if (null != stkQtyQuery && (lstGift == null || lstGift.Count == 0))
                                        {
                                            lstSale.RemoveAll(item => (item.glGift ?? "").Equals(element.GoodCode ?? "") && (item.IsGift ?? "").Equals("是"));
                                        }
                                        else
                                        {
                                            for (int i = 0; i < lstGift.Count; i++)
                                            {
                                                // An existing gift row matches on gift code, gift
                                                // flag, unit price and the glGift link to the main
                                                // good.
                                                JXC_Good_Sale sale = lstSale.Where(item => (item.GoodCode ?? "").Equals(lstGift[i].GoodCode ?? "") && (item.IsGift ?? "").Equals("是") && item.zkdj == lstGift[i].zkdj && (item.glGift ?? "").Equals(lstGift[i].glGift ?? "")).FirstOrDefault();
                                                if (sale == null)
                                                {
                                                    // New gift rows take the current seller and a
                                                    // provisional RowNum that the renumbering below
                                                    // rewrites.
                                                    lstGift[i].RowNum = selected_items.Count + 1;
                                                    lstGift[i].SellerID = sellor.KeyInt;
                                                    lstGift[i].SellerName = sellor.Value;
                                                    lstSale.Add(lstGift[i]);
                                                }
                                                else
                                                {
                                                    sale.SellerID = sellor.KeyInt;
                                                    sale.SellerName = sellor.Value;
                                                    // A recalculated gift quantity of 0 removes the gift
                                                    // row; otherwise its subtotal comes from the
                                                    // recalculated gift.
                                                    sale.SaleNum = lstGift[i].SaleNum;
                                                    if (sale.SaleNum == 0)
                                                    {
                                                        lstSale.Remove(sale);
                                                    }
                                                    else
                                                    {
                                                        sale.xj = lstGift[i].xj;
                                                    }
                                                }
                                            }
                                        }
                                        // From here on selected_items is a new instance, and it is
                                        // bound to the grid at the end of the method.
                                        selected_items = new ObservableCollection<JXC_Good_Sale>(lstSale);
                                        int Count = selected_items.Count;
                                        int order = 0;
                                        // Rows with quantity 0 are dropped and the rest are
                                        // numbered from 1. The position only advances when a row
                                        // is kept, so quantities [2, 0, 1] become rows 1 and 2.
                                        for (int i = 0; i < Count; i++)
                                        {
                                            if (selected_items[order].SaleNum == 0)
                                            {
                                                selected_items.RemoveAt(order);
                                            }
                                            else
                                            {
                                                selected_items[order].RowNum = order = order + 1;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when stock is short and negative stock is not
                                    // allowed; the line keeps its previous quantity.
                                    ShowError("商品:" + lab_GoodName.Content?.ToString() + "批次库存不足,无法销售!!", false);
                                    return;
                                }
                            }
                            else if (rateQty < 0) //减少数量
                            {
                                // SubGood receives the 0-based position and the positive amount to
                                // remove: for example, 5 down to 3 passes 2.
                                rateQty = Math.Abs(rateQty);
                                selected_items = SubGood(selected_items, element.RowNum - 1, rateQty);
                                // After the reduction, retail lines recompute their split-stock
                                // figures, while whole-unit lines hand their old quantity back to
                                // the stock record.
                                if (element.IsCanRetail)
                                {
                                    //如果是零售--增减处理
                                    GoodRetailOperate(selected_items[index], stkQtyQuery);
                                }
                                else if (null != stkQtyQuery)
                                {
                                    stkQtyQuery.SaleSStkQty = stkQtyQuery.SaleSStkQty - element.SaleNum;
                                    stkQtyQuery.SurplusStkQty = stkQtyQuery.SurplusStkQty + element.SaleNum;
                                }
                            }
                        }
                        // The edited row's subtotal and sales commission are recomputed from its
                        // final unit price and quantity on every path.
                        selected_items[index].xj = selected_items[index].zkdj * selected_items[index].SaleNum;
                        selected_items[index].SaleCommAmt = my.GetSaleCommAmt(selected_items[index].GoodCode, selected_items[index].zkdj, selected_items[index].SaleNum, selected_items[index].Cost);
                        // A second renumbering pass covers the paths that skip the first, so
                        // zero-quantity rows left by SubGood or by gift edits are dropped and the
                        // numbering stays continuous.
                        int i2 = selected_items.Count;
                        int order2 = 0;
                        for (int i = 0; i < i2; i++)
                        {
                            if (selected_items[order2].SaleNum == 0)
                            {
                                selected_items.RemoveAt(order2);
                            }
                            else
                            {
                                selected_items[order2].RowNum = order2 + 1; order2++;
                            }
                        }
                        // The source is cleared before it is reassigned, so the grid rebinds even
                        // when the same collection instance comes back.
                        SaleGood.ItemsSource = null;
                        SaleGood.ItemsSource = selected_items;
                        SaleGood.SelectedItem = element;
                        // Order totals are recalculated from the collection that has just been
                        // bound.
                        SumAmt(selected_items);
                        lab_GoodName.Content = "";
                        lab_GoodName.Tag = null;
                        // The edit boxes are reset using the configured price decimals; for
                        // example, a PrcDcPlaceDigit of 2 formats as "0.00".
                        this.txt_OldPrice.Text = 0.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                        this.txt_Rebate.Text = "100";
                        this.txt_RebatePrice.Text = 0.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                        this.txt_Number.Text = "0";
                        this.txt_Total.Text = 0.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                        this.txt_PurPrice.Text = 0.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                        this.btnSaleGoodCancel.Tag = null;
                        // The discount and price boxes are re-enabled for the next line that is
                        // edited.
                        txt_Rebate.IsEnabled = true;
                        txt_Rebate.Focusable = true;
                        txt_RebatePrice.IsEnabled = true;
                        txt_RebatePrice.Focusable = true;
                        this.labOldSaleNum.Tag = null;
                        // Hiding the panel and the mask layer returns input to the main sale
                        // screen.
                        this.xssp_panl.Visibility = Visibility.Hidden;
                        this.masklayer.Visibility = Visibility.Hidden;
                    }
                }
                // This runs whenever no check above returned early, whether or not a line was
                // edited.
                txtGoodBarCode.Focus();
                // Unless IsDefaultLastSellor keeps the last seller, the seller box is cleared for
                // the next line.
                if (!GlobalSale.GetInstance().IsDefaultLastSellor)
                {
                    cboSeller.Clear();
                }
                // The pending gift-activity list is cleared after each confirmation, so later
                // scans start without it.
                giftActiveGoodList.Clear();
                SetSafeCode();
            }
            catch (Exception ex)
            {
                // Errors are logged only; no message is shown to the user from this handler.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// 零售库存处理
        /// </summary>
        /// <param name="goodSale"></param>
        /// <param name="stkQty"></param>
        private void GoodRetailOperate(JXC_Good_Sale goodSale, SaleStkQty stkQty)
        {
            try
            {
                // Recomputes the retail split figures on stkQty from the batch's retail and
                // whole-unit stock. When the batch's retail stock exceeds the line quantity, no
                // whole units are opened. Otherwise the shortfall is divided by RetailRate (0
                // treated as 1) and rounded up. For example, quantity 25, retail stock 4 and rate
                // 10 give 21/10 rounded up to 3 units opened, a retail surplus of 4 + 30 = 34, and
                // a whole-unit surplus of StkQty - 3.
                JXC_Good_Batch batch = my.GetBoodBatch(goodSale.GoodCode, goodSale.BatchNo);
                //单批次直接操作
                if (batch.RetailsStkQty > goodSale.SaleNum)
                {
                    stkQty.SurplusStkQty = batch.RetailsStkQty - goodSale.SaleNum;
                    stkQty.SplitRetailStkQty = 0;
                    stkQty.SaleRetailStkQty = goodSale.SaleNum;
                    stkQty.SurplusRetailStkQty = batch.RetailsStkQty;
                }
                else
                {
                    decimal Amt = goodSale.SaleNum - batch?.RetailsStkQty ?? 0;
                    int rate = stkQty.Info.RetailRate == 0 ? 1 : stkQty.Info.RetailRate;
                    decimal count = Math.Ceiling(Amt / rate);
                    stkQty.SurplusStkQty = batch.StkQty - count;
                    stkQty.SplitRetailStkQty = count;
                    stkQty.SaleRetailStkQty = goodSale.SaleNum;
                    stkQty.SurplusRetailStkQty = batch.RetailsStkQty + (count * rate);
                }
            }
            catch (Exception ex)
            {
                // Failures, such as a null stock record or batch, are logged with the good code
                // and batch of both arguments for tracing.
                string str = "JXC_Good_Sale:" + goodSale.GoodCode + " " + goodSale.BatchNo;
                str += "SaleStkQty:" + stkQty?.GoodCode + " " + stkQty?.BatchNo;
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, str, ex, false);
            }
        }

        /// <summary>
        /// Escape cancels the edit. Return confirms only when the seller settings already supply a
        /// seller; otherwise focus moves to the seller box. isShowNumWindow suppresses one Return
        /// and is always cleared in finally. Keys outside D0-D9 and NumPad0-NumPad9 are swallowed,
        /// except that the decimal point is allowed when NotRetail is checked.
        /// </summary>
        private void SaleGoodNum_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    this.SaleGood_Cancel_Click(null, null);
                }
                else if ((e.Key == Key.Return && !isShowNumWindow))
                {
                    //判断是否设置员工离开刷新销售员
                    if ((GlobalSale.GetInstance().IsSellor == true && GlobalSale.GetInstance().IsDefaultLastSellor == true) ||
                        (GlobalSale.GetInstance().IsAlwaysChangeSellor == false && string.IsNullOrWhiteSpace(cboSeller.Text) == false))
                    {
                        // A null sender marks this as a keyboard confirmation in SaleGoodOK_Click.
                        this.SaleGoodOK_Click(null, null);
                        e.Handled = true;
                    }
                    else
                    {
                        cboSeller.Focus();
                        cboSeller.SelectAll();
                        e.Handled = true;
                    }
                }
                else if (e.Key == Key.Up)
                {
                    //回到折扣后金额
                    this.txt_RebatePrice.Focus();
                    this.txt_RebatePrice.SelectAll();
                    e.Handled = true;
                }
                else if (((e.Key > Key.NumPad9 || e.Key < Key.NumPad0) && (e.Key > Key.D9 || e.Key < Key.D0)))
                {
                    if (NotRetail.IsChecked == true)
                    {
                        // Only when NotRetail is checked may the quantity take a decimal point,
                        // allowing fractional quantities there.
                        if ((e.Key != Key.OemPeriod) && (e.Key != Key.Decimal))
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            finally
            {
                isShowNumWindow = false;
            }
        }

        /// <summary>
        /// Limits the discount-price box to digits and the decimal point. Return, Down or Tab moves
        /// on to the quantity box, Up goes back to the discount box, and Escape cancels the edit.
        /// </summary>
        private void txt_RebatePrice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    this.SaleGood_Cancel_Click(null, null);
                }
                else if (e.Key == Key.Return || e.Key == Key.Down || e.Key == Key.Tab)
                {
                    this.txt_Number.Focus();
                    this.txt_Number.SelectAll();
                    e.Handled = true;
                }
                else if (e.Key == Key.Up)
                {
                    this.txt_Rebate.Focus();
                    this.txt_Rebate.SelectAll();
                    e.Handled = true;
                }
                else if (((e.Key > Key.NumPad9 || e.Key < Key.NumPad0) && (e.Key > Key.D9 || e.Key < Key.D0)) && (e.Key != Key.OemPeriod) && (e.Key != Key.Decimal))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// Limits the discount box to digits and the decimal point. Return, Down or Tab moves on to
        /// the discount-price box only when Login.AccessList contains "001"; otherwise it goes
        /// straight to the quantity box.
        /// </summary>
        private void txt_Rebate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Escape)
                {
                    this.SaleGood_Cancel_Click(null, null);
                }
                else if (e.Key == Key.Return || e.Key == Key.Down || e.Key == Key.Tab)
                {
                    // 有折扣权限的做特殊处理
                    if ((Login.AccessList ?? "").Contains("001"))
                    {
                        this.txt_RebatePrice.Focus();
                        this.txt_RebatePrice.SelectAll();
                    }
                    else
                    {
                        this.txt_Number.Focus();
                        this.txt_Number.SelectAll();
                    }
                    e.Handled = true;
                }
                else if (((e.Key > Key.NumPad9 || e.Key < Key.NumPad0) && (e.Key > Key.D9 || e.Key < Key.D0)) && (e.Key != Key.OemPeriod) && (e.Key != Key.Decimal))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// 拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove throws when the left button is no longer held, so failures are logged
                // instead of propagating.
                this.DragMove();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// The remark panel's OK button suspends the order exactly as the direct path does.
        /// </summary>
        private void btnSuspendRemarkOK_Click(object sender, RoutedEventArgs e)
        {
            SuspendOrder(null, null);
        }

        /// <summary>
        /// Return confirms the suspend remark and Escape closes through ButClose_Click.
        /// </summary>
        private void SuspendRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.btnSuspendRemarkOK_Click(null, null);
            }
            else if (e.Key == Key.Escape)
            {
                this.ButClose_Click(null, null);
            }
        }

        private void txtSuspendSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The search uses the current user and member id -1 together with the typed text,
                // and rebinds the held-order grid with the result.
                string Value = txtSuspendSearch.Text;
                ObservableCollection<JXC_Trd_SuspendMain> maRestingOrder = my.GetSuspendMain(Login.ID?.ToString(), -1, Value);
                DataGridRestingOrder.ItemsSource = null;
                DataGridRestingOrder.ItemsSource = maRestingOrder;
            }
        }

        /// <summary>
        /// Serves two purposes. When the cart has lines, it suspends them, first showing the remark
        /// panel when EnableSuspendRemark is set. When the cart is empty, it opens the held-order
        /// list instead.
        /// </summary>
        private void btnRestingOrder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SaleGood.Items.Count > 0)
                {
                    if (GlobalSale.GetInstance().EnableSuspendRemark)
                    {
                        this.SuspendRemark_panl.Visibility = Visibility.Visible;
                        this.masklayer.Visibility = Visibility.Visible;
                        // The remark box is prefilled with the remark kept in its Tag by the last
                        // suspend.
                        this.txtSuspendRemark.Text = txtSuspendRemark.Tag.ToSafeString();
                        txtSuspendRemark.Focus();
                        txtSuspendRemark.SelectAll();
                    }
                    else
                    {
                        SuspendOrder(null, null);
                    }
                    return;
                }

                // A visible checkout result is dismissed and the grid cleared before the
                // held-order list opens.
                if (this.CheckOutRelust.Visibility == Visibility.Visible)
                {
                    this.SaleGood.ItemsSource = null;
                    this.CheckOutRelust.Visibility = Visibility.Hidden;
                }
                // Held orders are filtered by the loaded member, and by -1 when the member label
                // reads 来宾 or no member is tagged.
                int memberId = -1;
                if (labName.Content?.ToString() != "来宾")
                {
                    memberId = (this.labName.Tag as JXC_B_Member)?.ID ?? -1;
                }
                ObservableCollection<JXC_Trd_SuspendMain> maRestingOrder = my.GetSuspendMain(Login.ID?.ToString(), memberId);
                this.DataGridRestingOrder.ItemsSource = null;
                this.DataGridRestingOrder.ItemsSource = maRestingOrder;
                // The detail grid is cleared until a held order is picked.
                this.DataGridRestingOrderDetail.ItemsSource = null;
                this.RestingOrder_panl.Visibility = Visibility.Visible;
                this.masklayer.Visibility = Visibility.Visible;
            }
            catch (Exception ex)
            {
                this.ShowError("操作失败\n" + ex.Message, false);
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// Does nothing when the cart is empty. Otherwise the final InsertSuspend argument is false
        /// when btnAddSuspend.Tag already holds a JXC_Trd_SuspendMain and true otherwise.
        /// labMultiple.Tag is passed as an int.
        /// </summary>
        private void SuspendOrder(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SaleGood.Items.Count > 0)
                {
                    ObservableCollection<JXC_Good_Sale> Sales = (this.SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>);
                    bool blog = false;
                    int tag = labMultiple.Tag.ToSafeInt();
                    if (this.btnAddSuspend.Tag is JXC_Trd_SuspendMain)
                    {
                        blog = my.InsertSuspend(getSuspendMain(), Sales, tag, false);
                    }
                    else
                    {
                        blog = my.InsertSuspend(getSuspendMain(), Sales, tag, true);
                    }

                    // The remark panel closes, and the remark is kept in the Tag, whether or not
                    // the insert succeeded.
                    this.SuspendRemark_panl.Visibility = Visibility.Hidden;
                    this.masklayer.Visibility = Visibility.Hidden;
                    txtSuspendRemark.Tag = this.txtSuspendRemark.Text;

                    if (blog)
                    {
                        // Only a successful insert reinitialises the window; a failure keeps the
                        // cart and shows 挂单失败.
                        this.ReInit(true);
                    }
                    else
                    {
                        this.ShowError("挂单失败", false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are both shown to the user with their message and logged.
                this.ShowError("操作失败\n" + ex.Message, false);
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }


    }
}
