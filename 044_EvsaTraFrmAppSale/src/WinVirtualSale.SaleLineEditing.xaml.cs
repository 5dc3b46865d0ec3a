/*
 * Handles editing of one line in the sale grid. A double-click on a row loads it into an edit
 * panel (xssp_panl over masklayer), and keystrokes in the discount, price and quantity boxes keep
 * those boxes and the line total in step. Confirming checks price limits, resolves the seller,
 * adjusts the stock tallies in listStkQty, can split the line into several priced rows, renumbers
 * the rows and rebinds the grid; removing deletes the line instead. The handlers pass state
 * through control Tags: lab_GoodName.Tag holds the row being edited, border_Number.Tag its
 * RetailRate, labOldSaleNum.Tag its original quantity and cboSeller.Tag the chosen seller. Confirm
 * and remove act only after the double-click handler has set lab_GoodName.Tag, and both reset the
 * panel to its defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Evsatra.Frm.AppSale.BaseClass;
using System.Web.Script.Serialization;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.Reflection;
using System.Linq;
using Newtonsoft.Json;
using System.Windows.Input.Manipulations;


namespace Evsatra.Frm.AppSale
{
    public partial class WinVirtualSale :Window
    {
        /// <summary>
        /// Writes the edit panel back to the grid row. If sender's text is "MemberReSubmit", price
        /// validation and the price-change remark are skipped. A null sender is treated like a
        /// normal click. Any exception is logged and swallowed, so whatever ran before the throw
        /// stays applied and the panel stays open.
        /// </summary>
        private void SaleGoodOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The seller text is required here only when IsAlwaysChangeSellor is on. Otherwise
                // an empty seller is handled by the IsSellor logic further down.
                if (string.IsNullOrWhiteSpace(cboSeller.Text) && GlobalSale.GetInstance().IsAlwaysChangeSellor)
                {
                    cboSeller.Focus();
                    this.ShowError("请选择销售员！", false);
                    return;
                }

                // The focus handler is called directly so that a fractional quantity is rounded up
                // before it is read. For example, 2.5 becomes 3. With NotRetail checked and a rate
                // of 10, 0.25 becomes 3.
                txt_Number_LostFocus(txt_Number, null);

                JXC_Good_Sale SelectedGoodInfo = lab_GoodName.Tag as JXC_Good_Sale;
                if (null != SelectedGoodInfo)
                {
                    // RowNum is 1-based, so row 1 maps to index 0. A RowNum of 0 or less is
                    // rejected before any index is used.
                    int rowNum = SelectedGoodInfo.RowNum - 1;
                    if (rowNum < 0)
                    {
                        this.ShowError("修改数量出现错误,请重新修改");
                        return;
                    }
                    bool IsPM = false;
                    // A "pm" tag on the quantity box sets IsPM, which skips every price-limit
                    // check below.
                    if ((this.txt_Number.Tag ?? "").ToString() == "pm")
                    {
                        IsPM = true;
                    }
                    // The remark is stored on the edited object before validation, so it stays on
                    // that object even if a check below returns early.
                    SelectedGoodInfo.SaleGoodRemark = txtSaleRemark.Text;
                    ObservableCollection<JXC_Good_Sale> SaleGood = this.SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                    // Gift lines and member resubmits skip all price checks. Only non-gift lines
                    // edited by hand are validated.
                    if (!(SelectedGoodInfo.IsGift ?? "").Equals("是")
                        && (null == sender || sender.ToString() != "MemberReSubmit"))
                    {
                        decimal newsalePrice = 0;
                        // A failed parse leaves 0. An unreadable price is therefore treated as 0
                        // and fails the minimum-price and cost checks when those settings are on.
                        decimal.TryParse(txt_RebatePrice.Text.TrimEnd(), out newsalePrice);//折后单价
                        decimal newNumber = 0;//数量
                        decimal.TryParse(txt_Number.Text.TrimEnd(), out newNumber);
                        if (!IsPM)
                        {
                            if (GlobalSale.GetInstance().SaleFavorableMinPrice && newsalePrice < SelectedGoodInfo.MinSalePrice)
                            {
                                this.ShowError("售价低于最低售价不允许销售");
                                txt_RebatePrice.Focus();
                                txt_RebatePrice.SelectAll();
                                return;
                            }
                            // GoodMaxFavMethod picks one of four limit modes, and any other value
                            // skips the limit. Mode "01" compares price as a percentage of
                            // SalePrice. Example: 40 against 50 gives 80; with GoodMaxFav at 85 it
                            // is rejected, unless Remark contains 特价 or 会员. A zero SalePrice
                            // divides by 1 instead.
                            if ((Login.GoodMaxFavMethod ?? "").Equals("01"))
                            {
                                decimal newlimitPrice = newsalePrice / (SelectedGoodInfo.SalePrice == 0 ? 1 : SelectedGoodInfo.SalePrice) * 100;
                                if (newlimitPrice < Login.GoodMaxFav && !(SelectedGoodInfo.Remark ?? "").Contains("特价") && !(SelectedGoodInfo.Remark ?? "").Contains("会员"))
                                {
                                    this.ShowError("商品优惠比例大于最高优惠比例");
                                    txt_RebatePrice.Focus();
                                    txt_RebatePrice.SelectAll();
                                    return;
                                }
                            }
                            else if ((Login.GoodMaxFavMethod ?? "").Equals("02"))
                            {
                                // Mode "02" caps the total amount off across the quantity.
                                // Example: (50 - 45) × 3 = 15, which is rejected when GoodMaxFav
                                // is below 15.
                                decimal newPrice = (SelectedGoodInfo.SalePrice - newsalePrice) * newNumber;
                                if (newPrice > Login.GoodMaxFav)
                                {
                                    this.ShowError("商品优惠金额大于最高优惠金额");
                                    txt_RebatePrice.Focus();
                                    txt_RebatePrice.SelectAll();
                                    return;
                                }
                            }
                            else if ((Login.GoodMaxFavMethod ?? "").Equals("03"))
                            {
                                // Mode "03" caps the discount at GoodMaxFav percent of gross
                                // margin. Example: SalePrice 50, Cost 30, quantity 2, GoodMaxFav
                                // 50 gives allprofit = 20 × 2 × 50 / 100 = 20. A price of 38 gives
                                // hisprofit 24, which exceeds 20 and is rejected.
                                decimal allprofit = (SelectedGoodInfo.SalePrice - SelectedGoodInfo.Cost) * newNumber * Login.GoodMaxFav / 100;
                                decimal hisprofit = (SelectedGoodInfo.SalePrice - newsalePrice) * newNumber;
                                if (hisprofit > allprofit)
                                {
                                    this.ShowError("商品优惠比例大于最高利润优惠比例");
                                    txt_RebatePrice.Focus();
                                    txt_RebatePrice.SelectAll();
                                    return;
                                }
                            }
                            else if ((Login.GoodMaxFavMethod ?? "").Equals("04"))
                            {
                                // Mode "04" uses the same amount formula as "02"; only the message
                                // differs.
                                decimal newPrice = (SelectedGoodInfo.SalePrice - newsalePrice) * newNumber;
                                if (newPrice > Login.GoodMaxFav)
                                {
                                    this.ShowError("商品优惠金额大于最高利润比例");
                                    txt_RebatePrice.Focus();
                                    txt_RebatePrice.SelectAll();
                                    return;
                                }
                            }
                            // SaleFavorableBuyIn makes a price below Cost a hard stop. Otherwise
                            // SaleFavorableBuyInTip asks for confirmation, and the edit continues
                            // only if ShowError returns true.
                            if (GlobalSale.GetInstance().SaleFavorableBuyIn)
                            {
                                if (newsalePrice < SelectedGoodInfo.Cost)
                                {
                                    this.ShowError("售价低于成本价不允许销售");
                                    txt_RebatePrice.Focus();
                                    txt_RebatePrice.SelectAll();
                                    return;
                                }
                            }
                            else
                            {
                                if (GlobalSale.GetInstance().SaleFavorableBuyInTip && newsalePrice < SelectedGoodInfo.Cost)
                                {
                                    if (!this.ShowError("您的售价低于成本价！！", true))
                                    {
                                        return;
                                    }
                                }
                            }
                        }

                    }
                    // With IsSellor on, a missing seller falls back to the logged-in user.
                    // Otherwise a seller must be chosen, and it is also stored in Login.SaleID and
                    // Login.SaleName.
                    KeyValue seller = cboSeller.Tag as KeyValue;
                    if (GlobalSale.GetInstance().IsSellor)
                    {
                        if (seller == null || !seller.KeyInt.HasValue)
                        {
                            seller = new KeyValue()
                            {
                                KeyInt = Login.ID,
                                Value = Login.UserName ?? ""
                            };
                        }
                    }
                    else
                    {
                        if (seller == null || !seller.KeyInt.HasValue)
                        {
                            this.ShowError("请选择销售员!!");
                            return;
                        }
                        Login.SaleID = seller.KeyInt;
                        Login.SaleName = seller.Value;
                    }
                    SelectedGoodInfo.SellerID = seller.KeyInt;
                    SelectedGoodInfo.SellerName = seller.Value;
                    // With no bound collection an empty one is created. The index check below then
                    // fails, so nothing is written and the panel is not reset.
                    if (null == SaleGood)
                    {
                        SaleGood = new ObservableCollection<JXC_Good_Sale>();
                    }
                    // Everything that writes the row and resets the panel depends on rowNum being
                    // inside the collection.
                    if (SaleGood.Count > rowNum)
                    {

                        SaleGood[rowNum].Remark = SelectedGoodInfo.Remark;

                        // Convert.ToDecimal throws on non-numeric text. The outer catch then logs
                        // it, and the rest of the update is skipped with the Remark already
                        // copied.
                        SaleGood[rowNum].zk = Convert.ToDecimal(txt_Rebate.Text.TrimEnd());
                        decimal newZkdj = Convert.ToDecimal(this.txt_RebatePrice.Text.TrimEnd());
                        // A changed price stamps the row's Remark according to the gift flag. An
                        // unchanged price clears only those two automatic remarks and leaves other
                        // remarks alone.
                        if (newZkdj != SelectedGoodInfo.zkdj)
                        {
                            if ((null == sender || sender.ToString() != "MemberReSubmit"))
                            {
                                if ((SaleGood[rowNum].IsGift ?? "").Equals("是"))
                                {
                                    SaleGood[rowNum].Remark = "新赠品价";
                                }
                                else
                                {
                                    SaleGood[rowNum].Remark = "优惠价";
                                }
                            }
                        }
                        else
                        {
                            if ((SaleGood[rowNum].Remark ?? "").Equals("新赠品价") || (SaleGood[rowNum].Remark ?? "").Equals("优惠价"))
                            {
                                SaleGood[rowNum].Remark = "";
                            }
                        }
                        decimal saleNumber = Convert.ToDecimal(txt_Number.Text.TrimEnd());
                        // Gift rows take the new quantity directly, with no stock tally or
                        // repricing.
                        if ((SelectedGoodInfo.IsGift ?? "").Equals("是"))
                        {
                            SaleGood[rowNum].SaleNum = saleNumber;
                        }
                        else
                        {
                            // itemnum is the change in quantity against the row's current SaleNum.
                            // For example, 5 entered on a row holding 3 gives +2.
                            decimal itemnum = saleNumber - SelectedGoodInfo.SaleNum;
                            // Finds the stock entry matching PID to ID, GoodCode, IsCanRetail and
                            // BatchNo. It can be null, which the rate lookups below default to 0
                            // and 1.
                            var itemstkqty = listStkQty.Where(item => SelectedGoodInfo.PID == item.ID && SelectedGoodInfo.GoodCode == item.GoodCode && SelectedGoodInfo.IsCanRetail == item.IsCanRetail && SelectedGoodInfo.BatchNo == item.BatchNo).FirstOrDefault();
                            if (itemnum == 0)//如果销售数量没有发生改变
                            {
                                SaleGood[rowNum].zkdj = newZkdj;
                            }
                            else if (itemnum > 0)//如果销售数量多
                            {
                                if (!SelectedGoodInfo.IsCanRetail)
                                {
                                    SaleGood[rowNum].GradeRate = Convert.ToDecimal(itemstkqty == null ? 0 : itemstkqty.Info == null ? 0 : itemstkqty.Info.GradeRate);
                                    SaleGood[rowNum].RetailRate = Convert.ToDecimal(itemstkqty == null ? 1 : itemstkqty.Info == null ? 1 : itemstkqty.Info.RetailRate);
                                    if (null != itemstkqty)
                                    {
                                        // Takes the row's previous quantity back out of the tally,
                                        // from SaleSStkQty into SurplusStkQty, before the whole
                                        // new quantity is priced again.
                                        itemstkqty.SaleSStkQty = itemstkqty.SaleSStkQty - SelectedGoodInfo.SaleNum;
                                        itemstkqty.SurplusStkQty = itemstkqty.SurplusStkQty + SelectedGoodInfo.SaleNum;
                                    }
                                    //重新根据全部销售数量给单价赋值
                                    if (newZkdj == SelectedGoodInfo.zkdj)
                                    {
                                        // CalPrice gets the full new quantity (itemnum + SaleNum)
                                        // and returns quantity/price/remark slices. The first
                                        // slice overwrites the edited row. Each later slice is
                                        // merged into a line with the same GoodCode, BatchNo, zkdj
                                        // and Remark (Remark compared case-insensitively), or
                                        // appended as a new line.
                                        List<SalePriceNum> tmpprice = CalPrice(itemstkqty, itemnum + SelectedGoodInfo.SaleNum, SelectedGoodInfo.IsCanRetail, SelectedGoodInfo);
                                        for (int i = 0; i < tmpprice.Count; i++)
                                        {
                                            if (i == 0)
                                            {
                                                SaleGood[rowNum].SaleNum = tmpprice[i].SaleNum;
                                                SaleGood[rowNum].zkdj = tmpprice[i].SalePrice;
                                                SaleGood[rowNum].Remark = tmpprice[i].Remark;
                                                SaleGood[rowNum].xj = tmpprice[i].SaleNum * tmpprice[i].SalePrice;
                                                continue;
                                            }
                                            var item = SaleGood.FirstOrDefault(app => (app.GoodCode ?? "").Equals(SelectedGoodInfo.GoodCode ?? "") && (app.BatchNo ?? "").Equals((SelectedGoodInfo.BatchNo ?? "")) && app.zkdj == tmpprice[i].SalePrice && (app.Remark ?? "").Equals(tmpprice[i].Remark ?? "", StringComparison.OrdinalIgnoreCase));
                                            if (null != item)
                                            {
                                                item.SaleNum = item.SaleNum + tmpprice[i].SaleNum;
                                                item.xj = item.SaleNum * item.zkdj;
                                                continue;
                                            }
                                            else
                                            {
                                                // The new line copies product fields from the edited
                                                // row and takes its quantity, zkdj and Remark from
                                                // the slice. Its RowNum is provisional, because the
                                                // compaction loop below renumbers every row.
                                                var added = new JXC_Good_Sale();
                                                added.BatchNo = SaleGood[rowNum].BatchNo;
                                                added.Cost = SaleGood[rowNum].Cost;
                                                added.Factory = SaleGood[rowNum].Factory;
                                                added.MemberPrice = SaleGood[rowNum].MemberPrice;
                                                added.glGift = SaleGood[rowNum].glGift;
                                                added.GoodCode = SaleGood[rowNum].GoodCode;
                                                added.GoodName = SaleGood[rowNum].GoodName;
                                                added.GradeRate = SaleGood[rowNum].GradeRate;
                                                added.IsCanRetail = SaleGood[rowNum].IsCanRetail;
                                                added.IsGift = SaleGood[rowNum].IsGift;
                                                added.MftDate = SaleGood[rowNum].MftDate;
                                                added.PID = SaleGood[rowNum].PID;
                                                added.Remark = tmpprice[i].Remark;
                                                added.RetailRate = SaleGood[rowNum].RetailRate;
                                                added.RetailStkQty = SaleGood[rowNum].RetailStkQty;
                                                added.RowNum = SaleGood.Count + 1;
                                                added.SaleNum = tmpprice[i].SaleNum;
                                                added.SalePrice = SaleGood[rowNum].SalePrice;
                                                added.SellerID = seller.KeyInt;
                                                added.SellerName = seller.Value;
                                                added.StkQty = SaleGood[rowNum].StkQty;
                                                added.Style = SaleGood[rowNum].Style;
                                                added.Unit = SaleGood[rowNum].Unit;
                                                added.UsefulDate = SaleGood[rowNum].UsefulDate;
                                                added.zk = SaleGood[rowNum].zk;
                                                added.zkdj = tmpprice[i].SalePrice;
                                                added.xj = tmpprice[i].SaleNum * tmpprice[i].SalePrice;
                                                added.IsFavorable = itemstkqty.Info.IsFavourable;
                                                added.SpecialDrgType = SaleGood[rowNum].SpecialDrgType;
                                                added.GoodType = SaleGood[rowNum].GoodType;
                                                SaleGood.Add(added);
                                                continue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // When the price was edited, CalPrice is bypassed. The
                                        // whole new quantity is booked into the tally and set on
                                        // the row at the typed price.
                                        if (null != itemstkqty)
                                        {
                                            itemstkqty.SaleSStkQty = itemstkqty.SaleSStkQty + itemnum + SelectedGoodInfo.SaleNum;
                                            itemstkqty.SurplusStkQty = itemstkqty.SurplusStkQty - itemnum - SelectedGoodInfo.SaleNum;
                                        }
                                        SaleGood[rowNum].SaleNum = itemnum + SelectedGoodInfo.SaleNum;
                                        SaleGood[rowNum].zkdj = newZkdj;
                                        SaleGood[rowNum].xj = SaleGood[0].SaleNum * SaleGood[0].SalePrice;
                                    }
                                }
                                else
                                {
                                    // Retail rows add the change directly, and then
                                    // GoodRetailOperate receives the row together with its stock
                                    // entry.
                                    SaleGood[rowNum].SaleNum = SaleGood[rowNum].SaleNum + itemnum;
                                    GoodRetailOperate(SaleGood[rowNum], itemstkqty);
                                    SaleGood[rowNum].GradeRate = Convert.ToDecimal(itemstkqty == null ? 0 : itemstkqty.Info == null ? 0 : itemstkqty.Info.GradeRate);
                                    SaleGood[rowNum].RetailRate = Convert.ToDecimal(itemstkqty == null ? 1 : itemstkqty.Info == null ? 1 : itemstkqty.Info.RetailRate);
                                }
                                // The local variable now refers to a new ObservableCollection
                                // holding the same items, and that instance is the one rebound to
                                // the grid below.
                                List<JXC_Good_Sale> listSaleGood = SaleGood.ToList();
                                SaleGood = new ObservableCollection<JXC_Good_Sale>(listSaleGood);
                            }
                            else if (itemnum < 0)//如果销售数量少
                            {
                                // For a decrease, SubGood receives the positive amount. Its
                                // returned collection replaces the local one before the row is
                                // read again by index.
                                itemnum = Math.Abs(itemnum);
                                SaleGood = SubGood(SaleGood, rowNum, itemnum);
                                if (SelectedGoodInfo.IsCanRetail)
                                {
                                    GoodRetailOperate(SaleGood[rowNum], itemstkqty);
                                }
                                else
                                {
                                    itemstkqty.SaleSStkQty = itemstkqty.SaleSStkQty - SelectedGoodInfo.SaleNum;
                                    itemstkqty.SurplusStkQty = itemstkqty.SurplusStkQty + SelectedGoodInfo.SaleNum;
                                }
                                // The row's zkdj is overwritten only if the price was edited;
                                // otherwise it keeps what SubGood left.
                                if (newZkdj != SelectedGoodInfo.zkdj)
                                {
                                    SaleGood[rowNum].zkdj = newZkdj;
                                }
                            }
                        }
                        // The row total is recomputed as zkdj × SaleNum, for example 12.50 × 4 =
                        // 50.00. SaleCommAmt is then refreshed from GetSaleCommAmt using code,
                        // price, quantity and cost.
                        SaleGood[rowNum].xj = SaleGood[rowNum].zkdj * SaleGood[rowNum].SaleNum;
                        SaleGood[rowNum].SaleCommAmt = my.GetSaleCommAmt(SaleGood[rowNum].GoodCode, SaleGood[rowNum].zkdj, SaleGood[rowNum].SaleNum, SaleGood[rowNum].Cost);
                        // The loop runs once per original row but advances index only when a row
                        // is kept, so removals do not skip the next row. Example: quantities 2, 0,
                        // 3 leave two rows numbered 1 and 2.
                        int con = SaleGood.Count;
                        int index = 0;
                        for (int i = 0; i < con; i++)
                        {
                            if (SaleGood[index].SaleNum == 0)
                            {
                                SaleGood.RemoveAt(index);
                                continue;
                            }
                            SaleGood[index].RowNum = index + 1;
                            index++;
                        }

                        // Clearing ItemsSource before reassigning it makes the grid rebuild its
                        // rows even if it gets the same instance.
                        this.SaleGood.ItemsSource = null;
                        this.SaleGood.ItemsSource = SaleGood;
                        // The edited object is reselected, and SumAmt recomputes the totals from
                        // the final collection.
                        this.SaleGood.SelectedItem = SelectedGoodInfo;
                        SumAmt(SaleGood);
                        lab_GoodName.Content = "";
                        lab_GoodName.Tag = null;
                        // Amount boxes are reset to zero formatted with PrcDcPlaceDigit decimals;
                        // for example, 2 gives "0.00". The discount box goes back to "100".
                        this.txt_OldPrice.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        this.txt_Rebate.Text = "100";
                        this.txt_RebatePrice.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        this.txt_Number.Text = "0";
                        this.txt_Total.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        this.txt_PurPrice.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        this.btnSaleGoodCancel.Tag = null;
                        this.txt_Rebate.IsEnabled = true;
                        this.txt_Rebate.Focusable = true;
                        this.txt_RebatePrice.IsEnabled = true;
                        this.txt_RebatePrice.Focusable = true;
                        this.labOldSaleNum.Tag = null;
                        xssp_panl.Visibility = Visibility.Collapsed;
                        masklayer.Visibility = Visibility.Collapsed;
                    }
                }
                // This runs even when no row was selected. The seller box is cleared unless
                // IsDefaultLastSellor keeps the last seller for the next line.
                txtGoodBarCode.Focus();
                if (!GlobalSale.GetInstance().IsDefaultLastSellor)
                {
                    cboSeller.Clear();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// Acts only when the quantity text contains a dot. Text that cannot be parsed counts as 1.
        /// With NotRetail checked, the value is multiplied by the rate in border_Number.Tag (1 if
        /// it is not an integer) and rounded up; for example, 1.5 at rate 12 gives 18. Otherwise it
        /// is just rounded up, so 2.3 becomes 3.
        /// </summary>
        private void txt_Number_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_Number.Text) && txt_Number.Text.IndexOf('.') > -1)
            {
                decimal tmpValue = 0;
                if (!decimal.TryParse(txt_Number.Text, out tmpValue))
                {
                    tmpValue = 1;
                }
                if (NotRetail.IsChecked == true)
                {
                    int SellRateTemp;
                    if (!int.TryParse((border_Number.Tag ?? "").ToSafeString(), out SellRateTemp))
                    {
                        SellRateTemp = 1;
                    }

                    txt_Number.Text = (Math.Ceiling(tmpValue * SellRateTemp)).ToSafeString();
                }
                else
                {
                    txt_Number.Text = Math.Ceiling(tmpValue).ToString();
                }
                // Focusing the quantity box first makes the text-changed handler take its quantity
                // branch and recompute the total. Its null argument is never read.
                txt_Number.Focus();
                SaleGoodNum_TextChanged(txt_Number, null);
            }
        }

        /// <summary>
        /// Loads the selected grid row into the edit panel. The header of the double-clicked column
        /// decides which box receives focus.
        /// </summary>
        private void Cell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (this.SaleGood != null)
                {
                    string title = string.Empty;
                    if (this.SaleGood.SelectedItem != null)
                    {
                        var item = SaleGood.CurrentCell;
                        if (item.Column != null)
                        {
                            title = item.Column.Header == null ? "" : item.Column.Header.ToString().TrimEnd();
                        }
                        JXC_Good_Sale p = this.SaleGood.SelectedItem as JXC_Good_Sale;
                        if (p != null)
                        {
                            NotRetail.IsChecked = p.IsCanRetail;
                            xssp_panl.Visibility = Visibility.Visible;
                            // The Cost value is shown only when Login.Post, trimmed, equals 收银员;
                            // every other post, and a null post, shows zero.
                            txt_PurPrice.Text = this.Login.Post == null ? 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)) : this.Login.Post.TrimEnd().Equals("收银员") ? p.Cost.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)) : 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            // The discount and price boxes are editable only when txtDoctor.Tag is
                            // null and the row IsFavorable, and even then only if AccessList
                            // contains "001".
                            if (this.txtDoctor.Tag == null && p.IsFavorable)
                            {
                                txt_Rebate.IsEnabled = (this.Login.AccessList ?? "").Contains("001");
                                txt_Rebate.Focusable = (this.Login.AccessList ?? "").Contains("001");
                                txt_RebatePrice.IsEnabled = (this.Login.AccessList ?? "").Contains("001");
                                txt_RebatePrice.Focusable = (this.Login.AccessList ?? "").Contains("001");
                            }
                            else
                            {
                                txt_Rebate.IsEnabled = false;
                                txt_Rebate.Focusable = false;
                                txt_RebatePrice.IsEnabled = false;
                                txt_RebatePrice.Focusable = false;
                            }
                            masklayer.Visibility = Visibility.Visible;
                            this.btnSaleGoodCancel.Tag = null;
                            lab_GoodName.Content = p.GoodName.TrimEnd();
                            // The Tag keeps a reference to the row, which confirm and remove read
                            // back as the line being edited.
                            lab_GoodName.Tag = p;
                            this.txt_OldPrice.Text = p.SalePrice.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            this.txt_Rebate.Text = p.zk.ToString();
                            this.txt_RebatePrice.Text = p.zkdj.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            // Quantity is shown rounded up, and labOldSaleNum.Tag keeps that same
                            // starting value.
                            this.txt_Number.Text = Math.Ceiling(p.SaleNum).ToString();
                            // RetailRate stored here is the multiplier the quantity focus handler
                            // uses when NotRetail is checked.
                            this.border_Number.Tag = p.RetailRate;
                            this.labOldSaleNum.Tag = Math.Ceiling(p.SaleNum).ToString();
                            this.txt_Total.Text = p.xj.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            this.txtSaleRemark.Text = p.SaleGoodRemark;
                            this.txtSelectedGoodQty.Text = p.StkQty.ToString();
                            this.txtSelectedGoodRetailQty.Text = p.RetailStkQty.ToString();
                            // When the row has no seller, cboSeller keeps whatever it already
                            // held.
                            if (p.SellerID.HasValue)
                            {
                                this.cboSeller.Tag = new KeyValue() { KeyInt = p.SellerID, Value = p.SellerName ?? "" };
                                this.cboSeller.Text = p.SellerName ?? "";
                            }
                            if (title.Equals("折后单价(元)"))
                            {
                                this.txt_RebatePrice.Focus();
                                this.txt_RebatePrice.SelectAll();
                            }
                            else if (title.Equals("折扣(%)"))
                            {
                                this.txt_Rebate.Focus();
                                this.txt_Rebate.SelectAll();
                            }
                            else
                            {
                                this.txt_Number.Focus();
                                this.txt_Number.SelectAll();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// Recomputes the panel from whichever of the three boxes has keyboard focus, so only the
        /// box being typed in drives the others. If none is focused, NewNum and NewzkPrice stay 0
        /// and the total becomes 0.
        /// </summary>
        private void SaleGoodNum_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Skips the whole handler until all five boxes are assigned, since a text change
                // can fire before the window is fully built.
                if (null != txt_Rebate && txt_RebatePrice != null && txt_OldPrice != null && txt_Number != null && txt_Total != null)
                {
                    decimal NewzkPrice = 0;//折后单价 
                    decimal NewNum = 0;//数量
                    if (txt_Rebate.IsFocused)
                    {
                        // An emptied discount box snaps back to "100" and is selected for
                        // retyping.
                        if (string.IsNullOrEmpty(txt_Rebate.Text.TrimEnd()))
                        {
                            txt_Rebate.Text = "100";
                            txt_Rebate.SelectAll();
                            txt_Rebate.Focus();
                        }
                        if (isNumberic(txt_Rebate.Text, txt_Rebate.SelectionStart, 4))//判断输入的是否是数字
                        {
                            decimal oldsalePrice = 0;
                            decimal.TryParse(txt_OldPrice.Text.TrimEnd(), out oldsalePrice);
                            decimal.TryParse(txt_Number.Text.TrimEnd(), out NewNum);
                            decimal newzkPrice = 0;
                            decimal.TryParse(txt_Rebate.Text.TrimEnd(), out newzkPrice);
                            // Price is the original price times the percentage; for example, 40.00
                            // at 80 gives 32.00, formatted to PrcDcPlaceDigit decimals.
                            NewzkPrice = oldsalePrice * (newzkPrice / 100);
                            txt_RebatePrice.Text = NewzkPrice.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        }
                        else
                        {
                            // Text that isNumberic rejects loses the character just before the
                            // caret. The rest is reparsed and rewritten with PrcDcPlaceDigit
                            // decimals, and price and quantity are then read as they stand.
                            if (txt_Rebate.SelectionStart > 0)
                            {
                                txt_Rebate.Text = txt_Rebate.Text.Remove(txt_Rebate.SelectionStart - 1, 1);
                            }
                            decimal tmp = 0;
                            decimal.TryParse(txt_Rebate.Text.TrimEnd(), out tmp);
                            txt_Rebate.Text = tmp.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            decimal.TryParse(txt_RebatePrice.Text.TrimEnd(), out NewzkPrice);
                            decimal.TryParse(txt_Number.Text.TrimEnd(), out NewNum);
                        }
                    }
                    else if (txt_RebatePrice.IsFocused)
                    {
                        // An emptied price box sets price, discount and total to zero before it is
                        // parsed below.
                        if (string.IsNullOrEmpty(txt_RebatePrice.Text.TrimEnd()))
                        {
                            txt_RebatePrice.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            txt_Rebate.Text = "0";
                            txt_Total.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            txt_RebatePrice.SelectAll();
                            txt_RebatePrice.Focus();
                        }
                        if (isNumberic(txt_RebatePrice.Text, txt_RebatePrice.SelectionStart, 4))
                        {
                            decimal.TryParse(txt_RebatePrice.Text.TrimEnd(), out NewzkPrice);
                            decimal oldsalePrice = 0;
                            decimal.TryParse(txt_OldPrice.Text.TrimEnd(), out oldsalePrice);
                            // With an original price of zero, the typed price becomes its own
                            // base, so the discount reads 100. If the price is also zero, it
                            // divides by 1 and reads 0. Normal case: 32 against 40 gives 80.00.
                            if (oldsalePrice == 0)
                            {
                                decimal.TryParse(txt_RebatePrice.Text, out oldsalePrice);
                            }
                            txt_Rebate.Text = (NewzkPrice / (oldsalePrice == 0 ? 1 : oldsalePrice) * 100).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            decimal.TryParse(txt_Number.Text.TrimEnd(), out NewNum);
                        }
                        else
                        {
                            if (txt_RebatePrice.SelectionStart > 0)
                            {
                                txt_RebatePrice.Text = txt_RebatePrice.Text.Remove(txt_RebatePrice.SelectionStart - 1, 1);
                            }
                            decimal.TryParse(txt_RebatePrice.Text.TrimEnd(), out NewzkPrice);
                            decimal.TryParse(txt_Number.Text.TrimEnd(), out NewNum);
                            txt_RebatePrice.Text = NewzkPrice.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        }
                    }
                    else if (txt_Number.IsFocused)
                    {
                        // An emptied quantity box becomes "0", so the total drops to zero.
                        if (string.IsNullOrEmpty(txt_Number.Text))
                        {
                            txt_Number.Text = "0";
                            txt_Number.SelectAll();
                            txt_Number.Focus();
                        }
                        if (isNumberic(txt_Number.Text, txt_Number.SelectionStart, 4))
                        {
                            decimal.TryParse(txt_RebatePrice.Text.TrimEnd(), out NewzkPrice);
                            decimal.TryParse(txt_Number.Text.TrimEnd(), out NewNum);
                        }
                        else
                        {
                            // A rejected keystroke in the quantity box is removed, and the
                            // remaining value is rounded up to a whole number.
                            if (txt_Number.SelectionStart > 0)
                            {
                                txt_Number.Text = txt_Number.Text.Remove(txt_Number.SelectionStart - 1, 1);
                            }
                            decimal.TryParse(txt_RebatePrice.Text.TrimEnd(), out NewzkPrice);
                            decimal.TryParse(txt_Number.Text.TrimEnd(), out NewNum);
                            txt_Number.Text = Math.Ceiling(NewNum).ToString();
                        }
                    }

                    // Total is quantity times price; for example, 3 × 32.00 gives 96.00, formatted
                    // to PrcDcPlaceDigit decimals.
                    txt_Total.Text = (NewNum * NewzkPrice).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        
        /// <summary>
        /// Deletes the line being edited. The panel is reset first, then SubGood receives the row's
        /// full SaleNum, and the row at that index is removed. Gift lines left at zero quantity are
        /// dropped, the rest are renumbered from 1, and the grid is rebound with totals recomputed.
        /// Nothing happens when no row was loaded.
        /// </summary>
        private void SaleGood_Remove_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                JXC_Good_Sale SelectedGoodInfo = lab_GoodName.Tag as JXC_Good_Sale;
                if (null != SelectedGoodInfo)
                {
                    ObservableCollection<JXC_Good_Sale> SaleGood = null;

                    SaleGood = this.SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                    if (null == SaleGood)
                    {
                        SaleGood = new ObservableCollection<JXC_Good_Sale>();
                    }
                    lab_GoodName.Content = "";
                    lab_GoodName.Tag = null;
                    txt_OldPrice.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    txt_Rebate.Text = "100";
                    txt_RebatePrice.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    txt_Number.Text = "0";
                    txt_Total.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    txt_PurPrice.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    this.btnSaleGoodCancel.Tag = null;
                    xssp_panl.Visibility = Visibility.Collapsed;
                    this.labOldSaleNum.Tag = null;
                    txt_Rebate.IsEnabled = true;
                    txt_Rebate.Focusable = true;
                    txt_RebatePrice.IsEnabled = true;
                    txt_RebatePrice.Focusable = true;
                    masklayer.Visibility = Visibility.Collapsed;
                    int rowNum = SelectedGoodInfo.RowNum - 1;
                    // SubGood's returned collection replaces the local one before RemoveAt runs,
                    // so the index applies to the collection that is later bound.
                    SaleGood = SubGood(SaleGood, rowNum, SelectedGoodInfo.SaleNum);
                    SaleGood.RemoveAt(rowNum);
                    for (int i = 0; i < SaleGood.Count; i++)
                    {
                        // Gift lines whose quantity SubGood brought to zero are removed here,
                        // while non-gift lines at zero stay.
                        if (SaleGood[i].SaleNum == 0 && SaleGood[i].IsGift.Equals("是")) SaleGood.RemoveAt(i);
                    }
                    for (int i = 0; i < SaleGood.Count; i++)
                    {
                        SaleGood[i].RowNum = i + 1;
                    }
                    this.SaleGood.ItemsSource = null;
                    this.SaleGood.ItemsSource = SaleGood;
                    // The last row is selected after removal; an empty list gets index 0.
                    this.SaleGood.SelectedIndex = SaleGood.Count == 0 ? 0 : SaleGood.Count - 1;
                    SumAmt(SaleGood);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
    }
}
