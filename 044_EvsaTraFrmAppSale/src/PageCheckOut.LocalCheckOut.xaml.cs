/*
 * LocCheckOut completes one sale on the checkout page and takes it from entered amounts to a
 * stored record. It first validates the payment, either from the per-method dictionary returned by
 * GetUiInputPays or from up to three button slots, and derives the change and the net cash
 * figures. It then checks the sale number, may charge a mobile payment through one of several
 * providers and wait for confirmation, and may run insurance settlement. After that it collects
 * every SQL statement into one list that ExecCheckOut runs in a single call. On success it prints,
 * notifies the member, starts the upload worker and resets the sale window; on failure it reverses
 * the insurance settlement and cancels a scan payment that kept its PayNo. The steps share
 * this.list (its SM main record, SaleList and rcp), the GlobalSale settings singleton,
 * PayCatch.ReceivePayResult, static MainWindow fields and the waitingBox field.
 */
using System;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;
using System.Collections.Generic;
using System.Windows.Media.TextFormatting;
using System.Windows;
using System.ComponentModel;
using EvsaTra.Elralor.YiBao.Std;
using Tools.Wpf.Dialogs;
using System.Reflection;
using Evsatra.Frm.Pay;
using EvsaTra.Elralor.YiBao.Bjyb.Entity;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.Response;
using Evsatra.Frm.AppSale.BaseClass.Pay.TLPay;
using EvsaTra.Frm.Utility;
using System.Management;
using System.Data;
using System.Windows.Input;
using System.Linq;
using EvsaTra.Elralor.YiBao.Std.Entity;
using System.Diagnostics;
using EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse;
using System.Configuration;
using EvsaTra.Elralor.YiBao.Bjyb;
using System.Windows.Threading;
using QRcode = Evsatra.Common.SysCommon.QRcode;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageCheckOut.xaml 的交互逻辑
    /// </summary>
    public partial class PageCheckOut : Page
    {
        /// <summary>
        /// Validates the payment split and change, takes any mobile payment, runs insurance
        /// settlement, then saves the sale in one batch before printing and notifying. Every early
        /// return leaves the sale unsaved.
        /// </summary>
        private void LocCheckOut()
        {
            // The outer try covers the whole checkout. Its catch only logs, and its finally closes
            // any waiting box left open. The inner try around the database save has its own catch,
            // which reverses the payments that were already taken.
            try
            {
                // In the button-selection mode, REVAmt, POBalance and Remainder hold the amounts
                // of slots 1, 2 and 3. After the cash correction further down, the cash slot among
                // them holds the net cash kept rather than the cash handed over.
                decimal REVAmt = 0;
                decimal POBalance = 0;
                // Remainder stays 0 unless three slots are selected, so it adds nothing to the
                // sums for one or two slots.
                decimal Remainder = 0;
                // AmtChange is the change read from the display text. It is compared with the
                // recomputed change, shown on the LED, subtracted from the cash slot, passed to
                // GetSalePay and used for the coin-bag deposit.
                decimal AmtChange = 0;
                // YSAmt is the gross amount tendered in either input mode. It becomes SM.RevAmt
                // just before the statements are built.
                decimal YSAmt = 0;
                // DynamicAmtChange is the change recomputed from the amounts themselves. It must
                // be non-negative and must equal AmtChange, or checkout stops.
                decimal DynamicAmtChange = 0;
                // Each paytypeN holds the code that GetPayType returns for a selected slot. Unused
                // slots stay empty, so the later Equals tests on them never throw and never match.
                string paytype1 = string.Empty, paytype2 = string.Empty, paytype3 = string.Empty;
                // AmtPay is the mobile payment amount in fen, sent to every provider below. It
                // stays 0 when no ZFB or WX payment is found.
                int AmtPay = 0;
                // iPayType is set to 1 for WX and 2 for ZFB, and is passed on to PayMoney in the
                // SDK payment branch.
                int iPayType = 0;
                // bFlag marks that a mobile ZFB or WX payment has to be taken. It gates both
                // mobile-payment blocks and the payment cancel after a failed save. It is only set
                // while IsUseZfbWx is on.
                bool bFlag = false;
                // A non-empty dictionary selects the per-method input mode. Otherwise the
                // one-to-three button selection in listSelect supplies the amounts.
                Dictionary<JXC_B_Cambist, decimal> PayDict =  this.GetUiInputPays();

                //是否校验会员密码
                if (this.list.SM.MemberID > 0)
                {
                    // When a member is chosen but the password was not confirmed, checkout stops
                    // without a message.
                    if (!MemberPwdIsRight)
                        return;
                }
                // The dictionary mode checks each entry, the non-cash limit, the exact change, the
                // stored-value balance and the mobile-platform rule, in that order. The first
                // failure returns before anything is charged or saved.
                if (PayDict != null && PayDict.Count > 0)
                {
                    #region 判断支付方式输入是否有误
                    // iPayMoney sums every dictionary entry. It becomes YSAmt once all checks
                    // pass.
                    decimal iPayMoney = 0m;
                    // This sums the entries whose code is not RMB. The total is compared with
                    // SM.Payment after the loop.
                    decimal dpayUseCashMoney = 0m;
                    foreach (var item in PayDict)
                    {
                        // The amount is added before its own check. A bad entry returns at once,
                        // though, so a partial sum is never used.
                        iPayMoney += item.Value;
                        // Every dictionary entry must be positive. An entry of 0 is refused by
                        // name, so an unused method must not appear in the dictionary at all.
                        if (item.Value <= 0)
                        {
                            new ErrorMsgBox($"请正确输入{item.Key.Name}支付金额！") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                            return;
                        }
                        // Amounts of 100000 or more need a yes. Closing the dialog counts as no.
                        if (item.Value >= 100000)
                        {
                            bool? iRst = new ErrorMsgBox("系统提示", $"输入{item.Key.Name}支付金额大于十万，是否继续结算？", "是", "否") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                            if (iRst != true)
                            {
                                return;
                            }
                        }

                        // RMB entries add only to iPayMoney. Every other code also counts toward
                        // the non-cash total.
                        if (item.Key.Code.Equals("RMB"))
                        {

                        }
                        else
                            dpayUseCashMoney += item.Value;
                    }

                    // Every code other than RMB counts as non-cash, so only cash may produce
                    // change. Example: Payment 50 with WX 30 and RMB 40 passes (non-cash 30,
                    // change 20), while WX 60 alone is refused.
                    if (dpayUseCashMoney > this.list.SM.Payment) //垫资金额大于应收金额
                    {
                        new ErrorMsgBox("非现金支付金额不能大于实际支付金额！") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        return;
                    }

                    // decimal.TryParse uses the current culture and accepts surrounding
                    // whitespace. AmtChange therefore matches what the display shows whenever the
                    // text is a plain number.
                    decimal.TryParse(this.txt_SingleChange.Text, out AmtChange);
                    // The recomputed change must match the displayed change exactly. Decimal
                    // equality ignores scale, so 20 and 20.00 match, but any rounding difference
                    // stops the checkout. A change text that cannot be parsed leaves AmtChange at
                    // 0.
                    DynamicAmtChange = this.ReSum() - this.list.SM.Payment;
                    // ReSum supplies the tendered total in this mode. For example, ReSum 60 with
                    // Payment 50 gives 10, and the displayed change must then read exactly 10.
                    if (DynamicAmtChange < 0)
                    {
                        // The result callback hears of the failure before the message box opens.
                        // The other early returns in this block, such as the stored-value check,
                        // do not call it.
                        this.checkOutResultAction.Invoke(false);
                        new ErrorMsgBox("支付金额不足无法完成结账!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        return;
                    }
                    if (DynamicAmtChange != AmtChange)
                    {
                        this.checkOutResultAction.Invoke(false);
                        new ErrorMsgBox("结账找零校验出现错误!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        return;
                    }

                    // CZK is the stored-value card code, and its amount is compared with the
                    // member balance held on SM.MonBalance.
                    KeyValuePair<JXC_B_Cambist, decimal> cczPay = PayDict.FirstOrDefault(d => d.Key.Code.Equals("CZK"));
                    // With no CZK entry, FirstOrDefault returns a default pair whose Key is null,
                    // which is why Key is tested.
                    if (cczPay.Key != null && cczPay.Value > this.list.SM.MonBalance)
                    {
                        new ErrorMsgBox("储值卡余额不足!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        return;
                    }

                    // When IsUseZfbWx is off, bFlag stays false. No mobile payment is then taken
                    // even if ZFB or WX entries are present, and they are only recorded.
                    if (GlobalSale.GetInstance().IsUseZfbWx)
                    {
                        // At most one of ZFB and WX may be used, since only one AmtPay and
                        // iPayType are sent.
                        if (PayDict.Where(d => d.Key.Code == "ZFB" || d.Key.Code == "WX").Count() >= 2)
                        {
                            new ErrorMsgBox("请重新选择支付方式不能够使用多种移动支付平台进行支付") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                            return;
                        }
                        // Once two mobile entries are ruled out, at most one entry sets AmtPay,
                        // iPayType and bFlag.
                        foreach (var item in PayDict)
                        {
                            if (item.Key.Code == "ZFB")
                            {
                                // In this method, type 2 always stands for ZFB and type 1 for WX.
                                iPayType = 2;
                                // The amount goes to the provider in fen, for example 12.34
                                // becomes 1234. Convert.ToInt32 rounds half to even and throws
                                // OverflowException above int.MaxValue fen.
                                AmtPay = Convert.ToInt32(item.Value * 100);
                                bFlag = true;
                            }
                            else if (item.Key.Code == "WX")
                            {
                                // The WX amount is converted to fen in the same way as ZFB, for
                                // example 8.50 becomes 850.
                                iPayType = 1;
                                AmtPay = Convert.ToInt32(item.Value * 100);
                                bFlag = true;
                            }
                        }
                    }

                    // YSAmt is the gross amount entered, including cash that is handed back as
                    // change. It is saved as RevAmt before the sale rows are built.
                    YSAmt = iPayMoney;
                    #endregion
                }
                else
                {
                    // With no selection or more than three, all amounts stay 0, so only a
                    // zero-payment sale passes the shortage check.
                    if (listSelect.Count == 1)
                    {
                        // PayType is 0 only for a single cash payment. A single non-cash payment
                        // and every split are 1.
                        if (listSelect[0].Content.ToString().TrimEnd().Equals("现金"))
                        {
                            // PayType 0 marks a single cash payment. It is what exempts the sale
                            // from the non-cash change rule below.
                            this.list.SM.PayType = 0;
                        }
                        else
                        {
                            this.list.SM.PayType = 1;
                        }

                        #region 结账
                        //金额校验
                        try
                        {
                            // Both parses share one try block, so an unreadable change text also
                            // zeroes REVAmt and the sale then fails the shortage check.
                            REVAmt = decimal.Parse(this.labRevAmt.Text.TrimEnd());

                            // If this parse fails, REVAmt has already been read but the catch
                            // still sets it to 0. AmtChange then keeps its earlier value of 0.
                            AmtChange = decimal.Parse(this.txt_SingleChange.Text.TrimEnd());
                        }
                        catch
                        {
                            // With REVAmt at 0, YSAmt is 0, so the shortage check refuses every
                            // sale with a positive Payment.
                            REVAmt = 0;
                        }

                        // Change on a non-cash payment is refused unless PayCardIsCanChange is
                        // set, and IsTipByCanChange adds a confirmation.
                        if (this.list.SM.PayType == 1 && REVAmt > this.list.SM.Payment)
                        {
                            if (!GlobalSale.GetInstance().PayCardIsCanChange)
                            {
                                new ErrorMsgBox("非现金支付不支持找零操作，请选择合适的支付方式!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                return;
                            }
                            if (GlobalSale.GetInstance().IsTipByCanChange)
                            {
                                if (!this.ShowError("当前非现金支付含找零操作，是否继续!!", true))
                                {
                                    return;
                                }
                            }
                        }

                        // Only paytype1 is filled for one slot. paytype2 and paytype3 stay empty
                        // and are skipped by the CZK, RMB and mobile checks.
                        paytype1 = GetPayType(listSelect[0].Content.ToString().TrimEnd());

                        try
                        {
                            // LEDDis is called with mode 3 and the received amount. A failure only
                            // reaches debug output and never stops checkout.
                            this.LEDDis(3, REVAmt);
                        }
                        catch (Exception ex) { System.Diagnostics.Debug.WriteLine(ex.Message); }
                        #endregion

                    }
                    else if (listSelect.Count == 2)
                    {
                        #region 结账
                        //金额校验
                        this.list.SM.PayType = 1;

                        try
                        {
                            // An empty box counts as 0, and so does text that cannot be parsed,
                            // which is also written to debug output. A slot left blank therefore
                            // adds nothing to the total.
                            string RA1 = string.IsNullOrEmpty(this.txt_ManyPayRevAmt1.Text) ? "0" : this.txt_ManyPayRevAmt1.Text.TrimEnd();
                            REVAmt = decimal.Parse(RA1);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                            REVAmt = 0;
                        }

                        try
                        {
                            // The second slot follows the same rules, with empty or unreadable
                            // text read as 0.
                            string RA2 = string.IsNullOrEmpty(this.txt_ManyPayRevAmt2.Text) ? "0" : this.txt_ManyPayRevAmt2.Text.TrimEnd();
                            POBalance = decimal.Parse(RA2);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                            POBalance = 0;
                        }

                        // Splits read their change from txt_ManyChange, not from txt_SingleChange,
                        // and leave AmtChange at 0 if the text cannot be parsed.
                        decimal.TryParse(this.txt_ManyChange.Text.TrimEnd(), out AmtChange);

                        // Codes are taken from the button captions in selection order. This order
                        // decides which slot is checked first for CZK, RMB and mobile payment.
                        paytype1 = GetPayType(listSelect[0].Content.ToString().TrimEnd());
                        paytype2 = GetPayType(listSelect[1].Content.ToString().TrimEnd());

                        // Splits always have PayType 1, so any overpayment goes through the
                        // non-cash change rule, even when one slot is cash.
                        if (REVAmt + POBalance > this.list.SM.Payment)
                        {
                            if (!GlobalSale.GetInstance().PayCardIsCanChange)
                            {
                                new ErrorMsgBox("非现金支付不支持找零操作，请选择合适的支付方式!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                return;
                            }
                            if (GlobalSale.GetInstance().IsTipByCanChange)
                            {
                                if (!this.ShowError("当前非现金支付含找零操作，是否继续!!", true))
                                {
                                    return;
                                }
                            }
                        }
                        #endregion

                    }
                    else if (listSelect.Count == 3)
                    {
                        #region 结账
                        //金额校验
                        this.list.SM.PayType = 1;

                        try
                        {
                            // The three-slot mode reads its own text boxes; an empty or unreadable
                            // value again counts as 0.
                            string RA1 = string.IsNullOrEmpty(this.txt_ThreePayRevAmt1.Text) ? "0" : this.txt_ThreePayRevAmt1.Text.TrimEnd();
                            REVAmt = decimal.Parse(RA1);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                            REVAmt = 0;
                        }

                        try
                        {
                            string RA2 = string.IsNullOrEmpty(this.txt_ThreePayRevAmt2.Text) ? "0" : this.txt_ThreePayRevAmt2.Text.TrimEnd();
                            POBalance = decimal.Parse(RA2);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                            POBalance = 0;
                        }

                        try
                        {
                            // The third amount lands in Remainder, which is the slot the cash
                            // correction checks last.
                            string RA3 = string.IsNullOrEmpty(this.txt_ThreePayRevAmt3.Text) ? "0" : this.txt_ThreePayRevAmt3.Text.TrimEnd();
                            Remainder = decimal.Parse(RA3);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                            Remainder = 0;
                        }
                        // Two-slot and three-slot splits share the same change box.
                        decimal.TryParse(this.txt_ManyChange.Text.TrimEnd(), out AmtChange);

                        // All three codes are filled here, so every later paytype comparison can
                        // match any of the three slots.
                        paytype1 = GetPayType(listSelect[0].Content.ToString().TrimEnd());
                        paytype2 = GetPayType(listSelect[1].Content.ToString().TrimEnd());
                        paytype3 = GetPayType(listSelect[2].Content.ToString().TrimEnd());

                        // The overpayment test uses the raw slot amounts, before the cash
                        // correction, so any tender above Payment counts as change.
                        if (REVAmt + POBalance + Remainder > this.list.SM.Payment)
                        {
                            if (!GlobalSale.GetInstance().PayCardIsCanChange)
                            {
                                new ErrorMsgBox("非现金支付不支持找零操作，请选择合适的支付方式!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                return;
                            }
                            if (GlobalSale.GetInstance().IsTipByCanChange)
                            {
                                if (!this.ShowError("当前非现金支付含找零操作，是否继续!!", true))
                                {
                                    return;
                                }
                            }
                        }
                        #endregion
                    }

                    // Unused slots are 0, so for one slot YSAmt is just REVAmt. For example, 30 +
                    // 25 + 0 gives 55.
                    YSAmt = REVAmt + POBalance + Remainder;

                    // Example: Payment 50 with slots 30 and 25 gives change 5, and the change box
                    // must show exactly 5.
                    DynamicAmtChange = YSAmt - this.list.SM.Payment;
                    if (DynamicAmtChange < 0)
                    {
                        this.checkOutResultAction.Invoke(false);
                        new ErrorMsgBox("支付金额不足无法完成结账!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        return;
                    }

                    // An empty change box parses to 0 and only passes when the tender equals
                    // Payment exactly.
                    if (DynamicAmtChange != AmtChange)
                    {
                        this.checkOutResultAction.Invoke(false);
                        new ErrorMsgBox("结账找零校验出现错误!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        return;
                    }

                    // Only the first slot holding CZK, checked in order 1, 2, 3, is compared with
                    // the stored-value balance.
                    if (paytype1.Equals("CZK"))
                    {
                        // The slot amount is compared before any cash correction. A CZK slot is
                        // never an RMB slot, though, so its amount stays unchanged anyway.
                        if (this.list.SM.MonBalance < REVAmt)
                        {
                            new ErrorMsgBox("储值金额不足，不能完成支付!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                            return;
                        }
                    }
                    else
                    {
                        if (paytype2.Equals("CZK"))
                        {
                            if (this.list.SM.MonBalance < POBalance)
                            {
                                new ErrorMsgBox("储值金额不足，不能完成支付!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                return;
                            }
                        }
                        else if (paytype3.Equals("CZK"))
                        {
                            if (this.list.SM.MonBalance < Remainder)
                            {
                                new ErrorMsgBox("储值金额不足，不能完成支付!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                return;
                            }
                        }
                    }

                    //倒挤现金找零，修正现金支付金额
                    if (paytype2.Equals("RMB"))
                    {
                        // Only one slot receives the correction, checked in the order 2, 1, 3.
                        // Example: Payment 50, WX 20 in slot 1 and RMB 40 in slot 2 give change
                        // 10, so POBalance becomes 30 and the slots then add up to Payment.
                        POBalance = POBalance - AmtChange;
                    }
                    else if (paytype1.Equals("RMB"))
                    {
                        // When slot 1 is the cash slot, its net amount is the tender minus the
                        // change, for example 60 - 10 = 50.
                        REVAmt = REVAmt - AmtChange;
                    }
                    else if (paytype3.Equals("RMB"))
                    {
                        // The third slot is corrected only when neither of the first two holds
                        // RMB.
                        Remainder = Remainder - AmtChange;
                    }

                    // Change larger than the cash entry drives it below zero. Example: Payment 50,
                    // RMB 5 plus WX 55 gives change 10 and RMB 5 - 10 = -5, so the sale is
                    // refused.
                    if (REVAmt < 0 || POBalance < 0 || Remainder < 0)
                    {
                        // A split with change but no RMB slot keeps its raw amounts, so this check
                        // cannot catch it. Such a sale is stopped earlier only when
                        // PayCardIsCanChange is off.
                        new ErrorMsgBox("找零超出支付金额请选择合适的支付方式!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        return;
                    }
                    // A mismatch between the main record and the line list can be accepted by the
                    // operator.
                    if (!this.CheckMainEqualsList(this.list))
                    {
                        // ShowError with true asks a yes-or-no question and returns the operator's
                        // choice. A no stops checkout before any money is taken.
                        bool errRst = this.ShowError("金额校验不一致，请核对各项金额,确认金额正确!!", true);
                        if (!errRst)
                        {
                            return;
                        }
                    }

                    // Mobile detection in this mode runs after the cash correction and all amount
                    // checks. It is therefore the last step before the change is shown and the
                    // sale number is checked.
                    if (GlobalSale.GetInstance().IsUseZfbWx)
                    {
                        // The two flags record which platforms appear in any slot, so the rule
                        // against mixing them can be applied.
                        bool payFlagZfb = false;
                        bool payFlagWx = false;
                        if (paytype1.Equals("ZFB") || paytype2.Equals("ZFB") || paytype3.Equals("ZFB"))
                        {
                            payFlagZfb = true;
                            bFlag = true;
                        }
                        if (paytype1.Equals("WX") || paytype2.Equals("WX") || paytype3.Equals("WX"))
                        {
                            payFlagWx = true;
                            bFlag = true;
                        }
                        if (payFlagZfb || payFlagWx)
                        {
                            // A first guess from slot 1 is overwritten by the chain below, which
                            // picks the first slot holding ZFB or WX. The cash correction has
                            // already run, so a mobile slot amount is exactly what gets charged,
                            // for example WX 12.34 becomes 1234.
                            AmtPay = Convert.ToInt32(REVAmt * 100);

                            // This is a first guess from slot 1 only, and the slot chain below
                            // replaces it.
                            iPayType = paytype1.Equals("WX") ? 1 : 2;

                            // The mixed-platform check comes after the provisional values are set,
                            // so a refused sale leaves AmtPay and iPayType set but never uses
                            // them.
                            if (payFlagZfb && payFlagWx)
                            {
                                new ErrorMsgBox("请重新选择支付方式不能够使用多种移动支付平台进行支付") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                return;
                            }

                            // The first slot holding ZFB or WX supplies the amount, in slot order
                            // 1, 2, 3.
                            if (paytype1.Equals("ZFB") || paytype1.Equals("WX"))
                            {
                                AmtPay = Convert.ToInt32(REVAmt * 100);
                                iPayType = paytype1.Equals("WX") ? 1 : 2;
                            }
                            else if (paytype2.Equals("ZFB") || paytype2.Equals("WX"))
                            {
                                AmtPay = Convert.ToInt32(POBalance * 100);
                                iPayType = paytype2.Equals("WX") ? 1 : 2;
                            }
                            else if (paytype3.Equals("ZFB") || paytype3.Equals("WX"))
                            {
                                AmtPay = Convert.ToInt32(Remainder * 100);
                                iPayType = paytype3.Equals("WX") ? 1 : 2;
                            }
                        }
                    }
                }

                // Both modes reach this point. The change goes to LEDDis with mode 4 before the
                // sale number check and before any payment, and errors are only written to debug
                // output.
                try
                {
                    this.LEDDis(4, AmtChange);
                }
                catch (Exception ex) { System.Diagnostics.Debug.WriteLine(ex.Message); }

                #region 销售主单和子单入库处理

                // This one MySQL instance serves the sale-number check, the new numbers, the
                // statement builders, ExecCheckOut and the member lookups after the save.
                MySQL mysql = new MySQL();

                #region 判断交易流水号是否已经存在

                // The sale number is checked before any money is taken. On a clash, the next
                // number from MaxSaleNO("XS0") is written to both the main record and rcp so they
                // stay in step, and the operator must press checkout again.
                if (mysql.ExistSaleNo(this.list.SM.SaleNo))
                {
                    // MaxSaleNO is called with the prefix "XS0", and its result replaces the
                    // clashing number.
                    string maxSaleNo = mysql.MaxSaleNO("XS0");
                    this.list.SM.SaleNo = maxSaleNo;
                    this.list.rcp.SaleNo = maxSaleNo;
                    new ErrorMsgBox("交易流水号重复，请重试!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                    return;
                }

                #endregion

                #region 移动支付
                //移动支付
                if (bFlag && GlobalSale.GetInstance().ServerCorpConfig.JoinPayType != 0)
                {
                    // Any exception in the scan flow, including from Aggregate or the provider
                    // calls, lands in the catch below. That catch clears PayNo and stops the
                    // checkout.
                    try
                    {
                        // Aggregate throws InvalidOperationException when SaleList is empty. The
                        // catch below then shows the message and aborts the payment.
                        string jsonContent = this.list.SaleList.Select(s => s.GoodName).Aggregate((x, y) => x + "," + y);

                        // The summary is cut to its first 50 characters.
                        if (jsonContent.Length > 50)
                            jsonContent = jsonContent.Substring(0, 50);

                        // WindowScanfCode collects the customer's payment code, which is read from
                        // PayCode after the dialog closes with true.
                        WindowScanfCode windowScanfCode = new WindowScanfCode();
                        windowScanfCode.Owner = this.mw;
                        // Any result other than true, including closing the window, ends with
                        // "未支付" and no charge.
                        bool? bRstScan = windowScanfCode.ShowDialog();
                        // The numbered debug lines from 1 to 17 log the time, sale number and
                        // amount at each stage. Comparing them shows where a checkout spent its
                        // time.
                        ErrorHandler.Debug($"支付时间1：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                        if (bRstScan == true)
                        {
                            //校验是否选择移动支付   2022-08-19 
                            if (windowScanfCode.PayCode.StartsWith("10") || windowScanfCode.PayCode.StartsWith("11") || windowScanfCode.PayCode.StartsWith("12") || windowScanfCode.PayCode.StartsWith("13") || windowScanfCode.PayCode.StartsWith("14") || windowScanfCode.PayCode.StartsWith("15"))   //微信
                            {
                                // In the button-selection mode PayDict is empty, so a code in this
                                // prefix range always brings up the confirmation there.
                                if (!PayDict.Any(d => d.Key.Code == "WX"))
                                {
                                    bool? scanRst = new ErrorMsgBox("支付提醒", "顾客使用微信支付，但当前并未选择微信记账，是否继续？", "是", "否") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                    if (scanRst != true)
                                    {
                                        return;
                                    }
                                }

                            }
                            else if (windowScanfCode.PayCode.StartsWith("28"))   //支付宝
                            {
                                // The same check runs for codes starting with "28" against the ZFB
                                // entry. Answering no stops checkout before any charge.
                                if (!PayDict.Any(d => d.Key.Code == "ZFB"))
                                {
                                    bool? scanRst = new ErrorMsgBox("支付提醒", "顾客使用支付宝支付，但当前并未选择支付宝记账，是否继续？", "是", "否") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                    if (scanRst != true)
                                    {
                                        return;
                                    }
                                }

                            }
                            else if (windowScanfCode.PayCode.StartsWith("31"))   //银联
                            {
                                // A code starting with "31" always asks for confirmation, whatever
                                // methods were entered.
                                bool? scanRst = new ErrorMsgBox("支付提醒", "顾客选用的支付方式与您当前选择记账方式不匹配，是否继续？", "是", "否") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                if (scanRst != true)
                                {
                                    return;
                                }
                            }

                            ErrorHandler.Debug($"支付时间2：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                            // Error holds one message, which is filled only on the failure path
                            // below.
                            string[] Error = { "" };

                            // The goods-name summary built above is replaced with a fixed
                            // description before the call.
                            jsonContent = "药精灵前台销售商品";

                            // TLScanPay is called with the amount in fen, the sale number as order
                            // number, the fixed description and the scanned code. Its response
                            // carries the transaction id used for querying and cancelling.
                            bool flag = ApiPayServer.TLScanPay(AmtPay, this.list.SM.SaleNo, jsonContent, windowScanfCode.PayCode, out ResponseModel<ScanqrpayResponse> pay_response, "");
                            ErrorHandler.Debug($"支付时间3：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                            // waiteTime marks the start of the 120-second polling window used
                            // below.
                            DateTime waiteTime = DateTime.Now;
                            // PayNo is filled as soon as a transaction id comes back and is
                            // cleared on every failure below. After a save error, the outer catch
                            // uses a non-empty PayNo to cancel this payment through TLPayCancel,
                            // so it must only stay set for a confirmed payment.
                            this.list.SM.PayNo = pay_response?.rows?.trxid;
                            // Without rows there is no transaction id to query, so the payment
                            // stops here.
                            if (pay_response?.rows == null)  //调用失败
                            {
                                new ErrorMsgBox("支付失败!网络异常:" + pay_response?.errorMsg) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                return;
                            }
                            // The first status query runs at once, and the loop below repeats it
                            // only if that first call succeeds.
                            bool flag_query = ApiPayServer.TLPayQuery(this.list.SM.SaleNo, pay_response.rows.trxid, out ResponseModel<QeuryResponse> pay_query_response);
                            ErrorHandler.Debug($"支付时间4：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay} {flag_query} {pay_query_response?.rows?.trxstatus}");
                            // When the first query fails, polling is skipped and the failure
                            // branch below clears PayNo.
                            if (flag_query)
                            {
                                // Polls the payment status about once a second for up to 120
                                // seconds from the request time. It stops on "0000", on any
                                // numeric status of 4000 or more, or when the query yields no
                                // rows, because a null status makes the lifted comparison false.
                                // The sleep blocks the calling thread for the whole wait.
                                while (pay_query_response?.rows?.trxstatus != "0000" && pay_query_response?.rows?.trxstatus.ToSafeInt() < 4000 && (DateTime.Now - waiteTime).TotalSeconds <= 120)
                                {
                                    // There is a one-second pause between queries, and the whole
                                    // wait runs inside the checkout call.
                                    System.Threading.Thread.Sleep(1000);
                                    pay_query_response = null;
                                    flag_query = ApiPayServer.TLPayQuery(this.list.SM.SaleNo, pay_response.rows.trxid, out pay_query_response);
                                }
                            }
                            ErrorHandler.Debug($"支付时间5：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay} {flag_query} {pay_query_response?.rows?.trxstatus}");

                            // Only the status "0000" counts as paid. A failed query, no response,
                            // or any other final status, including those of 4000 and up that ended
                            // the loop, is treated as a failure.
                            if (!flag_query || pay_query_response == null   //  调用失败
                             || pay_query_response?.rows?.trxstatus != "0000")
                            {
                                // PayNo is cleared so that a later save error does not try to
                                // cancel a payment that never completed.
                                this.list.SM.PayNo = "";

                                // A provider message other than "成功" is preferred; otherwise the
                                // query's error message is shown.
                                if (!string.IsNullOrWhiteSpace(pay_response?.errorMsg) && pay_response?.errorMsg != "成功")
                                    Error[0] = pay_response?.errorMsg;
                                else
                                    Error[0] = pay_query_response?.rows?.errmsg;
                                // The whole query response is written to the error log as JSON, so
                                // the provider's final status stays on record.
                                ErrorHandler.Error("支付失败:" + Newtonsoft.Json.JsonConvert.SerializeObject(pay_query_response), null);
                                new ErrorMsgBox("支付失败!\n错误描述:" + Error[0]) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                return;
                            }
                            else
                            {
                                // After this message the method goes on to sound, the cash box and
                                // insurance with PayNo still set.
                                new ErrorMsgBox("支付成功!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                            }
                        }
                        else
                        {
                            // A cancelled or closed scan window ends the checkout here, and
                            // nothing has been charged or saved.
                            new ErrorMsgBox("未支付") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                            return;
                        }


                    }
                    catch (Exception ex)
                    {
                        // Clearing PayNo here means the later cancel logic never runs for a scan
                        // attempt that threw.
                        this.list.SM.PayNo = "";
                        ErrorHandler.Error(ex.Message, ex);
                        new ErrorMsgBox(ex.Message) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        return;
                    }
                }
                else if (GlobalSale.GetInstance().IsUseZfbWx && bFlag)
                {
                    // This block runs when JoinPayType is 0 or the scan block above did not apply,
                    // but mobile payment is still wanted. The settlement type then chooses the
                    // provider.
                    try
                    {

                        // The QR path shows the code on the customer display, then waits 15
                        // seconds for a pushed result. After that it queries until 60 seconds from
                        // the same start, so about 45 seconds more.
                        if (GlobalSale.GetInstance().SettlementType == (int)SettlementTypeEnum.微施类)
                        {
                            var pay = new Evsatra.Frm.AppSale.BaseClass.Pay.PayEmq();
                            // The QR order uses ZxPayOrderNo and the local supplier code, not the
                            // sale number. The pushed and queried results are matched on these two
                            // values.
                            var orderPay = new BaseClass.Pay.OrderPay
                            {
                                SupplierId = Frm.AppSale.BaseClass.Pay.PayCatch.LocalSupperCode,
                                OrderNo = this.ZxPayOrderNo,
                                OrderAmount = AmtPay,
                                Customer = GlobalSale.GetInstance().CorpInfo?.CorpName,
                                Remark = GlobalSale.GetInstance().CorpInfo?.CorpName,
                                TradeType = BaseClass.Pay.TradeType.APP,
                                IP = ""
                            };

                            var response = new ResponseModel();

                            // On success, response.rows carries the payment URL that is turned
                            // into a QR image.
                            var flagQrCode = ApiServer.CCBGetQRCodePay(orderPay, out response);

                            if (flagQrCode)
                            {
                                string url = response.rows;
                                if (!string.IsNullOrWhiteSpace(url))
                                {
                                    try
                                    {
                                        // QRcode.CreateQRcode builds the image from the URL, and
                                        // PM.Win.DisplyQRCode shows it.
                                        var qrCodeImage = QRcode.CreateQRcode(url);
                                        PM.Win.DisplyQRCode(qrCodeImage);
                                        new ErrorMsgBox("请提醒客户在副屏进行扫码支付!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                    }
                                    catch (Exception ex)
                                    {
                                        // A display failure is only reported. The wait for the
                                        // payment result still runs.
                                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, $"获取支付二维码失败：{orderPay.OrderNo} - {orderPay.SupplierId}", null, false);
                                        new ErrorMsgBox("获取支付二维码失败：" + ex.Message) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                    }

                                    bool bSuccess = false;
                                    var waiteTime = DateTime.Now;
                                    // The pushed result is checked every 200 ms during the first
                                    // 15 seconds.
                                    while ((DateTime.Now - waiteTime).TotalSeconds < 15)
                                    {
                                        if (Frm.AppSale.BaseClass.Pay.PayCatch.ReceivePayResult?.PaySuccess ?? false)
                                        {
                                            // PayCatch.ReceivePayResult is shared. It is accepted
                                            // only when both the order number and the supplier
                                            // code match, so a result left over for another order
                                            // is not taken as this payment.
                                            if (orderPay.OrderNo == Frm.AppSale.BaseClass.Pay.PayCatch.ReceivePayResult?.OrderNo && orderPay.SupplierId == Frm.AppSale.BaseClass.Pay.PayCatch.ReceivePayResult?.InnerSupperId)
                                            {
                                                bSuccess = true;
                                                break;
                                            }
                                        }
                                        System.Threading.Thread.Sleep(200);
                                    }

                                    if (bSuccess)
                                        new ErrorMsgBox("支付成功!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                    else
                                    {
                                        // The query loop reuses waiteTime. It therefore stops 60
                                        // seconds after the wait began, not 60 seconds after the
                                        // push phase ended.
                                        while ((DateTime.Now - waiteTime).TotalSeconds < 60)
                                        {
                                            var flag = ApiServer.CCBQueryPayResult(new PayMember { ClientIP = "", CustomerName = GlobalSale.GetInstance().CorpInfo?.CorpName, PayAmount = AmtPay, PayOrderNo = this.ZxPayOrderNo, SupplierId = Frm.AppSale.BaseClass.Pay.PayCatch.LocalSupperCode, Remark = GlobalSale.GetInstance().CorpInfo?.CorpName }, out ResponseModel queryResponse);
                                            // A query counts only when it succeeds, errorCode is
                                            // "00", PaySuccess is true and the order number
                                            // matches ZxPayOrderNo.
                                            if (flag && queryResponse != null && queryResponse.errorCode == "00" && queryResponse.rows?.PaySuccess == true && orderPay.OrderNo == queryResponse.rows?.OrderNo)
                                            {
                                                bSuccess = true;
                                                break;
                                            }

                                            // Queries repeat every 100 ms with no further backoff
                                            // until success or the deadline.
                                            System.Threading.Thread.Sleep(100);
                                        }

                                        if (bSuccess)
                                            new ErrorMsgBox("支付成功!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                        else
                                        {

                                            // The failure is logged with the order number and
                                            // supplier code before a new sale number is assigned.
                                            ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, $"支付失败信息：{orderPay.OrderNo} - {orderPay.SupplierId}", null, false);

                                            // After a failed online payment, a fresh sale number
                                            // is assigned to both the main record and rcp before
                                            // returning, so the next attempt does not reuse this
                                            // one.
                                            string maxSaleNo = mysql.MaxSaleNO("XS0");
                                            this.list.SM.SaleNo = maxSaleNo;
                                            this.list.rcp.SaleNo = maxSaleNo;

                                            // This prompt has no Owner, unlike the other dialogs,
                                            // and it shows the error message of the original QR
                                            // code request.
                                            var resultY = new ErrorMsgBox("支付失败!是否修改为扫码支付(重启失效)？\n错误描述:" + response?.errorMsg) { }.ShowDialog();
                                            if (resultY == true)
                                            {
                                                // This only switches the in-process SettlementType.
                                                // The next attempt then goes through the scan-code
                                                // branch below.
                                                GlobalSale.GetInstance().SettlementType = (int)SettlementTypeEnum.好兴支付;
                                            }

                                            // Checkout ends whatever the answer. The operator has
                                            // to press checkout again under the new sale number.
                                            return;
                                        }

                                    }
                                }
                            }
                            else
                            {
                                // When the QR code request itself fails, the sale number is
                                // renewed the same way and the provider's error is shown.
                                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, $"支付失败信息：{orderPay.OrderNo} - {orderPay.SupplierId}", null, false);

                                string maxSaleNo = mysql.MaxSaleNO("XS0");
                                this.list.SM.SaleNo = maxSaleNo;
                                this.list.rcp.SaleNo = maxSaleNo;

                                new ErrorMsgBox("支付失败!!\n错误描述:" + response?.errorMsg) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                return;
                            }


                        }
                        else
                        {
                            // payService comes from the PayHelper singleton and is needed only by
                            // the SDK branch at the end of this block.
                            var payService = BaseClass.PayHelper.Instance;

                            // A missing payService is refused only for settlement types numbered
                            // below SettlementTypeEnum.好兴支付. Higher types go on without it.
                            if (payService == null && GlobalSale.GetInstance().SettlementType < (int)SettlementTypeEnum.好兴支付)
                            {
                                new ErrorMsgBox("支付信息不完整不能进行网络支付") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                return;
                            }

                            // orderNo keeps the plain sale number. PayMoney receives it alongside
                            // a second number that carries a random suffix.
                            string orderNo = this.list.SM.SaleNo;

                            WindowScanfCode windowScanfCode = new WindowScanfCode();
                            windowScanfCode.Owner = this.mw;
                            // The scanned code is collected before the provider is chosen, so
                            // every scan-based provider below uses the same PayCode.
                            bool? bRstScan = windowScanfCode.ShowDialog();

                            if (bRstScan == true)
                            {
                                // The 好医生 settlement type charges through PaySettlementApi, using
                                // merchant settings read from the database.
                                if (GlobalSale.GetInstance().SettlementType == (int)SettlementTypeEnum.好医生)
                                {
                                    // GetPaySetting(0) supplies the out_sub_mch_id that becomes
                                    // the app field of the settlement request.
                                    SetModel setting = mysql.GetPaySetting(0);

                                    #region 扫码支付
                                    //校验是否选择移动支付   2022-08-19 
                                    if (windowScanfCode.PayCode.StartsWith("10") || windowScanfCode.PayCode.StartsWith("11") || windowScanfCode.PayCode.StartsWith("12") || windowScanfCode.PayCode.StartsWith("13") || windowScanfCode.PayCode.StartsWith("14") || windowScanfCode.PayCode.StartsWith("15"))   //微信
                                    {
                                        if (!PayDict.Any(d => d.Key.Code == "WX"))
                                        {
                                            bool? scanRst = new ErrorMsgBox("支付提醒", "顾客使用微信支付，但当前并未选择微信记账，是否继续？", "是", "否") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                            if (scanRst != true)
                                            {
                                                return;
                                            }
                                        }

                                    }
                                    else if (windowScanfCode.PayCode.StartsWith("28"))   //支付宝
                                    {
                                        if (!PayDict.Any(d => d.Key.Code == "ZFB"))
                                        {
                                            bool? scanRst = new ErrorMsgBox("支付提醒", "顾客使用支付宝支付，但当前并未选择支付宝记账，是否继续？", "是", "否") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                            if (scanRst != true)
                                            {
                                                return;
                                            }
                                        }

                                    }
                                    else if (windowScanfCode.PayCode.StartsWith("31"))   //银联
                                    {
                                        bool? scanRst = new ErrorMsgBox("支付提醒", "顾客选用的支付方式与您当前选择记账方式不匹配，是否继续？", "是", "否") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                        if (scanRst != true)
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Unlike the scan block above, codes with any other prefix
                                        // here also ask for confirmation before charging.
                                        bool? scanRst = new ErrorMsgBox("支付提醒", "顾客选用的支付方式与您当前选择记账方式不匹配，是否继续？", "是", "否") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                        if (scanRst != true)
                                        {
                                            return;
                                        }
                                    }
                                    // outTradeNo is the sale number plus a three-digit suffix from
                                    // 100 to 998 (the upper bound of Next is exclusive), for
                                    // example the sale number followed by 457.
                                    var mode = new SettlementMode() { app = setting.out_sub_mch_id, outTradeNo = this.list.SM.SaleNo + new Random().Next(100, 999), barcode = windowScanfCode.PayCode, amount = AmtPay, timestamp = DateTime.Now.ToString("yyyyMMddHHmmss") };
                                    // AddPay submits the charge with the amount in fen and the
                                    // current time formatted as yyyyMMddHHmmss.
                                    var mes = PaySettlementApi.AddPay(mode);

                                    var waiteTime = DateTime.Now;

                                    // For AddPay and QueryPay, an empty string means success and
                                    // any text is the error message. Querying repeats every 500 ms
                                    // for about 180 seconds until it returns empty.
                                    if (string.IsNullOrEmpty(mes))
                                    {
                                        // The first query runs immediately after a successful
                                        // AddPay, and the loop below repeats it while it still
                                        // returns text.
                                        var mesQuery = PaySettlementApi.QueryPay(mode);

                                        while (!string.IsNullOrEmpty(mesQuery))
                                        {

                                            // The 180-second limit is checked before each sleep,
                                            // so the last query can arrive slightly after that
                                            // mark.
                                            if ((DateTime.Now - waiteTime).TotalSeconds > 180)
                                            {
                                                break;
                                            }
                                            System.Threading.Thread.Sleep(500);

                                            mesQuery = PaySettlementApi.QueryPay(mode);
                                        }

                                        // Text that is still present after the loop ends is the
                                        // last query's error, and it is shown as the failure
                                        // reason.
                                        if (!string.IsNullOrEmpty(mesQuery))
                                        {
                                            new ErrorMsgBox("支付失败!!\n错误描述:" + mesQuery) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                            return;
                                        }
                                        else
                                        {
                                            new ErrorMsgBox("支付成功!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        new ErrorMsgBox("支付失败!!\n错误描述:" + mes) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                        return;
                                    }
                                    #endregion
                                }
                                else if (GlobalSale.GetInstance().SettlementType == (int)SettlementTypeEnum.好兴支付)
                                {
                                    // The scan request carries ZxPayOrderNo and the local supplier
                                    // code, which are matched against the pushed result and the
                                    // query results below.
                                    var member = new PayMember { ClientIP = "", CustomerName = GlobalSale.GetInstance().CorpInfo?.CorpName, PayAmount = AmtPay, PayOrderNo = this.ZxPayOrderNo, PayScanfCode = windowScanfCode.PayCode, SupplierId = Frm.AppSale.BaseClass.Pay.PayCatch.LocalSupperCode, Remark = GlobalSale.GetInstance().CorpInfo?.CorpName };

                                    var response = new ResponseModel();

                                    // CCBScanCodePay sends the scanned customer code together with
                                    // the amount in fen.
                                    var flag = ApiServer.CCBScanCodePay(member, out response);

                                    // A true result means the scan charge completed at once.
                                    // Otherwise it waits 5 seconds for a pushed result, then
                                    // queries until 60 seconds have passed since that wait began.
                                    if (flag)
                                    {
                                        // This success message, unlike the others, has no Owner
                                        // set.
                                        new ErrorMsgBox("支付成功!!").ShowDialog();
                                    }
                                    else
                                    {
                                        bool bSuccess = false;
                                        var waiteTime = DateTime.Now;
                                        // The pushed result is checked every 200 ms for the first
                                        // five seconds.
                                        while ((DateTime.Now - waiteTime).TotalSeconds < 5)
                                        {
                                            if (Frm.AppSale.BaseClass.Pay.PayCatch.ReceivePayResult?.PaySuccess ?? false)
                                            {
                                                if (member.PayOrderNo == Frm.AppSale.BaseClass.Pay.PayCatch.ReceivePayResult?.OrderNo && member.SupplierId == Frm.AppSale.BaseClass.Pay.PayCatch.ReceivePayResult?.InnerSupperId)
                                                {
                                                    bSuccess = true;
                                                    break;
                                                }
                                            }
                                            System.Threading.Thread.Sleep(200);
                                        }

                                        if (bSuccess)
                                            new ErrorMsgBox("支付成功!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                        else
                                        {
                                            // Status queries then repeat every 100 ms until 60
                                            // seconds after waiteTime.
                                            while ((DateTime.Now - waiteTime).TotalSeconds < 60)
                                            {
                                                var flag1 = ApiServer.CCBQueryPayResult(member, out ResponseModel queryResponse);
                                                if (flag1 && queryResponse != null && queryResponse.errorCode == "00" && queryResponse.rows?.PaySuccess == true && member.PayOrderNo == queryResponse.rows?.OrderNo)
                                                {
                                                    bSuccess = true;
                                                    break;
                                                }

                                                System.Threading.Thread.Sleep(100);
                                            }

                                            if (bSuccess)
                                                new ErrorMsgBox("支付成功!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                            else
                                            {
                                                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, $"支付失败信息：{member.PayOrderNo} - {member.SupplierId}", null, false);

                                                // A failed scan payment also moves to a fresh "XS0"
                                                // sale number, so the retry does not reuse this one.
                                                string maxSaleNo = mysql.MaxSaleNO("XS0");
                                                this.list.SM.SaleNo = maxSaleNo;
                                                this.list.rcp.SaleNo = maxSaleNo;

                                                new ErrorMsgBox("支付失败!!\n错误描述:" + response?.errorMsg) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    var goods = new GoodsSdk();
                                    goods.receipt_id = Guid.NewGuid().ToString();
                                    // The long cast drops the fraction, so line totals adding up
                                    // to 12.9 give a cost_price of 12.
                                    goods.cost_price = (long)this.list.SaleList.Sum(s => s.xj);
                                    foreach (var item in this.list.SaleList)
                                    {
                                        //商品信息ID  商品名字  销售数量  销售价格
                                        goods.goods_detail.Add(new GoodsSdkDetail() { goods_id = "123", goods_name = "456", quantity = 1, price = 1 });
                                    }
                                    // The trade number handed to PayMoney is the sale number plus
                                    // a random suffix from 100 to 998, while orderNo keeps the
                                    // plain sale number.
                                    var r = payService.PayMoney(windowScanfCode.PayCode, this.list.SM.SaleNo + new Random().Next(100, 999), orderNo, AmtPay, iPayType, goods);  //qrtype 0信用卡    1微信  2支付宝


                                    // A null result or any non-zero Code is a failed payment.
                                    if (r == null || r.Code != 0)
                                    {
                                        // The message shows r.Message, which is blank when r is
                                        // null.
                                        new ErrorMsgBox("支付失败!!\n错误描述:" + r?.Message) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                        return;
                                    }

                                    // The out_trade_no returned by the provider is shown so the
                                    // operator can check the payment.
                                    this.ShowError("支付成功!!\n支付单号:" + r.RetOrder?.out_trade_no + "请查验!!", true);
                                }

                            }
                            else
                            {
                                // Closing the scan window ends the checkout silently, with no
                                // message and nothing charged.
                                return;
                            }

                        }


                    }

                    catch (Exception ex)
                    {

                        // This catch shows the exception text and stops the checkout without
                        // renewing the sale number.
                        new ErrorMsgBox(ex.Message) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        return;
                    }
                }
                #endregion

                ErrorHandler.Debug($"支付时间6：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");

                //播放语音
                bool mp3flag = false;
                // Sound playback is optional, and any failure is swallowed so that checkout
                // continues.
                try
                {
                    // Convert.ToBoolean accepts "true" or "false" in any case. Other text throws,
                    // is swallowed, and no sound plays.
                    string settingIsPlayMp3 = System.Configuration.ConfigurationManager.AppSettings["IsPlayMp3"];
                    if (!string.IsNullOrEmpty(settingIsPlayMp3))
                    {
                        // An empty or missing setting leaves mp3flag false.
                        mp3flag = Convert.ToBoolean(settingIsPlayMp3);
                    }
                    if (mp3flag)
                    {
                        Mp3Play();
                    }
                }
                catch (Exception ex) { System.Diagnostics.Debug.WriteLine(ex.Message); }

                ErrorHandler.Debug($"支付时间7：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");

                //钱箱
                if (GlobalSale.GetInstance().IsCashBox)
                {
                    // IsCashBox decides whether the drawer is opened, and any exception is logged
                    // without showing a message.
                    try
                    {
                        // The cash box opens before insurance settlement and the save, so it opens
                        // even if those steps fail afterwards.
                        this.OpenBox();
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "钱箱打开异常", ex, false);
                    }
                }
                ErrorHandler.Debug($"支付时间8：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                // Sales without insurance keep ybflag true and skip settlement. Each insurance
                // branch first sets it false, so only a reported success lets the save go ahead.
                bool ybflag = true;
                // jsSetlinfo is filled only by the YbPay branch on success, and printing reads it
                // after the save.
                jxc_yb_setlinfo jsSetlinfo = null;
                // Only one insurance path runs. The first needs YbType 18 with _BjYbInfo present.
                // The second needs a positive YbType, a pre-settlement result, a card or YbType 3,
                // a completed trial settlement and a YbHelper.
                if (GlobalSale.GetInstance().YbType == 18 && GlobalSale.GetInstance()._BjYbInfo != null)
                {
                    try
                    {
                        // Setting ybflag false first means an exception before the action finishes
                        // still counts as a failed settlement.
                        ybflag = false;
                        // The box runs the action and blocks in ShowDialog until the action closes
                        // it. ybflag is read only after ShowDialog returns.
                        waitingBox = new WaitingBox(() =>
                        {
                            // BjybPay returns true only when settlement succeeds, and only that
                            // value ends up in ybflag.
                            bool ybFlag = BjybPay();

                            // The action closes its own box, which lets the blocked ShowDialog
                            // call below return.
                            waitingBox.Close();

                            ybflag = ybFlag;
                        });
                        waitingBox.Owner = this.mw;
                        waitingBox.Text = ".";
                        waitingBox.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        // This catch does not return, but ybflag is still false, so the check
                        // further down stops checkout with a second message.
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "医保结算异常", ex, false);
                        new ErrorMsgBox("医保结算异常！" + Environment.NewLine + ex.Message) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                    }
                }
                else if (GlobalSale.GetInstance().YbType > 0 && this.YbYjsRst != null && (this.YbCardInfo != null || GlobalSale.GetInstance().YbType == 3) && this.IsYbTryPayed && GlobalSale.GetInstance().YbHelper != null)
                {
                    try
                    {


                        // ybflag starts false here for the same reason as in the first insurance
                        // branch.
                        ybflag = false;
                        waitingBox = new WaitingBox(() =>
                        {
                            // YbPay returns a success flag together with the settlement info, and
                            // the info is kept only when the flag is true.
                            var ybFlag = YbPay();

                            if (ybFlag.flag)
                            {
                                // The settlement info is kept only on success. Later it decides
                                // whether an insurance receipt can be printed, so the other
                                // insurance branch never prints one here.
                                jsSetlinfo = ybFlag.ret;
                            }
                            waitingBox.Close();

                            // ybflag is set after Close, so it already holds its final value when
                            // ShowDialog returns.
                            ybflag = ybFlag.flag;

                        });
                        waitingBox.Owner = this.mw;
                        waitingBox.Text = ".";
                        waitingBox.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "医保结算异常", ex, false);
                        new ErrorMsgBox("医保结算异常！" + Environment.NewLine + ex.Message) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        // Unlike the first branch, this catch returns at once, so the generic
                        // insurance failure message below is not shown as well.
                        return;
                    }
                }

                //医保结算失败
                if (!ybflag)
                {
                    // ShowError with false only informs. The sale stays unsaved and any mobile
                    // payment already taken is not cancelled here.
                    this.ShowError("医保结算异常！", false);
                    return;
                }

                ErrorHandler.Debug($"支付时间9：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");

                // 处方采集: with IsUpLoadRcp the prescription and ID-card pictures are taken before the sale is saved.
                RcpUploadContext rcpContext = new RcpUploadContext { owner = this };
                if (GlobalSale.GetInstance().IsUpLoadRcp)
                {
                    // InvokeOnGrid collects the prescription pictures. If rcpUpLoadInfo is still
                    // null afterwards, checkout stops before the save.
                    rcpContext.InvokeOnGrid();
                    if (rcpContext.rcpUpLoadInfo == null) return;
                }
                // The same rcpUpLoadInfo goes to GetSaleMain whether or not pictures were
                // collected.
                RcpUpLoadInfo rcpUpLoadInfo = rcpContext.rcpUpLoadInfo;

                // RevAmt receives the gross tender, so change handed back is included, for example
                // 60 when Payment is 50.
                this.list.SM.RevAmt = YSAmt;
                // All statements go into one list and run in a single ExecCheckOut call. An empty
                // return means the whole sale was stored; any text is the error shown to the
                // operator.
                List<SqlPara> sqlStr = new List<SqlPara>();
                try
                {
                    // The main record statement comes first in the batch, ahead of images, member
                    // updates, lines and payments.
                    sqlStr.Add(mysql.GetSaleMain(this.list, rcpUpLoadInfo, IsVirtualSale));
                    if (GlobalSale.GetInstance().IsUpLoadRcp)
                    {
                        // Image rows are tied to the sale number, which is final at this point
                        // because any renumbering happened in the earlier returns.
                        sqlStr.AddRange(mysql.GetImgFiles(rcpUpLoadInfo, this.list.SM.SaleNo));
                        // The ID card details are copied onto the sale so that printing and the
                        // upload can use them.
                        this.list.IDCardInfo = rcpUpLoadInfo.IDCardInfo;
                    }
                    // Local member balance and points are written in the same batch. Shared
                    // members are updated only after a successful save through
                    // UpdateMemMonAndIntegral.
                    if (!GlobalSale.GetInstance().IsMemberShared && !IsVirtualSale)
                    {
                        // GetUpdateMember returns null when there is nothing to write, and then
                        // nothing is added.
                        SqlPara sqlUpMember = mysql.GetUpdateMember(this.list);
                        if (sqlUpMember != null)
                        {
                            sqlStr.Add(sqlUpMember);
                        }
                    }

                    // The sale lines are always added, and IsVirtualSale is passed along to the
                    // builder.
                    sqlStr.AddRange(mysql.GetSaleList(this.list, IsVirtualSale));
                    ErrorHandler.Debug($"支付时间10：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                    #region 入库与之前不一样
                    // Safe-code rows are added only when the feature is on and at least one line
                    // carries codes.
                    if (GlobalSale.GetInstance().EnableSafeCode && this.list.SaleList.Any(s => s.SafeCodes?.Count > 0))
                    {
                        sqlStr.AddRange(mysql.GetSafeCodeSql(this.list.SaleList.Where(s => s.SafeCodes != null).ToList(), this.list.SM.SaleNo));
                    }
                    #endregion
                    ErrorHandler.Debug($"支付时间11：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                    if (PayDict != null && PayDict.Count > 0)
                    {
                        // In dictionary mode the payment rows come from the dictionary and the
                        // change. The raw amounts are kept and no cash correction applies here.
                        sqlStr.AddRange(mysql.GetSalePay(this.list.SM, PayDict, AmtChange, IsVirtualSale));


                        // Coupon rows are saved only when a YHQ entry was paid and coupon details
                        // exist.
                        KeyValuePair<JXC_B_Cambist, decimal> coupPay = PayDict.FirstOrDefault(d=>d.Key.Code.Equals("YHQ"));

                        // Coupon rows need both collected coupon details and a YHQ entry in the
                        // dictionary.
                        if (favourableInfoCollection != null && favourableInfoCollection.Count > 0
                            && coupPay.Key != null)
                        {
                            List<SqlPara> sqlCouponList = mysql.SaveCoupon(this.list, favourableInfoCollection);
                            if (sqlCouponList != null && sqlCouponList.Count > 0)
                            {
                                sqlStr.AddRange(sqlCouponList);
                            }
                        }


                    }
                    else
                    {
                        // In button mode the payment rows use the slot amounts after the cash
                        // correction, so the cash slot holds the net amount kept.
                        sqlStr.AddRange(mysql.GetSalePay(this.list.SM, paytype1, REVAmt, paytype2, POBalance, paytype3, Remainder, IsVirtualSale));

                        // This path compares YHQ ignoring case; the dictionary path compares it
                        // exactly.
                        if (paytype1.Equals("YHQ", StringComparison.OrdinalIgnoreCase) || paytype2.Equals("YHQ", StringComparison.OrdinalIgnoreCase) || paytype3.Equals("YHQ", StringComparison.OrdinalIgnoreCase))
                        {
                            // This path saves coupons whenever any slot code is YHQ and does not
                            // check favourableInfoCollection beforehand.
                            List<SqlPara> sqlCouponList = mysql.SaveCoupon(this.list, favourableInfoCollection);
                            if (sqlCouponList != null && sqlCouponList.Count > 0)
                            {
                                sqlStr.AddRange(sqlCouponList);
                            }
                        }
                    }
                    ErrorHandler.Debug($"支付时间12：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                    //操作卖赠商品出库
                    if (!IsVirtualSale)
                    {
                        // Gift-sale lines and the GetRCP statements are added only for real sales.
                        sqlStr.AddRange(mysql.GetGiftSaleList(this.list));
                        List<SqlPara> _sqlList = new List<SqlPara>();
                        _sqlList = mysql.GetRCP(this.list);
                        if (_sqlList.Count > 0)
                        {
                            sqlStr.AddRange(_sqlList);
                        }
                    }
                    #region 入库与之前不一样
                    // The sale lines are handed to ExecCheckOut along with the statements. When
                    // CanNgtvStk is on, an empty list is passed instead.
                    var com = this.list.SaleList;
                    if (GlobalSale.GetInstance().CanNgtvStk)
                    {
                        com = new List<SaleBatchNo>();
                    }
                    // The coin-bag deposit adds a statement that stores the change to the member
                    // only when a member is chosen. Otherwise the operator is told that it will
                    // not happen.
                    if (GlobalSale.GetInstance().IsUseCoinBag && AmtChange > 0)
                    {
                        if (this.list.SM.MemberID > 0)
                        {
                            sqlStr.AddRange(mysql.GetSaleCoinBag(this.list.SM, AmtChange));
                            // This message appears before ExecCheckOut runs, so it is shown even
                            // if the save then fails.
                            new ErrorMsgBox($"已将找零金额：{AmtChange}元存入会员[{this.list.SM.MemberName}]的储值卡!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        }
                        else
                        {
                            new ErrorMsgBox("当前没有选择会员，【找零寄存】功能将不会生效！") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        }
                    }
                    #endregion
                    ErrorHandler.Debug($"支付时间13：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                    // Only YbType values above 1000 add the GetGhSql statement to the batch.
                    if (GlobalSale.GetInstance().YbType > 1000)
                    {
                        var ghSql = mysql.GetGhSql(this.list);
                        sqlStr.Add(ghSql);

                    }
                    // ExecCheckOut receives the statements together with com, which is either the
                    // sale lines or an empty list when CanNgtvStk is on.
                    var mes = mysql.ExecCheckOut(sqlStr, com);
                    ErrorHandler.Debug($"支付时间14：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                    // Everything inside this branch runs only after the whole batch has been
                    // stored.
                    if (string.IsNullOrEmpty(mes))
                    {
                        //临时处理
                        if (this.list.SM._Member != null && GlobalSale.GetInstance().IsMemberShared)
                        {
                            // czkMoney stays 0 without a CZK entry, and then only the points
                            // change is sent.
                            decimal czkMoney = 0;
                            KeyValuePair<JXC_B_Cambist, decimal> czkPay = PayDict.FirstOrDefault(d => d.Key.Code == "CZK");
                            if (czkPay.Key != null)
                            {
                                // The stored-value amount is passed as a negative change, for
                                // example CZK 30 becomes -30.
                                czkMoney = 0 - czkPay.Value;
                            }
                            // The shared-member update runs after the save and is not part of the
                            // batch, so its outcome does not affect the stored sale.
                            mysql.UpdateMemMonAndIntegral(this.list.SM._Member, czkMoney, this.list.SM.Integral, "充值卡消费", this.list.SM.SaleNo);
                        }


                        // Coupons offered after the sale are looked up by the amount due, not by
                        // the tender.
                        var coupon = mysql.GetCouponByAmt(this.list.SM.Payment);

                        if (coupon != null && coupon.Count > 0)
                        {
                            if (new WinCoupon(coupon, this.list.SM) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog() == true)
                            {

                            }
                        }

                        // Printing is optional, and any print error is logged without undoing the
                        // sale.
                        if (IsPrtBill.IsChecked == true)
                        {
                            try
                            {
                               
                                // The insurance receipt needs a completed settlement and the kept
                                // settlement info. Otherwise the normal sale or prescription
                                // receipt prints.
                                if (GlobalSale.GetInstance().IsSaleUseYbPrint && this.IsYbPayed && jsSetlinfo != null &&
                                    (GlobalSale.GetInstance().YbType == 4 || GlobalSale.GetInstance().YbType == 8 || GlobalSale.GetInstance().YbType == 13 || GlobalSale.GetInstance().YbType == 17))
                                {
                                    try
                                    {
                                        // These locals are shared by the switch cases below, and
                                        // each case assigns the ones it uses.
                                        EvsaTra.Elralor.YiBao.Std.Entity.jxc_yb_setlinfo setlinfo;
                                        Print.PrintBill print;
                                        YbResponse<object> yblinfo;
                                        EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse._s3601Response tmp;
                                        Print.PrintBill print2;
                                        // Only YbType 4, 8, 13 and 17 pass the condition above, so
                                        // one of the first four cases runs.
                                        switch (GlobalSale.GetInstance().YbType)
                                        {
                                            case 4:
                                                // Case 4 reads the settlement from a new MySQL
                                                // instance, while the other cases use the mysql
                                                // field of the page.
                                                setlinfo = new MySQL().GetSetlinfo(list.SM.SaleNo);
                                                print = new Print.PrintBill();
                                                setlinfo.JsonContent = GlobalSale.GetInstance().CorpInfo.CorpName;
                                                setlinfo.Param9 = GlobalSale.GetInstance().YbOrgCode;
                                                setlinfo.Param10 = GlobalSale.GetInstance().YbOrgName;
                                                setlinfo.Param41 = GlobalSale.LoginInfo.UserName;
                                                print.printStdYbBill(false, setlinfo, this.mw);
                                                break;
                                            case 8:
                                                // Case 8 fetches the settlement document from
                                                // YbHelper using the kept jsSetlinfo values instead
                                                // of reading the database.
                                                yblinfo = GlobalSale.GetInstance().YbHelper?.GetYbSetlinfo(jsSetlinfo.PsnNo, jsSetlinfo.Param1, jsSetlinfo.Param2, jsSetlinfo.Param16);
                                                if (yblinfo?.errorCode != EvsaTra.Elralor.YiBao.Std.YbReturnCode.OK.ToSafeInt())
                                                {
                                                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, $"{yblinfo?.errorMsg}", null, false);
                                                    // This failure message uses a plain MessageBox and
                                                    // has no owner window.
                                                    MessageBox.Show($"获取医保结算单失败：{yblinfo?.errorCode}-{yblinfo?.errorMsg}");
                                                }
                                                // When the lookup reports an error, the code still
                                                // tries the cast. A missing or different result type
                                                // leaves tmp null and nothing prints.
                                                tmp = yblinfo.rows as EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse._s3601Response;
                                                if (tmp != null)
                                                {
                                                    print2 = new Print.PrintBill();
                                                    print2.printSiChuanYbBill(tmp, this.mw);
                                                }
                                                break;
                                            case 13:
                                                setlinfo = this.mysql.GetSetlinfo(list.SM.SaleNo);
                                                print = new Print.PrintBill();
                                                setlinfo.JsonContent = GlobalSale.GetInstance().YbOrgName;
                                                setlinfo.Param41 = GlobalSale.LoginInfo.UserName;
                                                setlinfo.Param44 = this.mysql.GetYbAreaName(setlinfo.Param43);
                                                print.printStdYbBill(false, setlinfo, this.mw);
                                                break;
                                            case 17:
                                                setlinfo = this.mysql.GetSetlinfo(list.SM.SaleNo);
                                                print = new Print.PrintBill();
                                                setlinfo.JsonContent = GlobalSale.GetInstance().YbOrgName;
                                                setlinfo.Param41 = GlobalSale.LoginInfo.UserName;
                                                setlinfo.Param44 = this.mysql.GetYbAreaName(setlinfo.Param43);
                                                setlinfo.Param46 = GlobalSale.GetInstance().YbDoctName;
                                                print.printStdYbBill(false, setlinfo, this.mw);
                                                break;
                                            default:
                                                EvsaTra.Elralor.YiBao.Std.Entity.jxc_yb_setlinfo model = this.mysql.GetSetlinfo(list.SM.SaleNo);
                                                Print.PrintBill printBill = new Print.PrintBill();
                                                model.JsonContent = GlobalSale.GetInstance().YbOrgName;
                                                model.Param41 = GlobalSale.LoginInfo.UserName;
                                                model.Param44 = this.mysql.GetYbAreaName(model.Param43);
                                                printBill.printStdYbBill(false, model, this.mw);
                                                break;
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        // Insurance print errors are logged, with the final flag
                                        // set to true, and do not stop the rest of the checkout.
                                        ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, $"医保打印异常", ex, true);
                                    }

                                }
                                else
                                {
                                    // Shared members are adjusted only in memory here, because
                                    // their stored update went through UpdateMemMonAndIntegral
                                    // after the save.
                                    if (this.list.SM.MemberID > 0 && this.list.SM._Member != null && GlobalSale.GetInstance().IsMemberShared)
                                    {
                                        // The in-memory member is adjusted before printing so the
                                        // receipt shows the balance and points after this sale.
                                        // This happens only for shared members.
                                        this.list.SM._Member.TotalIntegral += this.list.SM.Integral;
                                        this.list.SM._Member.CurrIntegral += this.list.SM.Integral;
                                        // Without a CZK entry the default pair has a Value of 0,
                                        // so the balance stays unchanged.
                                        this.list.SM._Member.MonBalance -= PayDict.FirstOrDefault(d => d.Key.Code == "CZK").Value;
                                    }

                                    Print.PrintBill prt = new Print.PrintBill();

                                    // IsUpLoadRcpPrint chooses the prescription receipt over the
                                    // normal sale receipt.
                                    if (GlobalSale.GetInstance().IsUpLoadRcpPrint)
                                    {
                                        prt.printRcpBill(false, this.list, this.mw);
                                    }
                                    else
                                    {
                                        // The last argument turns on a print preview when
                                        // IsPrtPreview is checked.
                                        prt.printSaleBill(false, this.list, this.mw, IsPrtPreview.IsChecked == true);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "打印异常", ex, true);
                            }
                        }

                        ErrorHandler.Debug($"支付时间15：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                        // An SMS needs a member with a phone number and IsSaleSendSms switched on.
                        if (this.list.SM.MemberID > 0 && !string.IsNullOrEmpty(this.list.SM.MemberTel) && GlobalSale.GetInstance().IsSaleSendSms)
                        {
                            // The shop's mobile number is tried first, then LinkTel.
                            string PcyTel = GlobalSale.GetInstance().CorpInfo.Mobile;
                            // The shop mobile is used first, then LinkTel. The phone suffix is
                            // added only when one of them is present.
                            if (string.IsNullOrWhiteSpace(PcyTel))
                            {
                                PcyTel = GlobalSale.GetInstance().CorpInfo.LinkTel;
                            }
                            if (!string.IsNullOrWhiteSpace(PcyTel))
                            {
                                PcyTel = $"，电话：{PcyTel}";
                            }

                            // The member is read from the server for shared members and from the
                            // local database otherwise.
                            JXC_B_Member member;
                            if (GlobalSale.GetInstance().IsMemberShared) //在线会员
                            {
                                member = mysql.GetMemberByServer(this.list.SM.MemberID);
                            }
                            else
                            {
                                member = mysql.GetMemberBYId(this.list.SM.MemberID);
                            }

                            decimal CzkAmt = 0;
                            // CzkAmt is the stored-value amount used in this sale, or 0 without a
                            // CZK entry.
                            KeyValuePair<JXC_B_Cambist, decimal> czkPay = PayDict.FirstOrDefault(d => d.Key.Code == "CZK");
                            if (czkPay.Key != null)
                                CzkAmt = czkPay.Value;

                            // The balance shown is the balance before the sale minus the
                            // stored-value amount used, for example 100 - 30 = 70.00.
                            string smsContent = $"尊敬的会员{this.list.SM.MemberName}，您于{DateTime.Now.ToString("MM月dd日 HH:mm")} 消费：{this.list.SM.RevAmt.ToString("N2")}元，卡内余额：{((this.list.SM?.MonBalance ?? 0) - CzkAmt).ToString("N2")}元，新增积分：{this.list.SM.Integral.ToString("N2")}，总积分：{(this.list.SM._Member?.TotalIntegral ?? 0).ToString("N2")}{PcyTel}";
                            // The SMS is only sent when a signer is configured. Without one, the
                            // text is built but nothing is sent.
                            if (!string.IsNullOrWhiteSpace(GlobalSale.GetInstance().SmsSigner))
                            {
                                // The signer is wrapped in 【】 brackets and appended to the message
                                // text.
                                smsContent += $"【{GlobalSale.GetInstance().SmsSigner}】";
                                // MobileNo is the member phone with a trailing comma, and TotalNum
                                // is 1 because there is one recipient.
                                var info = new SmsInfo()
                                {
                                    PharmacyId = GlobalSale.GetInstance().CorpInfo.CorpCode,
                                    MobileNo = this.list.SM.MemberTel + ",",
                                    SmsContent = smsContent,
                                    OperateID = GlobalSale.LoginInfo.ID?.ToString(),
                                    OperateName = GlobalSale.LoginInfo.UserName,
                                    TotalNum = 1,
                                };

                                // SendSMS posts to the configured SMSUrl. On failure, br may carry
                                // the server's message, and a null br means the call itself
                                // failed.
                                var sms = ApiServer.SendSMS(info, GlobalSale.GetInstance().ServerCorpConfig.SMSUrl, out BackResult br);
                                if (sms)
                                {
                                    new ErrorMsgBox("会员短信发送成功!!") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                }
                                else
                                {
                                    if (br != null)
                                    {
                                        new ErrorMsgBox("会员短信发送失败，错误信息：" + br.Msg) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                    }
                                    else
                                    {
                                        new ErrorMsgBox("会员短信发送失败，接口访问失败！") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                    }
                                }
                            }
                        }

                        // The notice needs a member phone and IsSaleSendWxNotice, and it is
                        // independent of the SMS setting.
                        if (this.list.SM.MemberID > 0 && !string.IsNullOrEmpty(this.list.SM.MemberTel) && GlobalSale.GetInstance().IsSaleSendWxNotice)
                        {
                            // The member is always read locally here, even when members are
                            // shared.
                            JXC_B_Member member = mysql.GetMemberBYId(this.list.SM.MemberID);
                            var param = new BaseClass.Entity.OaWxNoticeSendParam()
                            {
                                MemberName = member?.Name,
                                CorpCode = GlobalSale.GetInstance().CorpInfo.CorpCode,
                                IntegralChange = this.list.SM.Integral,
                                IntegralTotal = member?.TotalIntegral ?? 0,
                                MemberCard = member?.CardNo,
                                Mobile = this.list.SM.MemberTel,
                                TotalAmt = this.list.SM.RevAmt,
                                TrdTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                Remark = ""
                            };

                            // A failed notice only shows a message, and the stored sale is
                            // unaffected.
                            var flagSend = OaApiServer.SendNotice(param, out ResponseBack oaWxRstBack);

                            if (!flagSend)
                            {

                                if (oaWxRstBack != null)
                                {
                                    new ErrorMsgBox("会员积分变化微信通知发送失败，错误信息：" + oaWxRstBack.Msg) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                }
                                else
                                {
                                    new ErrorMsgBox("会员积分变化微信通知发送失败，接口访问失败！") { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                }
                            }


                        }

                        #region  多线程上传RCP
                        ErrorHandler.Debug($"支付时间16：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                        try
                        {
                            // A new worker is created on each checkout, so IsBusy is false and the
                            // upload always starts.
                            BackgroundWorker BackUpload = new BackgroundWorker();
                            // The worker runs BackUpload_DoWork in the background, so checkout
                            // continues without waiting for the upload.
                            BackUpload.WorkerReportsProgress = true;
                            BackUpload.WorkerSupportsCancellation = true;
                            BackUpload.DoWork += new DoWorkEventHandler(this.BackUpload_DoWork);
                            if (!BackUpload.IsBusy)
                            {
                                BackUpload.RunWorkerAsync();
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
                        }
                        #endregion

                        //清除卖赠
                        ErrorHandler.Debug($"支付时间17：{DateTime.Now.ToString("HH:mm:ss:ffff")} 支付单号：{this.list?.SM?.SaleNo} 金额{AmtPay}");
                        // The sale window is reset before the page is hidden, either the
                        // virtual-sale window or the main window.
                        if (IsVirtualSale)
                            this.WVS.ReInit(false);
                        else
                            this.mw.ReInit(false);
                        // Both the page and its mask are hidden, which returns the operator to the
                        // sale window.
                        this.Visibility = Visibility.Hidden;
                        this.msk.Visibility = Visibility.Hidden;

                        try
                        {
                            // UpBmob receives the slot codes and amounts after the cash
                            // correction, and its errors only reach debug output.
                            this.UpBmob(paytype1, REVAmt, paytype2, POBalance, paytype3, Remainder);
                        }
                        catch (Exception ex) { System.Diagnostics.Debug.WriteLine(ex.Message); }

                        //返显
                        try
                        {
                            // Up to three payment entries are shown. In the button-selection mode
                            // the dictionary is empty, so names stay blank and amounts 0.
                            List<JXC_B_Cambist> keys = new List<JXC_B_Cambist>(PayDict.Keys);
                            // The entries are read in dictionary order, and the second argument
                            // tells whether there was more than one.
                            int count = keys.Count;
                            if (IsVirtualSale)
                                this.WVS.GetCheckOutRelust(this.list, count > 1, count > 0 ? keys[0].Name : "", count > 0 ? PayDict[keys[0]] : 0, count > 1 ? keys[1].Name : "", count > 1 ? PayDict[keys[1]] : 0, count > 2 ? keys[2].Name : "", count > 2 ? PayDict[keys[2]] : 0, AmtChange);
                            else
                                this.mw.GetCheckOutRelust(this.list, count > 1, count > 0 ? keys[0].Name : "", count > 0 ? PayDict[keys[0]] : 0, count > 1 ? keys[1].Name : "", count > 1 ? PayDict[keys[1]] : 0, count > 2 ? keys[2].Name : "", count > 2 ? PayDict[keys[2]] : 0, AmtChange);

                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "返显销售信息", ex, false);
                        }

                        // The true result is reported only after the save, printing, notices and
                        // reset have all run.
                        this.checkOutResultAction.Invoke(true);
                    }
                    else
                    {
                        //医保撤销

                        if (GlobalSale.GetInstance().YbType == 18)
                        {
                            // The save failed, so the insurance settlement is undone and does not
                            // stand without a stored sale. A failed undo is only logged.
                            var rsrtedv = EvsaTra.Elralor.YiBao.Bjyb.YbHelper.Instance.RetTradeSaleOdedrInfo((m) => { ; }, this.YbBjYjsRst.Param1, null);

                            // A failed undo is logged with the error text taken from the response
                            // state.
                            if (!rsrtedv.state.success)
                            {
                                ErrorHandler.Error($"北京医保撤销{rsrtedv.state.error.info}");

                            }
                        }
                        else
                        {
                            // Other insurance types are reversed through YbSaleRtn, but only when
                            // IsYbPayed shows that a settlement took place.
                            if (this.IsYbPayed)
                                GlobalSale.GetInstance().YbHelper?.YbSaleRtn(this.list.SM.SaleNo);
                        }

                        // The failure is reported to the result callback before the payment cancel
                        // and the error message.
                        this.checkOutResultAction.Invoke(false);
                        if (bFlag && !string.IsNullOrWhiteSpace(this.list.SM.PayNo))
                        {
                            // The cancel uses a fresh number from MaxSaleNO("TR") together with
                            // the kept PayNo and the sale number.
                            var res_pay = ApiPayServer.TLPayCancel(AmtPay, mysql.MaxSaleNO("TR"), this.list.SM.PayNo, this.list.SM.SaleNo, out ResponseModel<CancelResponse> responseModel);
                        }
                        // mes carries the error text returned by ExecCheckOut.
                        new ErrorMsgBox(mes) { Owner = this.mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        return;


                    }
                }
                catch (Exception ex)
                {
                    //医保撤销
                    if (GlobalSale.GetInstance().YbType == 18)
                    {
                        // In this catch the undo for type 18 also requires IsYbPayed, unlike the
                        // save-failure branch above.
                        if (this.IsYbPayed)
                        {
                            var rsrtedv = EvsaTra.Elralor.YiBao.Bjyb.YbHelper.Instance.RetTradeSaleOdedrInfo((m) => { ; }, this.YbBjYjsRst.Param1, null);

                            if (!rsrtedv.state.success)
                            {
                                ErrorHandler.Error($"北京医保撤销{rsrtedv.state.error.info}");
                            }
                        }

                    }
                    else
                    {
                        if (this.IsYbPayed)
                            GlobalSale.GetInstance().YbHelper?.YbSaleRtn(this.list.SM.SaleNo);
                    }

                    // After an exception, the insurance settlement is reversed and a scan payment
                    // that kept its PayNo is cancelled under a new "TR" number. The outcome of the
                    // cancel is not checked.
                    if (bFlag && !string.IsNullOrWhiteSpace(this.list.SM.PayNo))
                    {
                        var res_pay = ApiPayServer.TLPayCancel(AmtPay, mysql.MaxSaleNO("TR"), this.list.SM.PayNo, this.list.SM.SaleNo, out ResponseModel<CancelResponse> responseModel);
                    }
                    // The exception is only logged. The operator sees no message, and the result
                    // callback is not called on this path.
                    ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
                    return;
                }
                #endregion

                #region 处理协同单
                // This is reached only after the save above succeeded, because both failure
                // branches above return.
                if (MainWindow.rcpHisDetails != null)
                {
                    // RcpAuditByRcpGuid is called with the prescription's Guid and the value 90.
                    var result = Evsatra.Frm.AppSale.BaseClass.ApiServer.RcpAuditByRcpGuid(MainWindow.rcpHisDetails.Guid, 90, out ResponseModel<bool> response);
                    // The linked prescription is cleared only when the audit call succeeds, so a
                    // failed call leaves it for the next checkout.
                    if (result && response != null && response.errorCode == "00")
                    {
                        MainWindow.rcpHisDetails = null;
                        MainWindow.remoteRcpModel = null;
                    }
                }
                #endregion

                if (MainWindow.outOrderList != null)
                {
                    // The linked order is cleared only when the status update succeeds.
                    var flag = mysql.SetOutOrderMainStatus(MainWindow.outOrderList.MainId.Value, 20);
                    // SetOutOrderMainStatus is called with the order's MainId and the status 20,
                    // and its boolean result decides whether the link is cleared.
                    if (flag)
                    {
                        MainWindow.outOrderList = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unexpected errors are only logged; the operator sees no message here.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            finally
            {
                // This runs on every exit, including early returns, and closes a waiting box still
                // open from the insurance step through the dispatcher.
                this.Dispatcher.Invoke(new Action(() => { this.waitingBox?.Close(); }));
            }



        }
    }
}
