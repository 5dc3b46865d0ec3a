/*
 * Handles editing of the selected sale line in the main window. The rebate, rebate price and
 * quantity boxes recompute one another and the line total as their text changes, and an on-screen
 * keypad and delete key feed those same boxes. Two buttons either drop the line or back out an
 * edit. State is shared through control Tags: lab_GoodName.Tag holds the line being edited,
 * btnSaleGoodCancel.Tag marks modify mode with "1", and labOldSaleNum.Tag keeps an earlier
 * quantity. After any list change the rows are renumbered, the grid is rebound and SumAmt
 * recomputes totals; two helpers return a product's daily or timed special-price limit when the
 * current date or time falls in its window.
 */
using HandyControl.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale;
using System.Windows.Threading;
using System.Data.Common;
using System.Net.Sockets;
using System.Reflection;
using System.Diagnostics.Eventing.Reader;
using TabControl = System.Windows.Controls.TabControl;
using TabItem = System.Windows.Controls.TabItem;
using TextBox = System.Windows.Controls.TextBox;
using Button = System.Windows.Controls.Button;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// 修改销售时，单位数量变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaleGoodNum_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any exception in the recalculation is logged under this method's name, and the boxes
            // keep whatever text they had reached.
            try
            {
                // Nothing runs unless all five boxes exist. Only the focused box drives the
                // recalculation, and the other boxes receive the results.
                if (this.txt_Rebate != null && this.txt_RebatePrice != null &&
                    this.txt_OldPrice != null && this.txt_Number != null && this.txt_Total != null)
                {
                    // Both start at zero, so when none of the three input boxes has focus the
                    // total below is written as zero.
                    decimal rebateprice = 0;
                    decimal number = 0;

                    if (this.txt_Rebate.IsFocused)
                    {
                        // An emptied rebate box snaps back to 100, meaning full price, with its
                        // text selected so the next key replaces it.
                        if (string.IsNullOrEmpty(this.txt_Rebate.Text.TrimEnd()))
                        {
                            this.txt_Rebate.Text = "100";
                            this.txt_Rebate.SelectAll();
                            this.txt_Rebate.Focus();
                        }

                        // When isNumberic accepts the text, the rebate is a percentage of the old
                        // price. For example, an old price of 20 and a rebate of 85 give 20 × 0.85
                        // = 17, shown as 17.00 when PrcDcPlaceDigit is 2.
                        if (this.isNumberic(this.txt_Rebate.Text, this.txt_Rebate.SelectionStart, 4))
                        {
                            decimal oldPrice = 0;
                            decimal.TryParse(this.txt_OldPrice.Text.TrimEnd(), out oldPrice);
                            decimal.TryParse(this.txt_Number.Text.TrimEnd(), out number);
                            decimal rebate = 0;
                            decimal.TryParse(this.txt_Rebate.Text.TrimEnd(), out rebate);
                            rebateprice = oldPrice * (rebate / 100);
                            this.txt_RebatePrice.Text = rebateprice.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                        }
                        else
                        {
                            // Otherwise the character just left of the caret, the one most
                            // recently typed, is removed and the rebate is reformatted. Assigning
                            // Text raises TextChanged again, so this handler runs once more on the
                            // corrected text; the total then uses the existing rebate price.
                            if (this.txt_Rebate.SelectionStart > 0)
                            {
                                this.txt_Rebate.Text = this.txt_Rebate.Text.Remove(this.txt_Rebate.SelectionStart - 1, 1);
                            }
                            decimal rebate = 0;
                            decimal.TryParse(this.txt_Rebate.Text.TrimEnd(), out rebate);
                            this.txt_Rebate.Text = rebate.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");

                            decimal.TryParse(this.txt_RebatePrice.Text.TrimEnd(), out rebateprice);
                            decimal.TryParse(this.txt_Number.Text.TrimEnd(), out number);
                        }
                    }
                    else if (this.txt_RebatePrice.IsFocused)
                    {
                        // Clearing the rebate price zeroes the price, rebate and total together,
                        // then selects the box for fresh input.
                        if (string.IsNullOrEmpty(this.txt_RebatePrice.Text.TrimEnd()))
                        {
                            this.txt_RebatePrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            this.txt_Rebate.Text = "0";
                            this.txt_Total.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                            this.txt_RebatePrice.SelectAll();
                            this.txt_RebatePrice.Focus();
                        }
                        if (this.isNumberic(this.txt_RebatePrice.Text, this.txt_RebatePrice.SelectionStart, 4))
                        {
                            decimal.TryParse(this.txt_RebatePrice.Text.TrimEnd(), out rebateprice);
                            decimal oldPrice = 0;
                            decimal.TryParse(this.txt_OldPrice.Text.TrimEnd(), out oldPrice);
                            // With no old price, the rebate price itself is parsed as the base.
                            // The rebate then becomes 100 when that price is non-zero and 0 when
                            // both are zero, and the divisor of 1 covers that last case.
                            if (oldPrice == 0)
                            {
                                decimal.TryParse(this.txt_RebatePrice.Text, out oldPrice);
                            }
                            // This reverses the rebate branch: a rebate price of 17 over an old
                            // price of 20 gives 85.00.
                            this.txt_Rebate.Text = (rebateprice / (oldPrice == 0 ? 1 : oldPrice) * 100).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");

                            decimal.TryParse(this.txt_Number.Text.TrimEnd(), out number);
                        }
                        else
                        {
                            // Same recovery as for the rebate: the rejected character is dropped,
                            // then the remaining price is reformatted to the configured decimal
                            // places.
                            if (this.txt_RebatePrice.SelectionStart > 0)
                            {
                                this.txt_RebatePrice.Text = this.txt_RebatePrice.Text.Remove(this.txt_RebatePrice.SelectionStart - 1, 1);
                            }
                            decimal.TryParse(this.txt_RebatePrice.Text.TrimEnd(), out rebateprice);
                            this.txt_RebatePrice.Text = rebateprice.ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");

                            decimal.TryParse(this.txt_Number.Text.TrimEnd(), out number);
                        }
                    }
                    else if (this.txt_Number.IsFocused)
                    {
                        // An emptied quantity becomes 0, so the total resolves to zero instead of
                        // being computed from empty text.
                        if (string.IsNullOrEmpty(this.txt_Number.Text))
                        {
                            this.txt_Number.Text = "0";
                            this.txt_Number.SelectAll();
                            this.txt_Number.Focus();
                        }

                        if (this.isNumberic(this.txt_Number.Text, this.txt_Number.SelectionStart, 4))
                        {
                            // Quantity edits leave both prices untouched; only the current rebate
                            // price and the quantity feed the total.
                            decimal.TryParse(this.txt_RebatePrice.Text.TrimEnd(), out rebateprice);
                            decimal.TryParse(this.txt_Number.Text.TrimEnd(), out number);
                        }
                        else
                        {
                            if (this.txt_Number.SelectionStart > 0)
                            {
                                this.txt_Number.Text = this.txt_Number.Text.Remove(this.txt_Number.SelectionStart - 1, 1);
                            }
                            decimal.TryParse(this.txt_RebatePrice.Text.TrimEnd(), out rebateprice);
                            decimal.TryParse(this.txt_Number.Text.TrimEnd(), out number);
                            // After the rejected character is removed, the quantity is rounded up
                            // to a whole number, so 2.5 becomes 3. The total below still uses the
                            // value parsed before rounding, and setting Text raises TextChanged
                            // again on the rounded text.
                            this.txt_Number.Text = Math.Ceiling(number).ToString();
                        }
                    }

                    // The line total is quantity times rebate price, e.g. 3 × 17 = 51.00.
                    this.txt_Total.Text = (number * rebateprice).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");


                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 删除一条销售记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaleGood_Remove_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The line being edited is kept in the goods-name label's Tag; without one there
                // is nothing to remove.
                JXC_Good_Sale model = this.lab_GoodName.Tag as JXC_Good_Sale;
                if (model != null)
                {
                    ObservableCollection<JXC_Good_Sale> list = null;
                    list = this.SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                    // Falls back to an empty list when the grid's source is not an
                    // ObservableCollection of sale lines.
                    if (list == null)
                    {
                        list = new ObservableCollection<JXC_Good_Sale>();
                    }
                    // Resets the editor panel to its blank state. Prices and quantity go to zero
                    // and the rebate to 100, modify mode and the old-quantity marker are cleared,
                    // the price boxes are re-enabled, and the edit panel and mask layer are
                    // hidden.
                    this.lab_GoodName.Content = "";
                    this.lab_GoodName.Tag = null;
                    this.txt_OldPrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Rebate.Text = "100";
                    this.txt_RebatePrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Number.Text = "0";
                    this.txt_Total.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_PurPrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.btnSaleGoodCancel.Tag = null;
                    this.xssp_panl.Visibility = Visibility.Hidden;
                    this.labOldSaleNum.Tag = null;
                    this.txt_Rebate.IsEnabled = true;
                    this.txt_Rebate.Focusable = true;
                    this.txt_RebatePrice.IsEnabled = true;
                    this.txt_RebatePrice.Focusable = true;
                    this.masklayer.Visibility = Visibility.Hidden;

                    // RowNum is one-based, so row 3 sits at index 2.
                    int index = model.RowNum - 1;

                    // SubGood receives the row index and the line's full quantity, and its
                    // returned list replaces the local one. It runs before RemoveAt, so the line
                    // is still at that index when SubGood sees it.
                    list = SubGood(list, index, model.SaleNum);

                    list.RemoveAt(index);
                    // Gift rows whose quantity is now zero are dropped. Walking backwards keeps
                    // RemoveAt from shifting rows that have not been visited yet.
                    for (int i = list.Count - 1; i >= 0; i--)
                    {
                        if (list[i].SaleNum == 0 && list[i].IsGift.Equals("是"))
                            list.RemoveAt(i);
                    }

                    // Row numbers are rebuilt as 1..Count, so RowNum - 1 stays a valid index for
                    // later edits and removals.
                    for (int i = 0; i < list.Count; i++)
                    {
                        list[i].RowNum = i + 1;
                    }
                    // Clearing ItemsSource before reassigning the same collection forces the grid
                    // to rebind and show the changed RowNum values.
                    this.SaleGood.ItemsSource = null;
                    this.SaleGood.ItemsSource = list;
                    // Selects the last remaining row, or index 0 when the list is empty.
                    this.SaleGood.SelectedIndex = list.Count == 0 ? 0 : list.Count - 1;
                    SumAmt(list);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        //替换药品事件
        private void SaleGood_Cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A btnSaleGoodCancel.Tag of "1" marks that the panel is editing an existing line.
                // In that case cancelling removes the whole line and returns focus to an emptied
                // barcode box.
                var isModify = false;
                if (this.btnSaleGoodCancel.Tag != null)
                {
                    isModify = this.btnSaleGoodCancel.Tag.ToString().TrimEnd().Equals("1");
                }
                if (isModify)
                {
                    SaleGood_Remove_Click(null, null);
                    txtGoodBarCode.Text = "";
                    txtGoodBarCode.Focus();
                }
                else
                {
                    // The edited line is read here, before the label's Tag is cleared below.
                    JXC_Good_Sale model = this.lab_GoodName.Tag as JXC_Good_Sale;
                    this.btnSaleGoodCancel.Tag = null;

                    this.lab_GoodName.Content = "";
                    this.lab_GoodName.Tag = null;
                    this.txt_OldPrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Rebate.Text = "100";
                    this.txt_RebatePrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_Number.Text = "0";
                    this.txt_Total.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");
                    this.txt_PurPrice.Text = (0).ToString($"f{GlobalSale.GetInstance().PrcDcPlaceDigit}");

                    this.txt_Rebate.IsEnabled = true;
                    this.txt_Rebate.Focusable = true;
                    this.txt_RebatePrice.IsEnabled = true;
                    this.txt_RebatePrice.Focusable = true;
                    if (model != null)
                    {
                        // A line with one unit or fewer goes to SaleGood_Remove_Click instead of
                        // being reduced.
                        if (model.SaleNum - 1 <= 0)
                        {
                            SaleGood_Remove_Click(null, null);
                        }
                        else
                        {
                            ObservableCollection<JXC_Good_Sale> list = this.SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                            if (list == null)
                            {
                                list = new ObservableCollection<JXC_Good_Sale>();
                            }

                            // Works out the amount to take back: 1 when no earlier quantity was
                            // recorded, otherwise the increase since that quantity. For example, a
                            // SaleNum of 5 with a stored 2 gives 3.
                            decimal num = 0;
                            if (this.labOldSaleNum.Tag == null)
                            {
                                num = 1;
                            }
                            else
                            {
                                var oldnum = (this.labOldSaleNum.Tag ?? "0").ToString().TrimEnd();
                                decimal dec = 0;
                                decimal.TryParse(oldnum, out dec);
                                num = model.SaleNum - dec;
                            }

                            // SubGood applies that amount to the row at RowNum - 1. Zero-quantity
                            // gift rows are then dropped and the rows renumbered, as in
                            // SaleGood_Remove_Click.
                            list = SubGood(list, model.RowNum - 1, num);

                            for (int i = list.Count - 1; i >= 0; i--)
                            {
                                if (list[i].SaleNum == 0 && list[i].IsGift.Equals("是"))
                                    list.RemoveAt(i);

                            }

                            for (int i = 0; i < list.Count; i++)
                            {
                                list[i].RowNum = i + 1;
                            }
                            this.SaleGood.ItemsSource = null;
                            this.SaleGood.ItemsSource = list;
                            // Reselects the edited line after rebinding, then SumAmt recomputes
                            // the totals.
                            this.SaleGood.SelectedItem = model;
                            SumAmt(list);
                        }
                    }

                    // These steps run on every outcome of the non-modify path: they hide the edit
                    // panel and mask and forget the stored quantity.
                    this.xssp_panl.Visibility = Visibility.Hidden;
                    this.labOldSaleNum.Tag = null;
                    this.masklayer.Visibility = Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }

        }

        /// <summary>
        /// 单位数量，按键事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaleGoodNum_Click(object sender, RoutedEventArgs e)
        {
            // Keypad handler: the button's content is inserted at the caret of whichever of the
            // three boxes has focus, replacing any selection. Empty or missing content does
            // nothing.
            Button btn = sender as Button;
            if (btn.Content != null)
            {
                if (!string.IsNullOrEmpty(btn.Content.ToString()))
                {
                    try
                    {
                        if (this.txt_Rebate.IsFocused)
                        {
                            if (this.txt_Rebate.SelectionLength == 0)
                            {
                                this.txt_Rebate.Text = this.txt_Rebate.Text.Insert(this.txt_Rebate.SelectionStart, btn.Content.ToString().TrimEnd());
                            }
                            else
                            {

                                int intStart = this.txt_Rebate.SelectionStart;
                                this.txt_Rebate.Text = this.txt_Rebate.Text.Remove(intStart, this.txt_Rebate.SelectionLength).Insert(intStart, btn.Content.ToString().TrimEnd());
                            }

                            // Moving the caret to the end makes the next key append. The Text
                            // change above raises TextChanged, which validates the edit and
                            // recomputes.
                            this.txt_Rebate.SelectionStart = this.txt_Rebate.Text.Length;
                        }

                        else if (this.txt_RebatePrice.IsFocused)
                        {
                            if (this.txt_RebatePrice.SelectionLength == 0)
                            {
                                this.txt_RebatePrice.Text = this.txt_RebatePrice.Text.Insert(this.txt_RebatePrice.SelectionStart, btn.Content.ToString().TrimEnd());
                            }
                            else
                            {

                                int intStart = this.txt_RebatePrice.SelectionStart;
                                this.txt_RebatePrice.Text = this.txt_RebatePrice.Text.Remove(intStart, this.txt_RebatePrice.SelectionLength).Insert(intStart, btn.Content.ToString().TrimEnd());
                            }

                            this.txt_RebatePrice.SelectionStart = this.txt_RebatePrice.Text.Length;
                        }
                        else if (this.txt_Number.IsFocused)
                        {
                            // A decimal point in the quantity is refused unless NotRetail is
                            // checked.
                            if (btn.Content.ToString() == "." && this.NotRetail.IsChecked != true)//非零售模式才允许输入小数
                            {
                                return;
                            }
                            if (this.txt_Number.SelectionLength == 0)
                            {
                                this.txt_Number.Text = this.txt_Number.Text.Insert(this.txt_Number.SelectionStart, btn.Content.ToString().TrimEnd());
                            }
                            else
                            {

                                int intStart = this.txt_Number.SelectionStart;
                                this.txt_Number.Text = this.txt_Number.Text.Remove(intStart, this.txt_Number.SelectionLength).Insert(intStart, btn.Content.ToString().TrimEnd());
                            }

                            this.txt_Number.SelectionStart = this.txt_Number.Text.Length;
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                    }
                }
            }

        }

        /// <summary>
        /// 单位数量，刪除键响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaleGoodDel_Click(object sender, RoutedEventArgs e)
        {
            // The delete key acts only on the focused box, and only when that box has text.
            if (this.txt_Rebate.IsFocused && this.txt_Rebate.Text.Length > 0)
            {
                this.DelText(this.txt_Rebate);
            }

            else if (this.txt_RebatePrice.IsFocused && this.txt_RebatePrice.Text.Length > 0)
            {
                this.DelText(this.txt_RebatePrice);
            }
            else if (this.txt_Number.IsFocused && this.txt_Number.Text.Length > 0)
            {
                this.DelText(this.txt_Number);
            }
        }

        /// <summary>
        /// 删除文本
        /// </summary>
        /// <param name="txt"></param>
        private void DelText(TextBox txt)
        {
            try
            {
                // With no selection, the character left of the caret is deleted; with a selection,
                // the selected span is removed. Trailing spaces are trimmed before removing.
                int index = txt.SelectionStart;
                int length = txt.SelectedText.Length;
                if (length == 0)
                {
                    length = 1;
                    index--;
                }

                txt.Text = txt.Text.TrimEnd().Remove(index, length);
                // A value left starting with a point gets a leading zero, so deleting the leading
                // 1 of 1.5 leaves 0.5.
                if (txt.Text.StartsWith("."))
                {
                    txt.Text = "0" + txt.Text;
                }
                txt.SelectionStart = txt.Text.Length;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 获取药品特价限量
        /// </summary>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        private int GetDaySpcCount(string goodCode)
        {
            // Returns the product's daily special-price limit when today overlaps its
            // special-price date range, and 0 otherwise, including when any step throws.
            int num = 0;
            try
            {
                JXC_Good_BaseInfo model = this.my.GetGoodInfo(goodCode);
                if (model.DaySpcLmtQty > 0)
                {

                    // If a date fails to parse, TryParse sets it to DateTime.MinValue. A bad start
                    // date therefore passes the first test below, while a bad end date fails the
                    // second.
                    DateTime d1 = DateTime.Now;
                    DateTime d2 = DateTime.Now;
                    DateTime.TryParse(model.SpcPriceFDate.ToString(), out d1);
                    DateTime.TryParse(model.SpcPriceTDate.ToString(), out d2);
                    // Comparing the end of today with the start date, and the start of today with
                    // the end date, makes the check day-level. A range starting today at 15:00, or
                    // ending today at 09:00, still counts.
                    DateTime Now = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
                    DateTime Now2 = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 0:00:00"));
                    if (Now >= d1 && Now2 <= d2)
                    {
                        num = model.DaySpcLmtQty;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                num = 0;
                return num;
            }
            return num;
        }

        /// <summary>
        /// 根据时间判断是否特价
        /// </summary>
        /// <param name="goodCode">药品代码</param>
        /// <returns></returns>

        private int GetTimeSpcCount(string goodCode)
        {
            // Returns the timed special-price limit when the current time of day falls between
            // TimeSpcStart and TimeSpcEnd, and 0 otherwise.
            int num = 0;
            try
            {
                JXC_Good_BaseInfo model = this.my.GetGoodInfo(goodCode);
                if (model.TimeSpcLmtQty > 0)
                {
                    DateTime d1 = DateTime.Now;
                    DateTime d2 = DateTime.Now;
                    // A time-only string such as 08:00 parses to today at that time, which matches
                    // the two values built from HH:mm:ss, so 09:30 falls inside 08:00–10:00. An
                    // unparseable bound becomes DateTime.MinValue.
                    DateTime.TryParse(model.TimeSpcStart, out d1);
                    DateTime.TryParse(model.TimeSpcEnd, out d2);
                    DateTime Now = DateTime.Parse(DateTime.Now.ToString("HH:mm:ss"));
                    DateTime Now2 = DateTime.Parse(DateTime.Now.ToString("HH:mm:ss"));
                    if (Now >= d1 && Now2 <= d2)
                    {
                        num = model.TimeSpcLmtQty;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
                num = 0;
                return num;
            }
            return num;
        }

    }
}
