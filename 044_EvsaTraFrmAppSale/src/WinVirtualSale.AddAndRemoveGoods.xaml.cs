/*
 * Handles the goods lines of a sale: adding a chosen item from the query grids, removing a line,
 * cancelling an edit in the quantity and price pop-up, typing from the on-screen keypad, and
 * computing member points. The sale list is the ObservableCollection held in SaleGood.ItemsSource.
 * Each handler reads that list, changes its rows, renumbers RowNum from 1, rebinds the grid and
 * calls SumAmt to refresh the totals. RowNum - 1 is used as the list index, so the renumbering
 * after every removal keeps that mapping true. Control Tags carry state between handlers:
 * btnSaleGoodCancel.Tag, lab_GoodName.Tag and labOldSaleNum.Tag. Exceptions are logged through
 * ErrorHandler.LogError and are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Collections.ObjectModel;
using Evsatra.Frm.AppSale.BaseClass;
using System.Reflection;
using System.Data.SqlClient;
using System.Windows.Threading;
using Newtonsoft.Json;
using System.Resources;
using System.Globalization;
using System.Data;
using System.Windows.Media.Effects;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using System.Management;
namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinVirtualSale.xaml 的交互逻辑
    /// </summary>
    public partial class WinVirtualSale : Window
    {
        /// <summary>
        /// Closes the quantity and price pop-up without applying it. If the edited row was newly
        /// created, the whole row is removed. Otherwise the fields are reset and the row's quantity
        /// is reduced again through SubGood.
        /// </summary>
        private void SaleGood_Cancel_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // Only the exact Tag "1" counts as a cancel, after trailing spaces are trimmed.
                // AddGood_Click sets "1" when the chosen item created a new row instead of merging
                // into an existing one.
                var isCancel = false;
                if (btnSaleGoodCancel.Tag != null)
                {
                    isCancel = btnSaleGoodCancel.Tag.ToString().TrimEnd().Equals("1");
                }
                // 如果isCancel为true，将当前商品行移除
                if (isCancel)
                {
                    // The sender and args are null because only the removal behaviour of
                    // SaleGood_Remove_Click is wanted here. Focus then returns to the barcode box
                    // for the next scan.
                    SaleGood_Remove_Click(null, null);
                    this.txtGoodBarCode.Text = "";
                    this.txtGoodBarCode.Focus();
                }
                // 如果isCancel为false，恢复TextBox里面修改的数量字段，与数据库里面的数据一致
                else
                {
                    // The row is read before lab_GoodName.Tag is cleared two lines below. Reading
                    // it later would lose the row being rolled back.
                    JXC_Good_Sale TempSale = lab_GoodName.Tag as JXC_Good_Sale;
                    btnSaleGoodCancel.Tag = null;
                    lab_GoodName.Content = "";
                    lab_GoodName.Tag = null;
                    // Zero is formatted with PrcDcPlaceDigit decimals, so a value of 2 shows
                    // "0.00". The rebate field resets to "100", meaning no discount.
                    txt_OldPrice.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    txt_Rebate.Text = "100";
                    txt_RebatePrice.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    txt_Number.Text = "0";
                    txt_Total.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    txt_PurPrice.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    // Re-enables the two discount fields, which AddGood_Click may have locked for
                    // users without the right access.
                    txt_Rebate.IsEnabled = true;
                    txt_Rebate.Focusable = true;

                    txt_RebatePrice.IsEnabled = true;
                    txt_RebatePrice.Focusable = true;
                    if (TempSale != null)
                    {
                        //若之前该商品的销售数量为1，直接按取消键时，将销售列表中的该商品删除
                        if (TempSale.SaleNum - 1 <= 0)
                        {
                            SaleGood_Remove_Click(null, null);
                        }
                        else
                        //若之前该商品的销售数量大于1，直接按取消键时，将销售列表中的该商品的数量回退为原来的数量（之前的数量会自动保存到Tag属性里）
                        {
                            ObservableCollection<JXC_Good_Sale> listSale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;

                            if (listSale == null)
                            {
                                listSale = new ObservableCollection<JXC_Good_Sale>();
                            }

                            decimal newGoodSale = Decimal.Zero;
                            // With no Tag, one unit is taken off. With a Tag, the amount handed to
                            // SubGood is SaleNum minus the Tag value. For example, SaleNum 5 and
                            // Tag "3" give 2.
                            if (labOldSaleNum.Tag == null)
                            {
                                newGoodSale = Decimal.One;
                            }
                            else
                            {
                                var temp = (labOldSaleNum.Tag ?? "0").ToString().TrimEnd();
                                decimal tempSaleNum = Decimal.Zero;
                                // If the Tag text does not parse, TryParse leaves 0, and the full
                                // SaleNum is handed to SubGood.
                                Decimal.TryParse(temp, out tempSaleNum);
                                newGoodSale = TempSale.SaleNum - tempSaleNum;
                            }
                            listSale = SubGood(listSale, TempSale.RowNum - 1, newGoodSale);
                            // 移除数量为0的赠品
                            for (int i = 0; i < listSale.Count; i++)
                            {
                                // Rows marked as gifts ("是") that fell to zero quantity are
                                // dropped. The i-- compensates for the shift after RemoveAt, so
                                // the following row is not skipped.
                                if (listSale[i].SaleNum == Decimal.Zero && listSale[i].IsGift.Equals("是"))
                                {
                                    listSale.RemoveAt(i);
                                    i--;
                                }
                            }
                            // Renumbering keeps RowNum - 1 equal to the list position, which
                            // SubGood calls and later removals rely on.
                            for (int i = 0; i < listSale.Count; i++)
                            {
                                listSale[i].RowNum = i + 1;
                            }

                            // Setting ItemsSource to null first forces the grid to rebind the same
                            // collection instance. The edited row is then reselected.
                            SaleGood.ItemsSource = null;
                            SaleGood.ItemsSource = listSale;
                            SaleGood.SelectedItem = TempSale;

                            SumAmt(listSale);
                        }
                    }
                    // Hides the pop-up and its mask and clears the stored quantity, so the next
                    // edit starts from a clean state.
                    xssp_panl.Visibility = System.Windows.Visibility.Hidden;
                    labOldSaleNum.Tag = null;
                    masklayer.Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// Keypad handler: the button's Content text goes into whichever of the rebate, rebate
        /// price or quantity box has focus. Any selected text is replaced, and the caret is moved
        /// to the end. If none of the three boxes is focused, nothing changes.
        /// </summary>
        private void SaleGoodNum_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn.Content != null)
            {
                if (!string.IsNullOrEmpty(btn.Content.ToString()))
                {
                    try
                    {
                        if (txt_Rebate.IsFocused)
                        {
                            if (txt_Rebate.SelectionLength == 0)
                            {
                                txt_Rebate.Text = txt_Rebate.Text.Insert(txt_Rebate.SelectionStart, btn.Content.ToString().TrimEnd());
                            }
                            else
                            {
                                var index = txt_Rebate.SelectionStart;
                                txt_Rebate.Text = txt_Rebate.Text.Remove(index, txt_Rebate.SelectionLength).Insert(index, btn.Content.ToString().TrimEnd());
                            }
                            txt_Rebate.SelectionStart = txt_Rebate.Text.Length;
                        }
                        else if (txt_RebatePrice.IsFocused)
                        {

                            if (txt_RebatePrice.SelectionLength == 0)
                            {
                                txt_RebatePrice.Text = txt_RebatePrice.Text.Insert(txt_RebatePrice.SelectionStart, btn.Content.ToString().TrimEnd());
                            }
                            else
                            {
                                var index = txt_RebatePrice.SelectionStart;
                                txt_RebatePrice.Text = txt_RebatePrice.Text.Remove(index, txt_RebatePrice.SelectionLength).Insert(index, btn.Content.ToString().TrimEnd());
                            }
                            txt_RebatePrice.SelectionStart = txt_RebatePrice.Text.Length;
                        }
                        else if (txt_Number.IsFocused)
                        {
                            // A decimal point is accepted in the quantity box only when NotRetail
                            // is checked, the split-sale mode. Otherwise quantities stay whole
                            // numbers.
                            if (btn.Content.ToString() == "." && !(NotRetail.IsChecked == true))
                            {
                                return;
                            }
                            if (txt_Number.SelectionLength == 0)
                            {
                                txt_Number.Text = txt_Number.Text.Insert(txt_Number.SelectionStart, btn.Content.ToString().TrimEnd());
                            }
                            else
                            {
                                var index = txt_Number.SelectionStart;
                                txt_Number.Text = txt_Number.Text.Remove(index, txt_Number.SelectionLength).Insert(index, btn.Content.ToString().TrimEnd());
                            }
                            txt_Number.SelectionStart = txt_Number.Text.Length;
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
                    }
                }
            }
        }

        /// <summary>
        /// Keypad backspace: it is routed to the focused box, and only when that box has text.
        /// </summary>
        private void SaleGoodDel_Click(object sender, RoutedEventArgs e)
        {
            if (txt_Rebate.IsFocused && txt_Rebate.Text.Length > 0)
            {
                DelText(txt_Rebate);
            }
            else if (txt_RebatePrice.IsFocused && txt_RebatePrice.Text.Length > 0)
            {
                DelText(txt_RebatePrice);
            }
            else if (txt_Number.IsFocused && txt_Number.Text.Length > 0)
            {
                DelText(txt_Number);
            }
        }
        /// <summary>
        /// Deletes either the selected text or, with no selection, the one character before the
        /// caret. For example, "12.5" with the caret at 4 becomes "12.".
        /// </summary>
        private void DelText(TextBox txt)
        {
            try
            {
                var index = txt.SelectionStart;
                var length = txt.SelectedText.Length;
                if (length == 0)
                {
                    length = 1;
                    index--;
                }
                // The index and length are measured on the untrimmed text, and the removal is
                // applied after TrimEnd.
                txt.Text = txt.Text.TrimEnd().Remove(index, length);
                // A leading point gets a zero in front. For example, deleting the "0" of "0.5"
                // leaves ".5", which becomes "0.5".
                if (txt.Text.StartsWith("."))
                {
                    txt.Text = "0" + txt.Text;
                }
                txt.SelectionStart = txt.Text.Length;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// Returns the total member points for the current sale list and writes each row's Integral
        /// along the way. IntegraiWay 1 scores by quantity; any other value scores by amount. If an
        /// exception occurs, the total accumulated so far is returned.
        /// </summary>
        private decimal CalIntegral(decimal discount)
        {
            var oldList = this.SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            List<JXC_Good_Sale> saleList = new List<JXC_Good_Sale>();
            decimal totalIntegral = 0;
            try
            {
                if (oldList != null)
                {
                    saleList = oldList.ToList();
                }
                if (oldList == null)
                {
                    saleList = new List<JXC_Good_Sale>();
                }
                // The total amount is taken before special-price rows are filtered out. The
                // proportional split below therefore divides by the amount of the whole list.
                decimal sumAmt = saleList.Sum(item => item.SaleNum * item.zkdj);
                // When IsPtpIntegral is off, rows whose Remark mentions a cycle, daily or
                // time-slot special price earn no points. They are simply left out of the loop.
                if (!GlobalSale.GetInstance().IsPtpIntegral)
                {
                    saleList = saleList.Where(item => !(item.Remark ?? "").ToString().Contains("周期特价")
                                           && !(item.Remark ?? "").ToString().Contains("日特价")
                                           && !(item.Remark ?? "").ToString().Contains("时段特价")).ToList();
                }
                var integralRate = 1;
                // Today's Chinese day name, such as "星期一", becomes "周一". IntegralCycle is a comma
                // list of such names or day-of-month numbers such as "15". A match applies
                // IntegralRate as the multiplier; otherwise it stays 1.
                var dayNameCH = CultureInfo.GetCultureInfo("zh-CN").DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek).Replace("星期", "周");
                var cycleList = (GlobalSale.GetInstance().IntegralCycle ?? "").Split(',');
                if (cycleList.Contains(dayNameCH) || cycleList.Contains($"{DateTime.Now.Day}"))
                    integralRate = GlobalSale.GetInstance().IntegralRate;
                // Quantity mode: points are SaleNum × GradeRate × rate. Split rows are divided by
                // RetailRate, with 0 treated as 1. For example, SaleNum 3, GradeRate 2, rate 1 and
                // RetailRate 10 give 0.6.
                if (GlobalSale.GetInstance().IntegraiWay == 1)
                {
                    for (var i = 0; i < saleList.Count; i++)
                    {
                        if (!saleList[i].IsCanRetail)
                        {
                            saleList[i].Integral = saleList[i].SaleNum * saleList[i].GradeRate * integralRate;
                        }
                        else
                        {
                            saleList[i].Integral = saleList[i].SaleNum * saleList[i].GradeRate * integralRate
                                    / (saleList[i].RetailRate == 0 ? 1 : saleList[i].RetailRate);
                        }

                        totalIntegral += saleList[i].Integral;
                    }
                }
                else
                {
                    // Amount mode: Dispart is the rounding-off amount from labMaling.Tag plus the
                    // manual discount from txt_zk. Text that does not parse counts as 0.
                    var zl = Decimal.Zero;
                    Decimal.TryParse((labMaling.Tag ?? 0).ToString().TrimEnd(), out zl);
                    var manualZK = Decimal.Zero;
                    Decimal.TryParse(txt_zk.Text.TrimEnd(), out manualZK);
                    var Dispart = zl + manualZK;
                    var tempDispart = Decimal.Zero;

                    for (var i = 0; i < saleList.Count; i++)
                    {
                        var SaleMoney = saleList[i].SaleNum * saleList[i].zkdj;
                        // A null Cb_ZK counts as checked. When it is unchecked, Dispart is spread
                        // over the rows in proportion to each row's amount. When checked, each
                        // row's amount is scaled by the discount argument instead.
                        if (!(Cb_ZK.IsChecked ?? true))
                        {
                            // The last row takes whatever part of Dispart is left, so the shares
                            // add up exactly. For example, rows of 60 and 40 with sumAmt 100 and
                            // Dispart 5: the first gets 3 and the last gets 2.
                            if (i == saleList.Count - 1)
                            {
                                saleList[i].Integral = (SaleMoney - (Dispart - tempDispart)) * saleList[i].GradeRate * integralRate;
                            }
                            else
                            {
                                // A sumAmt of zero is replaced by 1 to avoid dividing by zero.
                                var Disp = Dispart * SaleMoney / (sumAmt == Decimal.Zero ? 1 : sumAmt);
                                tempDispart += Disp;
                                saleList[i].Integral = (SaleMoney - Disp) * saleList[i].GradeRate * integralRate;
                            }
                        }
                        else
                        {
                            saleList[i].Integral = SaleMoney * saleList[i].GradeRate * integralRate * discount;
                        }
                        totalIntegral += saleList[i].Integral;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return totalIntegral;
        }

        /// <summary>
        /// Adds the item selected in whichever query view is visible. The list view is checked
        /// second, so it wins if both are visible. AddGoodSale builds rows for quantity 1, which
        /// are merged into the sale list. The price pop-up may then open.
        /// </summary>
        private void AddGood_Click(object sender, RoutedEventArgs e)
        {
            try
            {


                JXC_Good_BaseInfo SelectGood = null;
                if (QueryGood_Detail.Visibility == System.Windows.Visibility.Visible)
                {
                    if (QueryGood == null || QueryGood.SelectedItem == null)
                    {
                        return;
                    }
                    SelectGood = QueryGood.SelectedItem as JXC_Good_BaseInfo;
                }

                if (QueryGood_List.Visibility == System.Windows.Visibility.Visible)
                {
                    if (QueryGoodList == null || QueryGoodList.SelectedItem == null)
                    {
                        return;
                    }
                    SelectGood = QueryGoodList.SelectedItem as JXC_Good_BaseInfo;
                }

                if (SelectGood is null)
                {
                    return;
                }
                ObservableCollection<JXC_Good_Sale> listSale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                if (listSale == null)
                {
                    listSale = new ObservableCollection<JXC_Good_Sale>();
                }
                // The quantity of this item already on the list, counted in the same split mode,
                // is passed to AddGoodSale.
                var saledQty = listSale.Where(a => a.GoodCode == SelectGood.GoodCode && a.IsCanRetail == (NotRetail.IsChecked == true)).Sum(a => a.SaleNum);
                List<JXC_Good_Sale> listgs = this.AddGoodSale(SelectGood, 1, (JXC_B_Member)labName.Tag, false, (NotRetail.IsChecked == true), saledQty);
                txtSelectedGoodQty.Text = SelectGood.StkQty.ToString();
                txtSelectedGoodRetailQty.Text = SelectGood.RetailStkQty.ToString();
                if (listgs == null)
                    listgs = new List<JXC_Good_Sale>();
                int index = -1;
                var errStr = string.Empty;
                bool isFirstUpdatePrice = true;
                for (int i = 0; i < listgs.Count; i++)
                {

                    // Rows that carry an Error are not added. Their messages are joined with ";"
                    // and shown once the loop ends.
                    if (string.IsNullOrEmpty(listgs[i].Error))
                    {
                        // A row merges into an existing one only when the discounted price, code,
                        // batch, split flag and gift flag all match. Null gift flags are compared
                        // as "".
                        var listSingle = listSale.Where(item => item.zkdj == listgs[i].zkdj && item.GoodCode == listgs[i].GoodCode && item.BatchNo == listgs[i].BatchNo && item.IsCanRetail == listgs[i].IsCanRetail && (item.IsGift ?? "") == (listgs[i].IsGift ?? "")).FirstOrDefault();
                        if (listSingle != null)
                        {
                            // On a merge, the quantity, subtotal and points accumulate on the
                            // existing row. The new row copies its RowNum and SaleNum for
                            // reference, and index points at the merged row for selection.
                            index = listSingle.RowNum - 1;
                            listSingle.SaleNum += listgs[i].SaleNum;
                            listSingle.xj += listgs[i].xj;
                            listSingle.Integral += listgs[i].Integral;
                            listgs[i].RowNum = listSingle.RowNum;
                            listgs[i].SaleNum = listSingle.SaleNum;
                            isFirstUpdatePrice = false;
                        }
                        else
                        {
                            // An unmatched row is appended with the next RowNum.
                            // isFirstUpdatePrice ends up reflecting only the last error-free row
                            // in listgs.
                            listgs[i].RowNum = listSale.Count + 1;
                            isFirstUpdatePrice = true;
                            listSale.Add(listgs[i]);
                        }
                    }
                    else
                    {
                        errStr += listgs[i].Error + ";";
                    }

                }

                SaleGood.ItemsSource = null;
                SaleGood.ItemsSource = listSale;    //因绑定属性不用刷新
                // If nothing merged, the last row, which is the one just appended, is selected.
                if (index == -1)
                {
                    index = listSale.Count - 1;
                }
                SaleGood.SelectedIndex = index;

                SumAmt(listSale);
                // Only QueryGood's results are cleared; QueryGoodList keeps its list.
                QueryGood.ItemsSource = null;

                search_panl.Visibility = System.Windows.Visibility.Hidden;
                masklayer.Visibility = System.Windows.Visibility.Hidden;
                // When any row failed, the errors are shown and the price pop-up is skipped.
                if (!string.IsNullOrEmpty(errStr))
                {
                    this.ShowError(errStr, false);
                }
                else
                {
                    if (IsUpdatePrice && SelectGood != null)
                    {
                        // The pop-up edits the first row of this item in the current split mode
                        // and batch that is not a linked gift (glGift "是").
                        var goodInfo = listSale.Where(item => item.GoodCode == SelectGood.GoodCode
                        && item.IsCanRetail == (NotRetail.IsChecked == true)
                        && ((item.glGift == null ? "" : item.glGift.TrimEnd()).Equals("是") == false)
                        && (item.BatchNo == SelectGood.BatchNo)
                        ).FirstOrDefault();

                        if (goodInfo != null)
                        {
                            #region 弹出价格处理
                            xssp_panl.Visibility = System.Windows.Visibility.Visible;
                            isShowNumWindow = true; // 标记显示数量窗口
                            // The cost price is shown only when Login.Post is "收银员"; otherwise 0
                            // is shown.
                            txt_PurPrice.Text = ((Login.Post ?? "").TrimEnd().Equals("收银员") ? goodInfo.Cost : 0).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            // The discount fields stay editable only with no txtDoctor.Tag, a
                            // favourable item and "001" in Login.AccessList. In every other case
                            // they are locked.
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

                            // With IsDefaultLastSellor set, the seller defaults to the logged-in
                            // user when IsSellor is on, and otherwise to the login's SaleID and
                            // SaleName.
                            if (GlobalSale.GetInstance().IsDefaultLastSellor)
                            {
                                if (GlobalSale.GetInstance().IsSellor)
                                {
                                    cboSeller.Tag = new KeyValue() { KeyInt = Login.ID, Value = (Login.UserName ?? "") };
                                    cboSeller.Text = Login.UserName ?? "";
                                }
                                else
                                {
                                    cboSeller.Tag = new KeyValue() { KeyInt = Login.SaleID, Value = (Login.SaleName ?? "") };
                                    cboSeller.Text = Login.SaleName ?? "";
                                }
                            }
                            masklayer.Visibility = System.Windows.Visibility.Visible;
                            lab_GoodName.Content = goodInfo.GoodName.TrimEnd();
                            lab_GoodName.Tag = goodInfo;
                            txt_Rebate.Text = goodInfo.zk.ToString();
                            txt_RebatePrice.Text = goodInfo.zkdj.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            // The quantity is rounded up for display, so 1.5 shows "2".
                            // border_Number.Tag keeps RetailRate for later use.
                            txt_Number.Text = Math.Ceiling(goodInfo.SaleNum).ToString();
                            border_Number.Tag = goodInfo.RetailRate;
                            txt_OldPrice.Text = goodInfo.SalePrice.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            txt_Total.Text = goodInfo.xj.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            // "1" tells SaleGood_Cancel_Click to remove the whole row on cancel.
                            // null makes it only roll back the quantity.
                            btnSaleGoodCancel.Tag = isFirstUpdatePrice ? "1" : null;
                            // DefaultEditFocusedControl gets focus only under the same conditions
                            // that unlock the discount fields, plus IsDefaultUpdatePrice.
                            // Otherwise focus goes to the quantity box.
                            if ((Login.AccessList ?? "").Contains("001") && txtDoctor.Tag == null && SelectGood.IsFavourable && IsDefaultUpdatePrice)
                            {
                                this.DefaultEditFocusedControl.Focus();
                                this.DefaultEditFocusedControl.SelectAll();
                            }
                            else
                            {
                                txt_Number.Focus();
                                txt_Number.SelectAll();
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // Without the pop-up, focus returns to the barcode box for the next scan.
                        this.txtGoodBarCode.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        /// <summary>
        /// Pressing Enter in the code box runs the query and moves focus to the result grid.
        /// </summary>
        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.butQuery_Click(null, null);
                QueryGood.Focus();
            }
        }

        /// <summary>
        /// Searches goods by the typed text wrapped in "%" on both sides. The split-sale flag,
        /// batch setting, cashier post check and NomalZYSale mode are passed along. The result is
        /// bound to both query views.
        /// </summary>
        private void butQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var retail = false;
                retail = Convert.ToBoolean(NotRetail.IsChecked);
                ObservableCollection<JXC_Good_BaseInfo> list = new ObservableCollection<JXC_Good_BaseInfo>();
                // 当是拆零商品
                if (retail)
                {
                    list = my.GetModelGood("%" + this.txtGoodCode.Text.TrimEnd() + "%",
                       GlobalSale.GetInstance().IsSltBatchNoSale,
                        retail,
                       (Login.Post ?? "").TrimEnd().Equals("收银员"),
                       true,
                       GlobalSale.GetInstance().NomalZYSale == 2
                       );
                }
                else
                {
                    list = my.GetModelGood("%" + this.txtGoodCode.Text.TrimEnd() + "%",
                       GlobalSale.GetInstance().IsSltBatchNoSale,
                        retail,
                       (Login.Post ?? "").TrimEnd().Equals("收银员"),
                       true,
                       GlobalSale.GetInstance().NomalZYSale == 2
                       );
                }

                QueryGood.ItemsSource = null;
                QueryGood.ItemsSource = list;
                // The first row is preselected in QueryGood, and in QueryGoodList when the list
                // view is showing, so AddGood_Click can act on it right away. GetGoodCount shows
                // the number of hits.
                QueryGood.SelectedIndex = 0;

                QueryGoodList.ItemsSource = null;
                QueryGoodList.ItemsSource = list;

                if (QueryGood_List.Visibility == System.Windows.Visibility.Visible)
                {
                    QueryGoodList.Focus();
                    QueryGoodList.SelectedIndex = 0;
                }

                GetGoodCount.Content = list.Count.ToString();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "查询商品", ex, false);
            }
        }

        /// <summary>
        /// Removes the selected sale row. An absent or empty list shows an error instead. With no
        /// selection, nothing happens.
        /// </summary>
        private void butReMove_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<JXC_Good_Sale> listSale = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
            try
            {
                if (listSale == null)
                {
                    this.ShowError("请先添加商品信息;", false);
                    return;
                }
                else if (!(listSale.Count > 0))
                {
                    this.ShowError("请先添加商品信息;", false);
                    return;
                }
                JXC_Good_Sale selectGoods = SaleGood.SelectedItem as JXC_Good_Sale;
                var index = -1;
                if (selectGoods != null)
                {
                    index = selectGoods.RowNum - 1;
                    // The row's full quantity goes through SubGood before RemoveAt. Zero-quantity
                    // gift rows are then dropped and the remaining rows renumbered, as in the
                    // cancel path.
                    listSale = SubGood(listSale, index, selectGoods.SaleNum);
                    listSale.RemoveAt(index);
                    for (var i = 0; i < listSale.Count; i++)
                    {
                        if (listSale[i].SaleNum == 0 && listSale[i].IsGift.Equals("是"))
                        {
                            listSale.RemoveAt(i);
                            i--;
                        }
                    }
                    for (int i = 0; i < listSale.Count; i++)
                    {
                        listSale[i].RowNum = i + 1;
                    }

                    SaleGood.ItemsSource = null;
                    SaleGood.ItemsSource = listSale;

                    // Selects the new last row, or index 0 when the list is now empty.
                    SaleGood.SelectedIndex = listSale.Count == 0 ? 0 : listSale.Count - 1;
                    SumAmt(listSale);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "移除商品", ex, false);
            }
        }

        /// <summary>
        /// Pressing Enter in the discount box recalculates through CalcZk.
        /// </summary>
        private void ZK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.CalcZk();
            }
        }
    }
}
