/*
 * Drives the combined-payment part of the checkout page, where a sale can be split across one, two
 * or three pay types. PayTypeShow picks the single, two-way or three-way entry panel from how many
 * buttons are in listSelect, then seeds that panel's labels and amounts from list.SM.Payment and
 * the coupon discount. The two TextChanged handlers then keep the entered amounts, total and
 * change in step with the amount due and copy them into PM, which is passed to
 * PM.Win.GetDisplyPay. The handlers read the pay type labels that PayTypeShow writes, so coupon
 * and stored-value card checks depend on PayTypeShow having run for the current selection.
 * ManyPay_Change and ManyPay_Change_bak20200820 cut the selection back to a single payment,
 * isNumberic checks a decimal string, and butClose_Click reports a false result and hides the page
 * and its masks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 结账页面
    /// </summary>
    public partial class PageCheckOut : Page
    {
        /// <summary>
        /// 显示付款方式
        /// </summary>
        private void PayTypeShow(decimal favourableAmount = decimal.Zero)
        {
            // Every branch writes to UI controls and reads list.SM; any exception is logged and
            // swallowed, leaving the panels in whatever state they had reached.
            try
            {
                // The discount used always comes from orderFavourableAmount, so the value a caller
                // passes in has no effect on the result.
                favourableAmount = this.orderFavourableAmount;
                // Only one, two or three selected pay types are handled; with none or more than
                // three selected, no control is touched.
                if (listSelect.Count == 1)
                {
                    // One pay type: its label takes the button's trimmed text and the received
                    // amount starts at the amount due. The two-way and three-way fields are reset
                    // to cash ("现金") and 0.00 so values from an earlier layout don't linger.
                    SinglePayType.Text = listSelect[0].Content.ToString().TrimEnd();
                    labRevAmt.Text = FormatDecimalUp(list.SM.Payment, 2);
                    ManyPayType1.Text = "现金";
                    ManyPayType2.Text = "现金";
                    txt_ManyPayRevAmt1.Text = "0.00";
                    txt_ManyPayRevAmt2.Text = "0.00";
                    txt_ManyTotal.Text = "0.00";
                    txt_ManyChange.Text = "0.00";

                    ThreePayType1.Text = "现金";
                    ThreePayType2.Text = "现金";
                    ThreePayType3.Text = "现金";
                    txt_ThreePayRevAmt1.Text = "0.00";
                    txt_ThreePayRevAmt2.Text = "0.00";
                    txt_ThreePayRevAmt3.Text = "0.00";
                    this.txt_ManyTotal.Text = "0.00";
                    this.txt_ManyChange.Text = "0.00";

                    // Exactly one of the three entry panels and one of the two change panels is
                    // left visible.
                    SinglePay.Visibility = Visibility.Visible;
                    ManyPay.Visibility = Visibility.Hidden;
                    ThreePay.Visibility = Visibility.Hidden;

                    SingleChange.Visibility = Visibility.Visible;
                    ManyChange.Visibility = Visibility.Hidden;
                    // The caret goes to the end, then the whole amount is selected, so typing
                    // replaces the default amount.
                    labRevAmt.SelectionStart = labRevAmt.Text.Length;
                    labRevAmt.Focus();
                    labRevAmt.SelectAll();
                    // PM is optional. When present, it mirrors the chosen pay type for the window
                    // behind PM.Win.
                    if (PM != null)
                    {
                        PM.PayType = SinglePayType.Text;
                    }
                }
                else if (listSelect.Count == 2)
                {
                    // Two pay types: the single and three-way fields are cleared. Both two-way
                    // boxes are made editable again, because an earlier coupon layout may have
                    // left one of them read-only.
                    SinglePayType.Text = "现金";
                    labRevAmt.Text = "0.00";
                    ThreePayType1.Text = "现金";
                    ThreePayType2.Text = "现金";
                    ThreePayType3.Text = "现金";
                    txt_ThreePayRevAmt1.Text = "0.00";
                    txt_ThreePayRevAmt2.Text = "0.00";
                    txt_ThreePayRevAmt3.Text = "0.00";
                    txt_ManyPayRevAmt1.IsReadOnly = false;
                    txt_ManyPayRevAmt2.IsReadOnly = false;
                    ManyPayType1.Text = listSelect[0].Content.ToString().TrimEnd();
                    ManyPayType2.Text = listSelect[1].Content.ToString().TrimEnd();
                    // A slot whose pay type is coupon ("优惠券") gets the discount and is locked, and
                    // the other slot gets the remainder. Example with PrcDcPlaceDigit 2, Payment
                    // 100 and discount 15: the coupon box shows 15.00 and the other 85.00. The
                    // first slot is tested first.
                    if ((listSelect[0].Content ?? "").ToString().TrimEnd().Equals("优惠券"))
                    {
                        // The format string is "f" plus PrcDcPlaceDigit, e.g. "f2", which renders
                        // 15 as 15.00.
                        txt_ManyPayRevAmt1.Text = favourableAmount.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ManyPayRevAmt2.Text = (list.SM.Payment - favourableAmount).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ManyPayRevAmt1.IsReadOnly = true;
                        txt_ManyPayRevAmt2.Focus();
                        txt_ManyPayRevAmt2.SelectAll();
                    }
                    else if ((listSelect[1].Content ?? "").ToString().TrimEnd().Equals("优惠券"))
                    {
                        txt_ManyPayRevAmt1.Text = (list.SM.Payment - favourableAmount).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ManyPayRevAmt2.Text = favourableAmount.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ManyPayRevAmt2.IsReadOnly = true;
                        txt_ManyPayRevAmt1.Focus();
                        txt_ManyPayRevAmt1.SelectAll();
                    }
                    else
                    {
                        // With no coupon, the first box is left empty for the cashier to fill and
                        // the second starts at 0.00.
                        txt_ManyPayRevAmt1.Text = "";
                        txt_ManyPayRevAmt2.Text = "0.00";
                        txt_ManyPayRevAmt1.Focus();
                        txt_ManyPayRevAmt1.SelectAll();
                    }

                    SinglePay.Visibility = Visibility.Hidden;
                    ManyPay.Visibility = Visibility.Visible;
                    ThreePay.Visibility = Visibility.Hidden;

                    SingleChange.Visibility = Visibility.Hidden;
                    ManyChange.Visibility = Visibility.Visible;
                    // The last Focus call wins, so this overrides the focus chosen above. The box
                    // whose pay type matches LastChkPayType gets focus, and with no match, or a
                    // null LastChkPayType, the first box does.
                    if (LastChkPayType?.Content.ToSafeString() == ManyPayType1.Text)
                    {
                        txt_ManyPayRevAmt1.Focus();
                        txt_ManyPayRevAmt1.SelectAll();
                    }
                    else if (LastChkPayType?.Content.ToSafeString() == ManyPayType2.Text)
                    {
                        txt_ManyPayRevAmt2.Focus();
                        txt_ManyPayRevAmt2.SelectAll();
                    }
                    else
                    {
                        txt_ManyPayRevAmt1.Focus();
                        txt_ManyPayRevAmt1.SelectAll();
                    }
                    // PM.PayType and PM.PayType1 follow the order of the two boxes, which is the
                    // order of listSelect.
                    if (PM != null)
                    {
                        PM.PayType = ManyPayType1.Text;
                        PM.PayType1 = ManyPayType2.Text;
                    }
                }
                else if (listSelect.Count == 3)
                {
                    // Three pay types: the same pattern as two, with the single and two-way fields
                    // cleared and all three boxes made editable before any coupon slot is locked.
                    SinglePayType.Text = "现金";
                    labRevAmt.Text = "0.00";
                    ManyPayType1.Text = "现金";
                    ManyPayType2.Text = "现金";
                    txt_ManyPayRevAmt1.Text = "0.00";
                    txt_ManyPayRevAmt2.Text = "0.00";
                    ThreePayType1.Text = listSelect[0].Content.ToString().TrimEnd();
                    ThreePayType2.Text = listSelect[1].Content.ToString().TrimEnd();
                    ThreePayType3.Text = listSelect[2].Content.ToString().TrimEnd();
                    txt_ThreePayRevAmt1.Text = "0.00";
                    txt_ThreePayRevAmt2.Text = "0.00";
                    txt_ThreePayRevAmt3.Text = "0.00";
                    txt_ThreePayRevAmt1.IsReadOnly = false;
                    txt_ThreePayRevAmt2.IsReadOnly = false;
                    txt_ThreePayRevAmt3.IsReadOnly = false;

                    // Only the first slot found holding a coupon is handled. Example with Payment
                    // 100, discount 15 and the coupon in slot 3: the slots read 85.00, 0.00 and
                    // 15.00. With the coupon in slot 1, the remainder goes to slot 2 instead.
                    if ((listSelect[0].Content ?? "").ToString().TrimEnd().Equals("优惠券"))
                    {
                        txt_ThreePayRevAmt1.Text = favourableAmount.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ThreePayRevAmt2.Text = (list.SM.Payment - favourableAmount).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ThreePayRevAmt3.Text = "0.00";
                        txt_ThreePayRevAmt1.IsReadOnly = true;
                        txt_ThreePayRevAmt2.Focus();
                        txt_ThreePayRevAmt2.SelectAll();
                    }
                    else if ((listSelect[1].Content ?? "").ToString().TrimEnd().Equals("优惠券"))
                    {
                        txt_ThreePayRevAmt1.Text = (list.SM.Payment - favourableAmount).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ThreePayRevAmt2.Text = favourableAmount.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        // 0.ToString("f" + digits) gives a zero whose width follows
                        // PrcDcPlaceDigit, unlike the fixed "0.00" literals used elsewhere.
                        txt_ThreePayRevAmt3.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ThreePayRevAmt2.IsReadOnly = true;
                        txt_ThreePayRevAmt1.Focus();
                        txt_ThreePayRevAmt1.SelectAll();
                    }
                    else if ((listSelect[2].Content ?? "").ToString().TrimEnd().Equals("优惠券"))
                    {
                        txt_ThreePayRevAmt1.Text = (list.SM.Payment - favourableAmount).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ThreePayRevAmt2.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ThreePayRevAmt3.Text = favourableAmount.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ThreePayRevAmt3.IsReadOnly = true;
                        txt_ThreePayRevAmt1.Focus();
                        txt_ThreePayRevAmt1.SelectAll();
                    }
                    else
                    {
                        // With no coupon, slot 1 is left empty for input and the other two start
                        // at zero.
                        txt_ThreePayRevAmt1.Text = "";
                        txt_ThreePayRevAmt2.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ThreePayRevAmt3.Text = 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                        txt_ThreePayRevAmt1.Focus();
                        txt_ThreePayRevAmt1.SelectAll();
                    }

                    SinglePay.Visibility = Visibility.Hidden;
                    ManyPay.Visibility = Visibility.Hidden;
                    ThreePay.Visibility = Visibility.Visible;

                    SingleChange.Visibility = Visibility.Hidden;
                    // ManyChange is shared, so the three-way panel shows its total and change in
                    // the same txt_ManyTotal and txt_ManyChange boxes as the two-way panel.
                    ManyChange.Visibility = Visibility.Visible;
                    // As in the two-way case, the box matching LastChkPayType takes focus last and
                    // overrides the earlier choice; without a match, slot 1 gets it.
                    if (LastChkPayType?.Content.ToSafeString() == ThreePayType1.Text)
                    {
                        txt_ThreePayRevAmt1.Focus();
                        txt_ThreePayRevAmt1.SelectAll();
                    }
                    else if (LastChkPayType?.Content.ToSafeString() == ThreePayType2.Text)
                    {
                        txt_ThreePayRevAmt2.Focus();
                        txt_ThreePayRevAmt2.SelectAll();
                    }
                    else if (LastChkPayType?.Content.ToSafeString() == ThreePayType3.Text)
                    {
                        txt_ThreePayRevAmt3.Focus();
                        txt_ThreePayRevAmt3.SelectAll();
                    }
                    else
                    {
                        txt_ThreePayRevAmt1.Focus();
                        txt_ThreePayRevAmt1.SelectAll();
                    }
                    // PM receives all three pay type labels in slot order.
                    if (PM != null)
                    {
                        PM.PayType = ThreePayType1.Text;
                        PM.PayType1 = ThreePayType2.Text;
                        PM.PayType2 = ThreePayType3.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the caller is not told that the panel may be partly
                // updated.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// 组合付款切换，取消组合付款时只保留一种付款方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ManyPay_Change(object sender, RoutedEventArgs e)
        {
            // Any exception while trimming the payments is logged and the remaining payments stay
            // as they were.
            try
            {
                // This acts only when the combined-payment box is not checked (unchecked or
                // indeterminate) and more than one payment is checked; otherwise nothing changes.
                if (cb_ManyPay.IsChecked != true && listChkedPays.Count > 1)
                {
                    // A payment whose Cambist code is ZFB or WX, in any letter case, is kept ahead
                    // of all others. Only the first such match counts.
                    var zfbwx_pay = this.listChkedPays.FirstOrDefault(a => a.Cambist.Code.ToUpper() == "ZFB" || a.Cambist.Code.ToUpper() == "WX");
                    if (zfbwx_pay != null)
                    {
                        // Every other checked payment is gathered into a separate list first, so
                        // the loop doesn't walk listChkedPays while its entries are unchecked and
                        // removed.
                        var otherPays = this.listChkedPays.Where(a => a.Cambist != zfbwx_pay.Cambist).ToList();
                        for (int loopIndex = 0; loopIndex < otherPays.Count; loopIndex++)
                        {
                            // Each dropped payment has its button unchecked and then its input row
                            // removed.
                            this.SetPayButtonCheckState(otherPays[loopIndex].Cambist, false);
                            this.RemovePayInput(otherPays[loopIndex].Cambist);
                        }
                    }
                    else
                    {
                        // Without a ZFB/WX payment, the first checked one is kept and every later
                        // one is dropped. Example: with three payments checked, only the first
                        // survives.
                        var otherPays = (this.listChkedPays.Skip(1)).ToList();
                        for (int loopIndex = 0; loopIndex < otherPays.Count; loopIndex++)
                        {
                            this.SetPayButtonCheckState(otherPays[loopIndex].Cambist, false);
                            this.RemovePayInput(otherPays[loopIndex].Cambist);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// 组合付款，可以有三种付款方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ManyPay_Change_bak20200820(object sender, RoutedEventArgs e)
        {
            // Any exception is logged, and the panels may then not be redrawn.
            try
            {
                // sender is expected to be the combined-payment check box; it is unchecked below
                // when the combination is refused.
                var cb = (sender as CheckBox);
                // With EnableMorePay set, this does nothing and PayTypeShow is not called.
                if (GlobalSale.GetInstance().EnableMorePay)
                {
                    //支持多付款方式
                }
                else
                {
                    // Records whether Alipay ("支付宝") or WeChat ("微信") is among the selected
                    // buttons. The match is on the exact, untrimmed content text.
                    bool isWXZFB = false; //是否选择了微信|支付宝
                    for (int loopIndex = 0; loopIndex < listSelect.Count; loopIndex++)
                    {
                        if ((listSelect[loopIndex].Content ?? "").ToString() == "支付宝" ||
                            (listSelect[loopIndex].Content ?? "").ToString() == "微信")
                        {
                            isWXZFB = true;
                        }
                    }
                    // The combination is refused only when Alipay or WeChat is selected and
                    // EnableWXZFBMorePay is off. In that case only the Alipay/WeChat buttons
                    // remain in listSelect.
                    if (isWXZFB && !GlobalSale.GetInstance().EnableWXZFBMorePay)
                    {
                        cb.IsChecked = false;
                        //不支持多付款方式
                        for (int loopIndex = listSelect.Count - 1; loopIndex >= 0; loopIndex--)
                        {
                            // The loop runs from the end, so removing an entry doesn't shift the
                            // indexes still to be visited.
                            if ((listSelect[loopIndex].Content ?? "").ToString() == "支付宝" ||
                                (listSelect[loopIndex].Content ?? "").ToString() == "微信")
                            {
                                listSelect[loopIndex].IsChecked = true;
                            }
                            else
                            {
                                // Each other button is both unchecked and removed, so its visual
                                // state and listSelect agree.
                                listSelect[loopIndex].IsChecked = false;
                                listSelect.Remove(listSelect[loopIndex]);
                            }
                        }
                    }
                    // Redraws the panels for whatever listSelect now holds. For example, if only
                    // WeChat remains, the single panel is shown.
                    PayTypeShow(decimal.Zero);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// 整数及小数的验证
        /// </summary>
        /// <param name="IntPutStr"></param>
        /// <param name="SelectionStart"></param>
        /// <param name="DecimalPlaces"></param>
        /// <returns></returns>
        public bool isNumberic(string IntPutStr, int SelectionStart = -1, int DecimalPlaces = 2)
        {
            // Returns true only for text that Decimal.Parse accepts and that has at most
            // DecimalPlaces digits after the first '.'.
            bool IsNumber = false;
            // -1 means no caret position was given; it then defaults to the last character, or 0
            // for empty input.
            if (SelectionStart == -1)
            {
                if (string.IsNullOrEmpty(IntPutStr))
                {
                    SelectionStart = 0;
                }
                else
                {
                    SelectionStart = IntPutStr.Length - 1;
                }
            }

            try
            {
                // Null or unparsable input throws, is logged and yields false. Parsing follows the
                // current culture's number format.
                decimal d = Decimal.Parse(IntPutStr);
                // Digits after the dot are counted as length minus dot index minus one. Example
                // with DecimalPlaces 2: "12.34" gives 5-2-1=2 and passes, "12.345" gives 3 and
                // fails, and "12" has no dot and passes.
                if (IntPutStr.IndexOf('.') == -1 || (IntPutStr.Length - IntPutStr.IndexOf('.') - 1 <= DecimalPlaces))
                {
                    IsNumber = true;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return IsNumber;
        }

        /// <summary>
        /// Handles edits in either two-way amount box. It rejects non-numeric typing, fills the
        /// partner box with the remainder, enforces the stored-value card balance, then recomputes
        /// total and change and pushes them to PM and the LED display.
        /// </summary>
        private void txt_ManyPayRevAmt_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // list holds the current sale; until it is set, edits are neither checked nor
                // totalled.
                if (list != null)
                {
                    var tbx = sender as TextBox;
                    // Only the first recorded change supplies the offset and added length used to
                    // undo an insertion.
                    var changes = new TextChange[e.Changes.Count];
                    e.Changes.CopyTo(changes, 0);
                    int _offset = changes[0].Offset;
                    //添加
                    if (changes[0].AddedLength > 0)
                    {
                        double addedNumber = 0;
                        // If the whole text no longer parses as a number, the added characters are
                        // cut out and the caret returns to where they were inserted. Example:
                        // typing 'a' after "12" gives "12a", which fails, so the text goes back to
                        // "12" with the caret at offset 2.
                        if (!Double.TryParse(tbx.Text, out addedNumber))
                        {

                            // Setting Text inside its own TextChanged handler raises the event
                            // again, so this handler runs once more with the corrected text.
                            tbx.Text = tbx.Text.Remove(_offset, changes[0].AddedLength);
                            if (tbx.Text.Length == 0)
                            {
                                tbx.Text = "0.00";
                            }
                            tbx.Select(_offset, 0);
                        }
                    }
                    else
                    {
                        // A deletion that empties the box puts 0.00 back, so the amount never
                        // reads as blank.
                        if (tbx.Text.Length == 0)
                        {
                            tbx.Text = "0.00";
                        }
                    }
                    decimal Pay1 = 0;
                    decimal Pay2 = 0;
                    decimal Total = 0;
                    decimal Change = 0;
                    try
                    {
                        // Both boxes are parsed together; if either fails, both count as zero for
                        // the fill step below.
                        string Pay_1 = string.IsNullOrEmpty(this.txt_ManyPayRevAmt1.Text) ? "0" : this.txt_ManyPayRevAmt1.Text.TrimEnd();
                        Pay1 = decimal.Parse(Pay_1);
                        string Pay_2 = string.IsNullOrEmpty(this.txt_ManyPayRevAmt2.Text) ? "0" : this.txt_ManyPayRevAmt2.Text.TrimEnd();
                        Pay2 = decimal.Parse(Pay_2);
                    }
                    catch
                    {
                        Pay1 = 0;
                        Pay2 = 0;
                    }
                    // The partner box is filled only with two or more pay types, and never when
                    // the partner's pay type is a coupon.
                    if (listSelect.Count > 1)
                    {
                        if (string.IsNullOrEmpty(tbx.Text))
                        {
                            if (tbx.Name.TrimEnd().Equals("txt_ManyPayRevAmt1") && !(listSelect[1].Content ?? "").ToString().Equals("优惠券"))
                            {
                                this.txt_ManyPayRevAmt2.Text = (this.list.SM.Payment - Pay1).ToString();
                            }
                            else if (tbx.Name.TrimEnd().Equals("txt_ManyPayRevAmt2") && !(listSelect[0].Content ?? "").ToString().Equals("优惠券"))
                            {
                                this.txt_ManyPayRevAmt1.Text = (this.list.SM.Payment - Pay2).ToString();
                            }
                        }
                        else
                        {
                            // The partner box is rewritten only when it doesn't already hold the
                            // remainder and the edited amount is positive. Example with Payment
                            // 100: box 1 set to 30 makes box 2 the remainder 70, while box 1 set
                            // to 120 makes box 2 0.00, since box 1 already covers the sale.
                            if (tbx.Name.TrimEnd().Equals("txt_ManyPayRevAmt1") && (!(listSelect[1].Content ?? "").ToString().Equals("优惠券") && Pay2 != this.list.SM.Payment - Pay1 && Pay1 > 0m))
                            {
                                if (this.list.SM.Payment > Pay1)
                                {
                                    this.txt_ManyPayRevAmt2.Text = (this.list.SM.Payment - Pay1).ToString();
                                }
                                else
                                {
                                    this.txt_ManyPayRevAmt2.Text = "0.00";
                                }
                            }
                            else if (tbx.Name.TrimEnd().Equals("txt_ManyPayRevAmt2") && (!(listSelect[0].Content ?? "").ToString().Equals("优惠券") && Pay1 != this.list.SM.Payment - Pay2 && Pay2 > 0m))
                            {
                                if (this.list.SM.Payment > Pay2)
                                {
                                    this.txt_ManyPayRevAmt1.Text = (this.list.SM.Payment - Pay2).ToString();
                                }
                                else
                                {
                                    this.txt_ManyPayRevAmt1.Text = "0.00";
                                }
                            }
                        }
                    }
                    // The amounts are read again because the partner box may just have been
                    // rewritten.
                    try
                    {
                        string Pay_1 = string.IsNullOrEmpty(this.txt_ManyPayRevAmt1.Text) ? "0" : this.txt_ManyPayRevAmt1.Text.TrimEnd();
                        Pay1 = decimal.Parse(Pay_1);
                        string Pay_2 = string.IsNullOrEmpty(this.txt_ManyPayRevAmt2.Text) ? "0" : this.txt_ManyPayRevAmt2.Text.TrimEnd();
                        Pay2 = decimal.Parse(Pay_2);
                    }
                    catch
                    {
                        Pay1 = 0;
                        Pay2 = 0;
                    }
                    // Because of the else-if, only the first box whose stored-value card ("储值卡")
                    // amount exceeds MonBalance is reset. After the error dialog closes, that
                    // amount counts as zero.
                    if (ManyPayType1.Text.TrimEnd().Equals("储值卡") && Pay1 > this.list.SM.MonBalance)
                    {
                        new ErrorMsgBox("储值卡余额不足!!", false) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        this.txt_ManyPayRevAmt1.Text = "0.00";
                        Pay1 = 0;
                    }
                    else if (ManyPayType2.Text.TrimEnd().Equals("储值卡") && Pay2 > this.list.SM.MonBalance)
                    {
                        new ErrorMsgBox("储值卡余额不足!!", false) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        this.txt_ManyPayRevAmt2.Text = "0.00";
                        Pay2 = 0;
                    }
                    // Change is negative when the amounts fall short. Example with Payment 100 at
                    // two decimals: 30 and 50 give total 80.00 and change -20.00, while 30 and 80
                    // give change 10.00.
                    Total = Pay1 + Pay2;
                    Change = Total - this.list.SM.Payment;
                    this.txt_ManyTotal.Text = Total.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    this.txt_ManyChange.Text = Change.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));

                    // PM is filled only for a combined payment. Amounts are copied as raw box
                    // text, with empty text sent as "0", before GetDisplyPay is handed the whole
                    // object.
                    if (PM != null)
                    {
                        PM.IsMultiPay = this.listSelect.Count > 1;
                        if (PM.IsMultiPay)
                        {
                            PM.PayModeCount = listSelect.Count;
                            PM.Payment = string.IsNullOrEmpty(this.txt_ManyPayRevAmt1.Text) ? "0" : this.txt_ManyPayRevAmt1.Text.TrimEnd();
                            PM.PayType = ManyPayType1.Text;
                            PM.Payment1 = string.IsNullOrEmpty(this.txt_ManyPayRevAmt2.Text) ? "0" : this.txt_ManyPayRevAmt2.Text.TrimEnd();
                            PM.PayType1 = ManyPayType2.Text;
                            PM.Change = this.txt_ManyChange.Text;
                            PM.Total = this.txt_ManyTotal.Text;
                            PM.Win.GetDisplyPay(PM);
                        }
                    }
                    // LED display failures are ignored so they can't interrupt amount entry.
                    try
                    {
                        LEDDis(3, Total);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Other failures are logged without informing the cashier.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// Does the same for the three-way amount boxes: it rejects non-numeric typing, fills a
        /// partner box only when the edited box is empty, enforces the card balance, and writes
        /// total and change to the shared two-way total boxes.
        /// </summary>
        private void txt_ThreePayRevAmt_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (list != null)
                {
                    var tbx = sender as TextBox;
                    var changes = new TextChange[e.Changes.Count];
                    e.Changes.CopyTo(changes, 0);
                    // As in the two-way handler, the first change's offset is where any rejected
                    // characters are removed and the caret is put back.
                    int _offset = changes[0].Offset;
                    //添加
                    if (changes[0].AddedLength > 0)
                    {
                        double addedNumber = 0;
                        // A failed parse removes the added characters; setting Text re-raises this
                        // handler with the corrected value.
                        if (!Double.TryParse(tbx.Text, out addedNumber))
                        {
                            tbx.Text = tbx.Text.Remove(_offset, changes[0].AddedLength);
                            if (tbx.Text.Length == 0)
                            {
                                tbx.Text = "0.00";
                            }
                            tbx.Select(_offset, 0);
                        }
                    }
                    else
                    {
                        if (tbx.Text.Length == 0)
                        {
                            tbx.Text = "0.00";
                        }
                    }
                    decimal Pay1 = 0;
                    decimal Pay2 = 0;
                    decimal Pay3 = 0;
                    decimal Total = 0;
                    decimal Change = 0;
                    // Any parse failure zeroes all three amounts for the fill step.
                    try
                    {
                        string Pay_1 = string.IsNullOrEmpty(this.txt_ThreePayRevAmt1.Text) ? "0" : this.txt_ThreePayRevAmt1.Text.TrimEnd();
                        Pay1 = decimal.Parse(Pay_1);
                        string Pay_2 = string.IsNullOrEmpty(this.txt_ThreePayRevAmt2.Text) ? "0" : this.txt_ThreePayRevAmt2.Text.TrimEnd();
                        Pay2 = decimal.Parse(Pay_2);
                        string Pay_3 = string.IsNullOrEmpty(this.txt_ThreePayRevAmt3.Text) ? "0" : this.txt_ThreePayRevAmt3.Text.TrimEnd();
                        Pay3 = decimal.Parse(Pay_3);
                    }
                    catch
                    {
                        Pay1 = 0;
                        Pay2 = 0;
                        Pay3 = 0;
                    }
                    // Filling needs three pay types and an empty edited box. The remainder goes to
                    // the first non-coupon partner in the order checked and is clamped at zero.
                    if (listSelect.Count > 2)
                    {
                        if (string.IsNullOrEmpty(tbx.Text))
                        {
                            if (tbx.Name.TrimEnd().Equals("txt_ThreePayRevAmt1") && !(listSelect[1].Content ?? "").ToString().Equals("优惠券"))
                            {
                                // Example with Payment 100, box 1 empty and box 3 at 30: box 2
                                // gets 70. If box 3 held 120, box 2 would get 0 rather than -20.
                                decimal twoAmount = this.list.SM.Payment - Pay1 - Pay3;
                                this.txt_ThreePayRevAmt2.Text = (twoAmount < decimal.Zero ? decimal.Zero : twoAmount).ToString();
                            }
                            else if (tbx.Name.TrimEnd().Equals("txt_ThreePayRevAmt1") && (listSelect[1].Content ?? "").ToString().Equals("优惠券") && !(listSelect[2].Content ?? "").ToString().Equals("优惠券"))
                            {
                                decimal threeAmount = this.list.SM.Payment - Pay1 - Pay2;
                                this.txt_ThreePayRevAmt3.Text = (threeAmount < decimal.Zero ? decimal.Zero : threeAmount).ToString();
                            }
                            else if (tbx.Name.TrimEnd().Equals("txt_ThreePayRevAmt2") && !(listSelect[0].Content ?? "").ToString().Equals("优惠券"))
                            {
                                decimal oneAmount = this.list.SM.Payment - Pay2 - Pay3;
                                this.txt_ThreePayRevAmt1.Text = (oneAmount < decimal.Zero ? decimal.Zero : oneAmount).ToString();
                            }
                            else if (tbx.Name.TrimEnd().Equals("txt_ThreePayRevAmt2") && (listSelect[0].Content ?? "").ToString().Equals("优惠券") && !(listSelect[2].Content ?? "").ToString().Equals("优惠券"))
                            {
                                decimal threeAmount = this.list.SM.Payment - Pay1 - Pay2;
                                this.txt_ThreePayRevAmt3.Text = (threeAmount < decimal.Zero ? decimal.Zero : threeAmount).ToString();
                            }
                            else if (tbx.Name.TrimEnd().Equals("txt_ThreePayRevAmt3") && !(listSelect[0].Content ?? "").ToString().Equals("优惠券"))
                            {
                                decimal oneAmount = this.list.SM.Payment - Pay2 - Pay3;
                                this.txt_ThreePayRevAmt1.Text = (oneAmount < decimal.Zero ? decimal.Zero : oneAmount).ToString();
                            }
                            else if (tbx.Name.TrimEnd().Equals("txt_ThreePayRevAmt3") && (listSelect[0].Content ?? "").ToString().Equals("优惠券") && !(listSelect[1].Content ?? "").ToString().Equals("优惠券"))
                            {
                                decimal twoAmount = this.list.SM.Payment - Pay1 - Pay3;
                                this.txt_ThreePayRevAmt2.Text = (twoAmount < decimal.Zero ? decimal.Zero : twoAmount).ToString();
                            }
                        }
                    }
                    // The amounts are read again after any fill so the totals use the current box
                    // texts.
                    try
                    {
                        string Pay_1 = string.IsNullOrEmpty(this.txt_ThreePayRevAmt1.Text) ? "0" : this.txt_ThreePayRevAmt1.Text.TrimEnd();
                        Pay1 = decimal.Parse(Pay_1);
                        string Pay_2 = string.IsNullOrEmpty(this.txt_ThreePayRevAmt2.Text) ? "0" : this.txt_ThreePayRevAmt2.Text.TrimEnd();
                        Pay2 = decimal.Parse(Pay_2);
                        string Pay_3 = string.IsNullOrEmpty(this.txt_ThreePayRevAmt3.Text) ? "0" : this.txt_ThreePayRevAmt3.Text.TrimEnd();
                        Pay3 = decimal.Parse(Pay_3);
                    }
                    catch
                    {
                        Pay1 = 0;
                        Pay2 = 0;
                        Pay3 = 0;
                    }
                    // Only the first slot over the card balance is reset and counted as zero,
                    // checked in slot order.
                    if (ThreePayType1.Text.TrimEnd().Equals("储值卡") && Pay1 > this.list.SM.MonBalance)
                    {
                        new ErrorMsgBox("储值卡余额不足!!", false) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        this.txt_ThreePayRevAmt1.Text = "0.00";
                        Pay1 = 0;
                    }
                    else if (ThreePayType2.Text.TrimEnd().Equals("储值卡") && Pay2 > this.list.SM.MonBalance)
                    {
                        new ErrorMsgBox("储值卡余额不足!!", false) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        this.txt_ThreePayRevAmt2.Text = "0.00";
                        Pay2 = 0;
                    }
                    else if (ThreePayType3.Text.TrimEnd().Equals("储值卡") && Pay3 > this.list.SM.MonBalance)
                    {
                        new ErrorMsgBox("储值卡余额不足!!", false) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        this.txt_ThreePayRevAmt3.Text = "0.00";
                        Pay3 = 0;
                    }
                    // Total and change go to txt_ManyTotal and txt_ManyChange, shared with the
                    // two-way panel. Example with Payment 100: 20, 30 and 60 give total 110.00 and
                    // change 10.00 at two decimals.
                    Total = Pay1 + Pay2 + Pay3;
                    Change = Total - this.list.SM.Payment;
                    this.txt_ManyTotal.Text = Total.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                    this.txt_ManyChange.Text = Change.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));

                    // All three amounts and pay types are copied into PM in slot order before
                    // GetDisplyPay is called.
                    if (PM != null)
                    {
                        PM.IsMultiPay = this.listSelect.Count > 1;
                        if (PM.IsMultiPay)
                        {
                            PM.PayModeCount = listSelect.Count;
                            PM.Payment = string.IsNullOrEmpty(this.txt_ThreePayRevAmt1.Text) ? "0" : this.txt_ThreePayRevAmt1.Text.TrimEnd();
                            PM.PayType = this.ThreePayType1.Text;
                            PM.Payment1 = string.IsNullOrEmpty(this.txt_ThreePayRevAmt2.Text) ? "0" : this.txt_ThreePayRevAmt2.Text.TrimEnd();
                            PM.PayType1 = this.ThreePayType2.Text;
                            PM.Payment2 = string.IsNullOrEmpty(this.txt_ThreePayRevAmt3.Text) ? "0" : this.txt_ThreePayRevAmt3.Text.TrimEnd();
                            PM.PayType2 = this.ThreePayType3.Text;
                            PM.Change = this.txt_ManyChange.Text;
                            PM.Total = this.txt_ManyTotal.Text;
                            PM.Win.GetDisplyPay(PM);
                        }
                    }
                    // As in the two-way handler, LED errors are swallowed.
                    try
                    {
                        LEDDis(3, Total);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        private void butClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The result callback is told false before anything is hidden.
                checkOutResultAction(false);
                // msk is hidden only when set. Each Grid child is hidden with it, and other child
                // types keep their visibility.
                if (msk != null)
                {
                    this.Visibility = Visibility.Hidden;
                    if (msk.Children != null)
                    {
                        for (int i = 0; i < msk.Children.Count; i++)
                        {
                            if (msk.Children[i] is Grid)
                            {
                                msk.Children[i].Visibility = Visibility.Hidden;
                            }
                        }
                    }
                    msk.Visibility = Visibility.Hidden;
                }
                //隐藏
                if (PM != null)
                {
                    // PM.Win has its own mask, which is hidden here too when PM and its window
                    // exist.
                    if (PM.Win != null)
                    {
                        PM.Win.HideMask();
                    }

                }
                // Both main-window balance areas are set back to the same fixed height.
                mw.Balance_panl.Height = 713;
                mw.frBalance.Height = 713;
            }
            catch (Exception ex)
            {
                // A failure part-way leaves the remaining masks and heights untouched.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
    }
}
