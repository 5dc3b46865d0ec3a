/*
 * Handles the member recharge panel of the sales window, plus keypad and paste input for its
 * amount boxes and the double-click editor for a sale row. MemberRecharge reads the amounts for
 * the chosen mode and asks the cashier to confirm. For Alipay or WeChat with online payment on, it
 * takes a scanned code and charges it through one of three payment routes. Only after the charge
 * succeeds does it post the balance, locally or on the server. It then may send an SMS or print,
 * clears the panel and reloads the member. The isNumberic overloads check each keypad press, typed
 * character or paste so the amount boxes keep a parseable decimal with at most two fraction
 * digits.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Newtonsoft.Json;
using EvsaTra.Frm.Utility;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.Print;

namespace Evsatra.Frm.AppSale
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// 会员充值
        /// </summary>
        private void MemberRecharge()
        {
            // Every exception here, including one from a payment or a reload, reaches the outer
            // catch, except those that the online-payment block catches and shows itself.
            try
            {
                // In points mode AddMoney is the cash value of the exchange and IntegralMoney is
                // the number of points spent. In money mode AddMoney and GiveMoney are the paid
                // and bonus amounts. Values that are not set stay zero and are posted as zero.
                decimal AddMoney = 0;
                decimal GiveMoney = 0;    //赠送金额 
                decimal IntegralMoney = 0;//赠送积分                
                // Points mode swaps the meaning of the boxes. txt_IntegralMoney holds the exchange
                // amount and txt_GiveMoney holds the point count. GiveMoney stays zero in this
                // mode.
                if (rbMemIntegral.IsChecked == true)
                {
                    // The limit is checked before parsing. Text that Convert.ToDecimal cannot read
                    // throws to the outer catch, which logs and shows it.
                    if (txt_GiveMoney.Text.ToSafeDecimal() > labCurrIntegral.Content.ToSafeDecimal())
                    {
                        ShowError("输入积分不能超过剩余积分!");
                        return;
                    }
                    if (!string.IsNullOrEmpty(txt_IntegralMoney.Text.TrimEnd()))
                    {
                        AddMoney = Convert.ToDecimal(txt_IntegralMoney.Text.TrimEnd());
                    }             
                    if (!string.IsNullOrEmpty(txt_GiveMoney.Text.TrimEnd()))
                    {
                        IntegralMoney = Convert.ToDecimal(txt_GiveMoney.Text.TrimEnd());
                    }                
                }
                else
                {
                    if (!string.IsNullOrEmpty(txt_AddMoney.Text.TrimEnd()))
                    {
                        AddMoney = Convert.ToDecimal(txt_AddMoney.Text.TrimEnd());
                    }                    
                    if (!string.IsNullOrEmpty(txt_GiveMoney.Text.TrimEnd()))
                    {
                        GiveMoney = Convert.ToDecimal(txt_GiveMoney.Text.TrimEnd());
                    }                    
                }                                
                // The checked radio button's label, such as cash, UnionPay, Alipay, WeChat,
                // medical card or points, decides the confirmation wording, whether online payment
                // runs and which code the remark gets.
                string rechargeType = GetRechargeType();

                // The member loaded into the panel travels in labCardNo.Tag. With no member
                // loaded, the method ends with no message.
                JXC_B_Member member = (JXC_B_Member)labCardNo.Tag;
                if (member != null)
                {
                    string strMsg = string.Empty;
                    if (rbMemIntegral.IsChecked == true)
                    {
                        strMsg = string.Format("确认为会员[{0}] " + rechargeType + " 兑换积分数量为{1}\n兑换金额 ￥{2}元吗?", labCardName.Text, IntegralMoney.ToString(), AddMoney.ToString());
                    }
                    else
                    {
                        strMsg = string.Format("确认为会员[{0}] " + rechargeType + " 充值 ￥{1}元\n赠送 ￥{2}元吗?", labCardName.Text, AddMoney.ToString(), GiveMoney.ToString());
                    }                    
                    // ShowError with true acts as a yes/no prompt here. Nothing is charged or
                    // posted unless the cashier confirms.
                    if (ShowError(strMsg, true))
                    {
                        // book_id is the card number, an underscore and the current Unix time in
                        // milliseconds rounded to the nearest integer. For card "A01" and 1234.6
                        // ms, adding 0.5 gives 1235.1 and the cast gives "A01_1235".
                        string book_id = member.CardNo.TrimEnd() + "_" + (long)((DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds + 0.5);
                        // Random.Next(100, 999) yields 100 to 998, so trade_no always ends with
                        // three extra digits. This same trade_no goes to the payment route and to
                        // the balance posting, which links the two records.
                        string trade_no = book_id + new Random().Next(100, 999).ToString();                        
                        // Online collection only applies to Alipay and WeChat. Other types, or
                        // this switch turned off, go straight to posting the balance with no
                        // payment step.
                        if (GlobalSale.GetInstance().IsUseZfbWx)
                        {
                            try
                            {
                                if (rechargeType.TrimEnd().Equals("支付宝") || rechargeType.TrimEnd().Equals("微信"))
                                {
                                    // If PayHelper.Instance is null, the whole recharge stops
                                    // before the scan dialog, whichever payment route is
                                    // configured.
                                    var api = PayHelper.Instance;
                                    if (api == null)
                                    {
                                        ShowError("支付信息不完整不能进行网络支付", true);
                                        return;
                                    }
                                    string title = string.Format("会员[{0}] " + rechargeType + " 充值 ￥{1}元；赠送 ￥{2}元", labCardName.Text, AddMoney.ToString(), GiveMoney.ToString());                                    
                                    // The amount is sent in cents. For example, 12.34 becomes
                                    // 1234. Convert.ToInt32 rounds half to even, so 12.345 becomes
                                    // 1234.
                                    int money = Convert.ToInt32(AddMoney * 100);

                                    // paytype is 1 for WeChat and 2 otherwise. Only the PayHelper
                                    // route at the end uses it.
                                    int paytype = rechargeType.Equals("微信") ? 1 : 2;
                                    WindowScanfCode ww = new WindowScanfCode();
                                    // The scan dialog returns the customer's payment code in
                                    // PayCode. If the cashier cancels it, the method returns
                                    // without posting anything.
                                    if (ww.ShowDialog() == true)
                                    {
                                        // A non-zero JoinPayType selects the TL scan-pay route.
                                        // Otherwise SettlementType 2 selects the settlement API,
                                        // and any other value uses PayHelper.
                                        if (GlobalSale.GetInstance().ServerCorpConfig.JoinPayType != 0)
                                        {
                                            try
                                            {
                                                string ErrStr = "";
                                                // Some code prefixes conflict with the chosen type,
                                                // as the prompt text says. Each one asks the cashier
                                                // to continue or stop, and "否" ends the recharge
                                                // with nothing charged or posted.
                                                if ((ww.PayCode.StartsWith("10") || ww.PayCode.StartsWith("11") || ww.PayCode.StartsWith("12") || ww.PayCode.StartsWith("13") || ww.PayCode.StartsWith("14") || ww.PayCode.StartsWith("15")) && rechargeType.TrimEnd().Equals("支付宝"))
                                                {
                                                    if (new ErrorMsgBox("支付提醒", "顾客使用微信支付，但当前并未选择微信记账，是否继续？", "是", "否") { Owner = this, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog() != true)
                                                        return;
                                                }
                                                else if (ww.PayCode.StartsWith("28") && rechargeType.TrimEnd().Equals("微信"))
                                                {
                                                    if (new ErrorMsgBox("支付提醒", "顾客使用支付宝支付，但当前并未选择支付宝记账，是否继续？", "是", "否") { Owner = this, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog() != true)
                                                        return;

                                                }
                                                else if (ww.PayCode.StartsWith("31"))
                                                {
                                                    if (new ErrorMsgBox("支付提醒", "顾客选用的支付方式与您当前选择记账方式不匹配，是否继续？", "是", "否") { Owner = this, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog() != true)
                                                        return;
                                                }
                                                ResponseModel<BaseClass.Pay.TLPay.ScanqrpayResponse> rmodel;
                                                // The boolean result of TLScanPay is not checked.
                                                // The query below always runs, using the trxid from
                                                // its response, which is null if there was no
                                                // response.
                                                bool rt = ApiPayServer.TLScanPay(money, trade_no, title, ww.PayCode, out rmodel);

                                                DateTime dt = DateTime.Now;
                                                var  Trxid = rmodel?.rows?.trxid;
                                                ResponseModel<BaseClass.Pay.TLPay.QeuryResponse> rmodel2;
                                                // The status query is what decides success. Only
                                                // trxstatus "0000" counts as paid.
                                                bool rt2 = ApiPayServer.TLPayQuery(trade_no, Trxid, out rmodel2);
                                                if (rt2)
                                                {
                                                    // Polling continues while the status is neither
                                                    // "0000" nor a code of 4000 or more. It queries once
                                                    // a second, and after 120 seconds the loop gives up
                                                    // and leaves the last status in rmodel2.
                                                    while (rmodel2?.rows != null && rmodel2.rows.trxstatus != "0000" && rmodel2.rows.trxstatus.ToSafeInt() < 4000)
                                                    {
                                                        if ((DateTime.Now - dt).TotalSeconds > 120)
                                                            break;
                                                        Thread.Sleep(1000);
                                                        rt2 = ApiPayServer.TLPayQuery(trade_no, Trxid, out rmodel2);
                                                    }
                                                }
                                                // A failed query, a timeout or a final status other
                                                // than "0000" all count as a failure, and the
                                                // balance is not posted.
                                                if (!rt2 || rmodel2?.rows?.trxstatus != "0000")
                                                {
                                                    Trxid = "";
                                                    // The error text prefers the scan response's
                                                    // errorMsg, unless that is blank or equals "成功", the
                                                    // success text. Otherwise it uses the query's
                                                    // errmsg.
                                                    if (!string.IsNullOrWhiteSpace(rmodel?.errorMsg) && rmodel?.errorMsg != "成功") ErrStr = rmodel?.errorMsg;
                                                    else ErrStr = rmodel2?.rows?.errmsg;

                                                    // The last query response is logged as JSON before
                                                    // the cashier sees the failure.
                                                    ErrorHandler.Error("支付失败:" + JsonConvert.SerializeObject(rmodel2), null, false);
                                                    new ErrorMsgBox("支付失败!!\n错误描述:" + ErrStr).ShowDialog();
                                                    return;
                                                }
                                                else new ErrorMsgBox("支付成功!!").ShowDialog();
                                            }
                                            catch (Exception EX)
                                            {
                                                ErrorHandler.Error(EX.Message, EX, false);
                                                new ErrorMsgBox(EX.Message).ShowDialog();
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            if (GlobalSale.GetInstance().SettlementType == 2)
                                            {
                                                // This route takes its sub-merchant id from pay
                                                // setting 0 and sends the amount in cents with a
                                                // yyyyMMddHHmmss timestamp.
                                                var config = my.GetPaySetting(0);
                                                SettlementMode modelan = new SettlementMode();
                                                modelan.app = config.out_sub_mch_id;
                                                // This route sends trade_no as its out-trade number,
                                                // the same number used when posting the balance.
                                                modelan.outTradeNo = trade_no;

                                                modelan.barcode = ww.PayCode;
                                                modelan.amount = money;
                                                modelan.timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                                                // AddPay returns an empty string when the payment is
                                                // accepted. Any other text is the error shown at the
                                                // else branch.
                                                var retstr = PaySettlementApi.AddPay(modelan);

                                                DateTime dt = DateTime.Now;
                                                if (string.IsNullOrEmpty(retstr))
                                                {
                                                    // QueryPay returns an empty string once the payment
                                                    // is confirmed. It is polled every 500 ms for up to
                                                    // 180 seconds.
                                                    var ret = PaySettlementApi.QueryPay(modelan);
                                                    while (!string.IsNullOrEmpty(ret))
                                                    {
                                                        if ((DateTime.Now - dt).TotalSeconds > 180)
                                                            break;
                                                        Thread.Sleep(500);
                                                        ret = PaySettlementApi.QueryPay(modelan);
                                                    }
                                                    // If text is still present after the timeout, the
                                                    // payment counts as failed, the message shows that
                                                    // text, and nothing is posted.
                                                    if (!string.IsNullOrEmpty(ret))
                                                    {
                                                        new ErrorMsgBox("支付失败!!\n错误描述:" + ret).ShowDialog();
                                                        return;
                                                    }
                                                    else new ErrorMsgBox("支付成功!!").ShowDialog();
                                                }
                                                else
                                                {
                                                    new ErrorMsgBox("支付失败!!\n错误描述:" + retstr).ShowDialog();
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // This route also sends trade_no. A null result or
                                                // any non-zero Code counts as a failure.
                                                var divRet = api.PayMoney(ww.PayCode, trade_no, title, money, paytype, null);
                                                if (divRet == null || divRet.Code != 0)
                                                {
                                                    ShowError("支付失败!!\n错误描述:" + divRet?.Message);
                                                    return;
                                                }
                                                else ShowError("支付成功!!\n支付单号:" + divRet.RetOrder?.out_trade_no);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ShowError(ex.Message, true);
                                return;
                            }
                        }                        
                        // The remark is built from the login ID and the register number, then a
                        // two-digit code for the recharge type, then the cashier's note. A type
                        // outside the six listed adds no code.
                        bool retono = false;
                        string remark = Login.ID + "" + GlobalSale.GetInstance().CashRegisterNO;

                        if (rechargeType.Equals("现金"))
                        {
                            remark += "01";
                        }
                        else if (rechargeType.Equals("银联"))
                        {
                            remark += "02";
                        }
                        else if (rechargeType.Equals("支付宝"))
                        {
                            remark += "03";
                        }
                        else if (rechargeType.Equals("微信"))
                        {
                            remark += "04";
                        }
                        else if (rechargeType.Equals("医保卡"))
                        {
                            remark += "05";
                        }
                        else if (rechargeType.Equals("积分"))
                        {
                            remark += "06";
                        }
                        remark += txt_Remark.Text;
                        //充值金额入账更新
                        if (GlobalSale.GetInstance().IsMemberShared)
                        {
                            retono = my.AddMonBalanceToServer(member, trade_no, AddMoney, GiveMoney, IntegralMoney, remark);
                        }
                        else
                        {
                            retono = my.AddMonBalance(member, trade_no, AddMoney, GiveMoney, IntegralMoney, remark);
                        }
                        // When posting returns false, the cashier is told and the panel stays open
                        // with its entries.
                        if (retono)
                        {
                            //手机号发送短信
                            if (GlobalSale.GetInstance().IsMemberRechargeSendSms)
                            {
                                // The SMS goes out only if the setting is on, the cashier agrees
                                // and the member has a mobile number. With the setting off, the
                                // plain success message shows instead.
                                if (ShowError("充值成功！是否发送短信通知？", true))
                                {
                                    if (!string.IsNullOrEmpty(member.MobileNo))
                                    {
                                        // The contact number is the company mobile, or the link
                                        // telephone if that is blank. When one is found it is
                                        // appended with a leading "，电话：" label.
                                        string tel = GlobalSale.GetInstance().CorpInfo.Mobile;
                                        if (string.IsNullOrWhiteSpace(tel))
                                        {
                                            tel = GlobalSale.GetInstance().CorpInfo.LinkTel;
                                        }
                                        if (!string.IsNullOrWhiteSpace(tel))
                                        {
                                            tel = "，电话：" + tel;
                                        }
                                        string giveMsg = "";
                                        if (GiveMoney > 0)
                                        {
                                            giveMsg = "赠送：" + GiveMoney.ToString("N2") + "元，";
                                        }
                                        JXC_B_Member newMember = null;
                                        if (GlobalSale.GetInstance().IsMemberShared)
                                        {
                                            newMember = my.GetMemberByServer(member.ID);
                                        }
                                        else
                                        {
                                            newMember = my.GetMemberBYId(member.ID);
                                        }
                                        // The balance in the text is the member's balance before
                                        // the recharge plus AddMoney plus GiveMoney. For example,
                                        // 50 + 100 + 20 gives "170.00".
                                        var msg = "尊敬的会员" + member.Name + "，您于" + DateTime.Now.ToString("MM月dd日 HH:mm") +
                                              " 充值：" + AddMoney.ToString("N2") +
                                              "元，" + giveMsg +
                                              "充值后余额：" + ((member?.MonBalance ?? 0M) + AddMoney + GiveMoney).ToString("N2") +
                                               "元" + tel;
                                        // Without an SMS signature no message is sent. The
                                        // signature is appended in 【】 brackets when it is present.
                                        if (!string.IsNullOrWhiteSpace(GlobalSale.GetInstance().SmsSigner))
                                        {
                                            msg += "【" + GlobalSale.GetInstance().SmsSigner + "】";
                                            var m = new SmsInfo()
                                            {
                                                PharmacyId = GlobalSale.GetInstance().CorpInfo.CorpCode,
                                                MobileNo = member.MobileNo + ",",
                                                SmsContent = msg,
                                                OperateID = GlobalSale.LoginInfo.ID == null ? null : GlobalSale.LoginInfo.ID.ToString(),
                                                OperateName = GlobalSale.LoginInfo.UserName,
                                                TotalNum = 1,
                                            };
                                            BackResult bs = null;
                                            // On failure, bs carries the server's message when
                                            // there was a response. A null bs is reported as the
                                            // interface call failing.
                                            var result = ApiServer.SendSMS(m, GlobalSale.GetInstance().ServerCorpConfig.SMSUrl, out bs);
                                            if (result)
                                            {
                                                new ErrorMsgBox("会员充值通知发送成功!!").ShowDialog();
                                            }
                                            else
                                            {
                                                if (bs != null)
                                                {
                                                    new ErrorMsgBox("会员充值通知发送失败，错误信息：" + bs.Msg).ShowDialog();
                                                }
                                                else
                                                {
                                                    new ErrorMsgBox("会员充值通知发送失败，接口访问失败！").ShowDialog();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            ShowError("没有设置短信签名不能发短信！");
                                        }
                                    }
                                }
                            }
                            else
                            {
                                ShowError("充值成功！");
                            }
                            // The receipt prints from the same member object, with this recharge's
                            // amounts and time written onto it first. The balance fields are not
                            // refreshed before printing.
                            if (MemberPrint.IsChecked == true)
                            {
                                member.AddMoney = AddMoney;
                                member.GiveMoney = GiveMoney;
                                member.RecentMonInTime = DateTime.Now;
                                member.StrRecentMonInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                PrintBill prt = new PrintBill();
                                prt.printMember(member, this);
                            }

                            // Clearing the panel also drops the member from labCardNo.Tag and
                            // resets the payment choice to cash, ready for the next recharge.
                            labCardNo.Text = "";
                            labCardNo.Tag = null;
                            labCardName.Text = "";
                            labMoney.Text = "0.00元";
                            txt_AddMoney.Text = string.Empty;
                            txt_GiveMoney.Text = string.Empty;

                            masklayer.Visibility = Visibility.Collapsed;
                            addhymoney_panl.Visibility = Visibility.Collapsed;
                            rbCash.IsChecked = true;
                            // Blocks the UI thread for one second before the member is read back.
                            Thread.Sleep(1000);

                            JXC_B_Member newMem;
                            // The reload reads from the server only when member sharing is on and
                            // the IsMemberShareToServer app setting parses as true. A missing,
                            // blank or unparseable value reads the local store.
                            string mergeMembers = ConfigurationManager.AppSettings["IsMemberShareToServer"];
                            if (GlobalSale.GetInstance().IsMemberShared && (!string.IsNullOrWhiteSpace(mergeMembers)))
                            {
                                bool merge = false;
                                bool.TryParse(mergeMembers, out merge);
                                if (merge)
                                {
                                    newMem = my.GetMemberByServer(member.ID);
                                }
                                else
                                {
                                    newMem = my.GetMemberBYId(member.ID);
                                }
                            }
                            else
                            {
                                newMem = my.GetMemberBYId(member.ID);
                            }


                            // A null result here throws to the outer catch, which logs and shows it, so
                            // the member fields keep their old values.
                            txtMemNo.Text = newMem.CardNo;

                            labName.Content = newMem.Name;
                            // Amounts use the "f" format with the configured digit count. With
                            // PrcDcPlaceDigit 2 the format is "f2", so 170 shows as "170.00".
                            labMonBalance.Content = newMem.MonBalance.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            labCurrIntegral.Content = newMem.CurrIntegral.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            // labName.Tag keeps the reloaded member for the rest of the sales
                            // window.
                            labName.Tag = newMem;

                            // WM, when present, receives the member's name, or "来宾" if labName has
                            // no content, and its member-pay display is cleared.
                            if (WM != null)
                            {
                                var lname = (labName.Content == null ? "来宾" : labName.Content.ToString().TrimEnd());
                                WM.DisPlayMember(lname);
                                WM.ClsMemberPayDisply();
                            }
                            txtMemNo.Focus();
                        }
                        else
                        {
                            new ErrorMsgBox("充值失败!!").ShowDialog();
                        }
                    }
                }               
            }
            catch (Exception ex)
            {
                // Exceptions are logged and shown to the cashier.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
                new ErrorMsgBox(ex.Message).ShowDialog();
            }
        }

        /// <summary>
        /// Scans every child of the RechargeType panel. If several radio buttons are checked, the
        /// last one wins. With none checked, a null label or an exception, the result is "现金",
        /// cash.
        /// </summary>
        private string GetRechargeType()
        {
            string returnStr = "现金";
            try
            {
                for (int i = 0; i < RechargeType.Children.Count; i++)
                {
                    if (RechargeType.Children[i] != null)
                    {
                        if (RechargeType.Children[i] is RadioButton)
                        {
                            RadioButton spt = RechargeType.Children[i] as RadioButton;
                            if (Convert.ToBoolean(spt.IsChecked))
                            {
                                returnStr = spt.Content == null ? "现金" : spt.Content.ToString().TrimEnd();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return returnStr;
        }

        /// <summary>
        ///只允许输入数字
        /// </summary>
        private void txt_Pasting(object sender, DataObjectPastingEventArgs e)
        {
            try
            {
                // The check runs on the text the paste would produce. Data that is not a string is
                // always cancelled.
                TextBox tbox = sender as TextBox;
                if (e.DataObject.GetDataPresent(typeof(String)))
                {
                    String text = (String)e.DataObject.GetData(typeof(String));
                    // The paste is checked as a single insertion at the caret, so a paste that
                    // would break the number or exceed two decimals is cancelled as a whole.
                    if (!isNumberic(text, tbox.Text.TrimEnd(), tbox.SelectionStart))
                    {
                        e.CancelCommand();
                    }
                }
                else
                {
                    e.CancelCommand();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        ///只允许输入数字
        /// </summary>
        private void txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                // Setting Handled to true stops the character from reaching the box, so only
                // characters that keep the text a valid decimal get through.
                TextBox tbox = sender as TextBox;
                if (!isNumberic(e.Text, tbox.Text.TrimEnd(), tbox.SelectionStart))
                {
                    e.Handled = true;
                }
                else e.Handled = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// Tests whether inserting IntPutStr into OldStr at the caret still gives a decimal within
        /// DecimalPlaces. It returns false, after logging, when the result does not parse.
        /// </summary>
        public bool isNumberic(string IntPutStr, string OldStr, int SelectionStart = -1, int DecimalPlaces = 2)
        {
            bool result = false;
            // With no caret given, the text goes at index 0 when OldStr is empty, otherwise at
            // Length - 1. For example, "12" with "3" tests "132".
            if (SelectionStart == -1)
            {
                if (string.IsNullOrEmpty(OldStr))
                {
                    SelectionStart = 0;
                }
                else
                {
                    SelectionStart = OldStr.Length - 1;
                }
            }
            string tempstr = OldStr;
            // Insert runs before the try, so a caret past the end of OldStr throws to the caller's
            // catch rather than returning false.
            tempstr = tempstr.Insert(SelectionStart, IntPutStr);
            try
            {
                decimal decTest = decimal.Parse(tempstr);
                // The insertion is accepted if there is no dot, if there are fewer fraction digits
                // than allowed, or if the excess is smaller than the inserted length. For example,
                // "12.3" plus "4" gives "12.34", 0 < 1, so it is accepted. "12.34" plus "5" gives
                // "12.345", 1 < 1 is false, so it is rejected.
                if ((tempstr.IndexOf('.') == -1) || ((tempstr.Length - tempstr.IndexOf('.') - 1) < DecimalPlaces) || ((tempstr.Length - tempstr.IndexOf('.') - 1) - DecimalPlaces < IntPutStr.Length))
                {
                    result = true;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return result;
        }

        /// <summary>
        /// Checks a whole string rather than an insertion. It accepts when the string parses as a
        /// decimal and has no dot or at most DecimalPlaces digits after it. "1.25" passes and
        /// "1.255" fails.
        /// </summary>
        public bool isNumberic(string IntPutStr, int SelectionStart = -1, int DecimalPlaces = 2)
        {
            bool result = false;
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
                // decimal.Parse uses the current culture and throws on empty or non-numeric text.
                // The catch logs that, and the method returns false.
                decimal decTest = decimal.Parse(IntPutStr);
                if ((IntPutStr.IndexOf('.') == -1) || ((IntPutStr.Length - IntPutStr.IndexOf('.') - 1) <= DecimalPlaces))
                {
                    result = true;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
            return result;
        }

        /// <summary>
        /// On-screen keypad. The button's label is inserted at the caret of whichever amount box
        /// has focus, and only if the result passes isNumberic. With neither box focused, nothing
        /// happens.
        /// </summary>
        private void MoneyNum_Click(object sender, RoutedEventArgs e)
        {
            Button Num = sender as Button;
            if (Num.Content != null)
            {
                if (!string.IsNullOrEmpty(Num.Content.ToString()))
                {
                    try
                    {
                        if (txt_AddMoney.IsFocused && isNumberic(Num.Content.ToString().TrimEnd(), txt_AddMoney.Text.TrimEnd(), txt_AddMoney.SelectionStart))
                        {
                            txt_AddMoney.Text = txt_AddMoney.Text.Insert(txt_AddMoney.SelectionStart, Num.Content.ToString().TrimEnd());
                            // Parsing the new text again means a failure is logged by the catch.
                            // The caret then moves to the end, so the next key appends.
                            decimal totmoney = decimal.Parse(txt_AddMoney.Text.TrimEnd());
                            txt_AddMoney.SelectionStart = txt_AddMoney.Text.Length;
                        }
                        else if (txt_GiveMoney.IsFocused && isNumberic(Num.Content.ToString().TrimEnd(), txt_GiveMoney.Text.TrimEnd(), txt_GiveMoney.SelectionStart))
                        {
                            txt_GiveMoney.Text = txt_GiveMoney.Text.Insert(txt_GiveMoney.SelectionStart, Num.Content.ToString().TrimEnd());
                            decimal totmoney = decimal.Parse(txt_GiveMoney.Text.TrimEnd());
                            txt_GiveMoney.SelectionStart = txt_GiveMoney.Text.Length;
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes through DelText in the focused amount box, and only when that box has text.
        /// Nothing happens on empty boxes or when neither box has focus.
        /// </summary>
        private void MoneyDel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (txt_AddMoney.IsFocused && txt_AddMoney.Text.Length > 0)
                {
                    DelText(txt_AddMoney);
                }
                else if (txt_GiveMoney.IsFocused && txt_GiveMoney.Text.Length > 0)
                {
                    DelText(txt_GiveMoney);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// The keypad's enter key runs the full recharge flow with the panel's current values.
        /// </summary>
        private void MoneyEnter_Click(object sender, RoutedEventArgs e)
        {
            MemberRecharge();
        }

        /// <summary>
        /// Opens the item editor for the selected sale row. A double-click with no selected row, or
        /// on a row that is not a JXC_Good_Sale, does nothing.
        /// </summary>
        private void Cell_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (SaleGood != null)
                {
                    string index = string.Empty;
                    if (SaleGood.SelectedItem != null) //没有选中行的不响应点击
                    {
                        if (SaleGood.CurrentCell.Column != null)
                        {
                            // The clicked column's header text later decides which editor field
                            // gets focus.
                            index = SaleGood.CurrentCell.Column.Header == null ? "" : SaleGood.CurrentCell.Column.Header.ToString().TrimEnd();
                        }
                        JXC_Good_Sale spt = SaleGood.SelectedItem as JXC_Good_Sale;
                        if (spt != null)
                        {
                            NotRetail.IsChecked = spt.IsCanRetail;
                            xssp_panl.Visibility = System.Windows.Visibility.Visible;

                            // Cost shows only when Login.Post is "收银员". Any other post sees zero
                            // in the configured number of decimals.
                            txt_PurPrice.Text = (Login.Post ?? "").TrimEnd().Equals("收银员") ? spt.Cost.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)) : 0.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            // Discount and discounted price can be edited only when txtDoctor.Tag
                            // is null, the item IsFavorable and the access list contains "001".
                            // Otherwise both fields are locked.
                            if (txtDoctor.Tag == null && spt.IsFavorable)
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
                            masklayer.Visibility = Visibility.Visible;
                            // btnSaleGoodCancel.Tag is cleared and lab_GoodName.Tag holds the row,
                            // so the editor works on this sale line.
                            btnSaleGoodCancel.Tag = null;
                            lab_GoodName.Content = spt.GoodName.TrimEnd();
                            lab_GoodName.Tag = spt;
                            txt_OldPrice.Text = spt.SalePrice.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            txt_Rebate.Text = spt.zk.ToString();
                            txt_RebatePrice.Text = spt.zkdj.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            // The quantity is rounded up, so 2.3 shows as 3. labOldSaleNum.Tag
                            // keeps that rounded value as the original quantity.
                            txt_Number.Text = Math.Ceiling(spt.SaleNum).ToString();
                            border_Number.Tag = spt.RetailRate;  //设置单位换算倍数
                            labOldSaleNum.Tag = Math.Ceiling(spt.SaleNum).ToString(); //原销售数量
                            txt_Total.Text = spt.xj.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
                            txtSaleRemark.Text = spt.SaleGoodRemark;
                            txtSelectedGoodQty.Text = spt.StkQty.ToString();
                            txtSelectedGoodRetailQty.Text = spt.RetailStkQty.ToString();
                            // The seller is only overwritten when the row has one. A row without a
                            // SellerID leaves cboSeller as it was.
                            if (spt.SellerID.HasValue)
                            {
                                cboSeller.Tag = new KeyValue() { KeyInt = spt.SellerID, Value = spt.SellerName ?? "" };
                                cboSeller.Text = spt.SellerName ?? "";
                            }
                            // A double-click on the discounted-price column focuses that field.
                            // The discount column focuses the discount, and any other column
                            // focuses the quantity, each with its text selected for overtyping.
                            if (index.Equals("折后单价(元)"))
                            {
                                txt_RebatePrice.Focus();
                                txt_RebatePrice.SelectAll();
                            }
                            else if (index.Equals("折扣(%)"))
                            {
                                txt_Rebate.Focus();
                                txt_Rebate.SelectAll();
                            }
                            else
                            {
                                txt_Number.Focus();
                                txt_Number.SelectAll();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }                 
    }
}
