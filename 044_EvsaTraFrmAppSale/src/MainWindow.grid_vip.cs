/*
 * Handles part of the sale window: checking out a sale that may trigger buy-and-gift promotions,
 * and opening the member recharge panel. CheckPay compares the sale lines with giftActiveGoodList,
 * which holds lines that were already evaluated. It asks my for the schemes that match new or
 * changed lines and applies the best qualifying scheme, either as a discount or as gift rows added
 * to the SaleGood grid. It then hands control back to butSumPayAmt_Click and returns false. On a
 * pass where no new scheme is collected, it spreads the recorded discounts over the matching
 * lines, asks the user to confirm price, quantity and total mismatches, and opens PageCheckOut in
 * the Balance_panl frame. The recharge handlers read the selected member from labName.Tag and
 * switch the panel between cash and points modes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using Evsatra.Frm.AppSale.BaseClass;
using System.Data;

namespace Evsatra.Frm.AppSale
{
    public partial class MainWindow : Window
    {
        #region 会员卡取消按钮

        /// <summary>
        /// Closes the certificate card panel and its mask, puts the certificate type back on its
        /// first entry, and empties the number, name and phone fields.
        /// </summary>
        private void ButCertificateCancel_Click(object sender, RoutedEventArgs e)
        {
            Card_panl.Visibility = Visibility.Hidden;
            masklayer.Visibility = Visibility.Hidden;
            cbCertificate.SelectedIndex = 0;
            txt_CertificateNo.Text = string.Empty;
            txt_CertificateName.Text = string.Empty;
            txt_Telphone.Text = string.Empty;
        }

        #endregion

        #region 买赠相关

        /// <summary>
        /// Validates the sale in list and starts checkout. It returns false when it stops early,
        /// when an exception is caught, or when it has just collected gift schemes; otherwise it
        /// returns rtn as the PageCheckOut callback left it. It changes list (member, SaleGifts, SM
        /// amounts, line prices) and the shared giftActiveGoodList.
        /// </summary>
        private bool CheckPay(SaleMsg list)
        {
            bool rtn = false;
            try
            {
                JXC_B_Member men = null;
                // A guest label ("来宾") counts as no member even when Tag is set. In that case men
                // stays null, so member-only schemes are excluded below. men is also null when Tag
                // is not a JXC_B_Member.
                if (labName.Tag != null && "来宾"!=labName.Content.ToString())
                {
                    men = labName.Tag as JXC_B_Member;
                    list.SM._Member = men;
                }

                #region 改为一次只取一个买赠方案

                // combineGift holds one entry per scheme ID, with TotalPrice summed over the lines
                // that qualify.
                List<jxc_s_giftsale> combineGift = new List<jxc_s_giftsale>();

                List<SaleBatchNo> GoodNotActive = new List<SaleBatchNo>();
                // The key joins code, quantity and price with no separators. Select is deferred,
                // so each Contains below re-reads giftActiveGoodList, including any removals made
                // earlier in this loop.
                var actLsit = giftActiveGoodList.Select(a => string.Format("{0}{1}{2}", a.GoodCode, a.SaleNum, a.SalePrice));
                foreach (SaleBatchNo item in list.SaleList)
                {
                    if ((item.Remark ?? "").Contains("满赠")) { continue; } //存在满赠商品,不再计算极换满赠
                    if (!GlobalSale.GetInstance().GiftIsMemberPrice && (item.Remark ?? "").Contains("会员")) { continue; }//买赠规则为只按原价计算的,剔除会员价的商品
                    if (!actLsit.Contains(string.Format("{0}{1}{2}", item.GoodCode, item.SaleNum, item.SalePrice)))//不存在买赠临时表当中  与买赠表的商品代码 批号 规格 数量 价格不一致则视同参加活动 需排除
                    {
                        GoodNotActive.Add(item);
                    }
                    else
                    {
                        //首先判断临时表销售单号 商品编码 销售批次等是否一致

                        SaleBatchNo ss = giftActiveGoodList.Where(a => a.GoodCode == item.GoodCode && a.BatchNo == item.BatchNo && a.Remark == item.Remark && a.IsCanRetail == item.IsCanRetail).FirstOrDefault();

                        // A line whose key matches is looked up again by code, batch, remark and
                        // retail flag. If that entry holds a different quantity, the line is
                        // re-evaluated and the stale entry is removed. If no entry matches, the
                        // line is treated as already evaluated.
                        if (ss != null)
                        {
                            if (item.SaleNum != ss.SaleNum)
                            {
                                GoodNotActive.Add(item);
                                giftActiveGoodList.Remove(ss);
                            }
                        }
                    }
                }

                foreach (SaleBatchNo item in GoodNotActive)
                {
                    // Gift rows ("是") never collect schemes. Each evaluated line is added to
                    // giftActiveGoodList even when no scheme matched, so later passes skip it
                    // until its quantity or price changes.
                    if (item.IsGift != "是")
                    {
                        var gg = my.GetActiveInfo(item.GoodCode, item.IsCanRetail, item.SaleNum);
                        if (gg != null && gg.Count > 0)
                        {
                            foreach (var giftmain in gg)
                            {
                                // A scheme returned for several lines is merged into one entry.
                                // For example, lines with xj 60 and 90 under the same scheme ID
                                // give one entry with TotalPrice 150. The first scheme object is
                                // kept and its TotalPrice is overwritten.
                                var has = combineGift.Where(a => a.ID == giftmain.ID).FirstOrDefault();

                                if (has != null)
                                {
                                    has.TotalPrice += item.xj;
                                }
                                else
                                {
                                    giftmain.TotalPrice = item.xj;
                                    combineGift.Add(giftmain);
                                }
                            }
                        }
                        giftActiveGoodList.Add(item);
                    }
                }

                if (combineGift.Count > 0)
                {
                    List<SaleGiftMsg> _combineGiftActive = new List<SaleGiftMsg>();
                    // A scheme qualifies only if its summed amount reaches GiftGoodBuyAmt.
                    // Member-only schemes also need men, and a null GiftIsMember passes neither
                    // test. The qualifying scheme with the highest threshold wins, so at most one
                    // scheme is applied per pass.
                    jxc_s_giftsale active = combineGift.Where(a => a.TotalPrice >= a.GiftGoodBuyAmt && ((a.GiftIsMember == true && men != null) || a.GiftIsMember == false)).OrderByDescending(a => a.GiftGoodBuyAmt).FirstOrDefault();

                    if (active != null)
                    {
                        #endregion

                        #region 结算界面登记界面买赠赠送

                        SaleGiftMsg _sgift = new SaleGiftMsg();
                        _sgift.SaleGiftMain = active;

                        int IntMul = 1;

                        // For repeating schemes, the reward is multiplied by the number of whole
                        // thresholds reached: TotalPrice 250 with threshold 100 gives IntMul 2. A
                        // zero threshold keeps IntMul at 1 and avoids the division.
                        if (active.GiftIsEach == true)
                        {
                            decimal cfjj = decimal.One;

                            if (!decimal.TryParse(active.GiftGoodBuyAmt + "", out cfjj))
                            {
                                cfjj = decimal.One;
                            }

                            if (cfjj == decimal.Zero)
                            {
                                IntMul = 1;
                            }
                            else
                            {
                                IntMul = Convert.ToInt32(Math.Floor(active.TotalPrice / cfjj));
                            }
                        }

                        // Type 0 is an amount discount kept in DiscountAmt. It reaches SM and the
                        // lines only in the SaleGifts loop further down.
                        if (active.GiftType == 0)
                        {
                            decimal zhiJe = active.GiftGoodDiffAmt.GetValueOrDefault() * IntMul;
                            active.DiscountAmt = zhiJe;
                            _sgift.SaleGiftMain = active;
                        }
                        else if (active.GiftType == 1)
                        {
                            // Type 1 adds the gift goods as rows in the SaleGood grid. If the grid
                            // source is not an ObservableCollection, a new collection is created
                            // and assigned later.
                            var giftgoods = my.GetActiveGift(active.ID);
                            if (giftgoods != null && giftgoods.Count > 0)
                            {
                                List<JXC_Good_Sale> addgift = new List<JXC_Good_Sale>();

                                ObservableCollection<JXC_Good_Sale> Sales = SaleGood.ItemsSource as ObservableCollection<JXC_Good_Sale>;
                                if (Sales == null)
                                {
                                    Sales = new ObservableCollection<JXC_Good_Sale>();
                                }

                                foreach (var grr in giftgoods)
                                {
                                    int _qty = 0;
                                    int.TryParse(grr.Qty + "", out _qty);

                                    _qty = _qty * IntMul;

                                    // The gift quantity is capped by what is left in the scheme.
                                    // For example, Qty 1 × IntMul 3 = 3, but TotalQty 10 with
                                    // HasGiftQty 8 caps it at 2.
                                    if (_qty > (grr.TotalQty - grr.HasGiftQty))
                                    {
                                        _qty = grr.TotalQty.GetValueOrDefault() - grr.HasGiftQty.GetValueOrDefault();
                                    }

                                    decimal giftprice = decimal.Zero;
                                    decimal.TryParse(grr.GiftPrice + "", out giftprice);

                                    ObservableCollection<JXC_Good_BaseInfo> model = my.GetModelGood(grr.Goodcode, grr.GiftBatchNo, false);
                                    // A gift good whose code and batch give no product model is
                                    // skipped with no message.
                                    if (model == null || model.Count == 0)
                                    {
                                        continue;
                                    }

                                    JXC_Good_BaseInfo m = model.FirstOrDefault();
                                    // A priced gift needs the customer's consent. If the customer
                                    // declines, the gift is neither added nor recorded.
                                    if (grr.GiftPrice > 0)
                                    {
                                        if (ShowError(string.Format("当前销售满足活动：{0},是否添加价格为{1}元的赠品？", active.GiftName, grr.GiftPrice), true))
                                        {
                                            addgift = AddGiftToSale(m, _qty, giftprice, grr.IsCanRetail == true);
                                            string addGiftMsg = "";
                                            addgift.ForEach(a =>
                                            {
                                                if (string.IsNullOrEmpty(a.Error))
                                                {
                                                    // New rows are numbered after the current highest
                                                    // RowNum and PID. A row with the same code, batch,
                                                    // remark and retail flag is replaced, not
                                                    // duplicated.
                                                    a.RowNum = Sales.Select(s => s.RowNum).Max() + 1;
                                                    a.PID = Sales.Select(s => s.PID).Max() + 1;

                                                    JXC_Good_Sale old = Sales.Where(w => w.GoodCode == a.GoodCode && w.BatchNo == a.BatchNo && w.Remark == a.Remark && w.IsCanRetail == a.IsCanRetail).FirstOrDefault();
                                                    if (old != null)
                                                    {
                                                        Sales.Remove(old);
                                                    }

                                                    Sales.Add(a);
                                                }
                                                else
                                                {
                                                    addGiftMsg += "赠品：" + a.GoodName + " " + a.Error;
                                                }
                                            });
                                            if (!string.IsNullOrEmpty(addGiftMsg))
                                            {
                                                ShowError(addGiftMsg, false);
                                            }
                                            SaleGood.ItemsSource = Sales;
                                            SumAmt(Sales);
                                            // If any row failed, the gift is not recorded and the
                                            // sale totals stay as they were. Rows that had no
                                            // error stay in the grid.
                                            if (!string.IsNullOrEmpty(addGiftMsg))
                                            {
                                                continue;
                                            }
                                            // The gift counts at full price in DueAmt, but only
                                            // its gift price is paid. For example, 2 units at 30
                                            // with gift price 5 add 60 to DueAmt, 50 to
                                            // FavorableAmt and 10 to Payment.
                                            list.SM.DueAmt += _qty * m.SalePrice;
                                            list.SM.FavorableAmt += _qty * (m.SalePrice - giftprice);

                                            list.SM.Payment += _qty * giftprice;

                                            grr.SaleQty = _qty;
                                            grr.Cost = m.Cost;
                                            grr.SalePrice = m.SalePrice;

                                            grr.TotalAmt = _qty * giftprice;

                                            _sgift.SaleGiftGoods.Add(grr);
                                        }
                                    }
                                    else
                                    {
                                        // Free gifts are added without asking. Unlike priced ones,
                                        // they are recorded even if a row failed, and the SM
                                        // totals are not changed here.
                                        addgift = AddGiftToSale(m, _qty, giftprice, grr.IsCanRetail == true);
                                        string addGiftMsg = "";
                                        addgift.ForEach(a =>
                                        {
                                            if (string.IsNullOrEmpty(a.Error))
                                            {
                                                a.RowNum = Sales.Select(s => s.RowNum).Max() + 1;
                                                a.PID = Sales.Select(s => s.PID).Max() + 1;

                                                JXC_Good_Sale old = Sales.Where(w => w.GoodCode == a.GoodCode && w.BatchNo == a.BatchNo && w.Remark == a.Remark && w.IsCanRetail == a.IsCanRetail).FirstOrDefault();
                                                if (old != null)
                                                {
                                                    Sales.Remove(old);
                                                }

                                                Sales.Add(a);
                                            }
                                            else
                                            {
                                                addGiftMsg += "赠品：" + a.GoodName + " " + a.Error;
                                            }
                                        });
                                        if (!string.IsNullOrEmpty(addGiftMsg))
                                        {
                                            ShowError(addGiftMsg, false);
                                        }
                                        SaleGood.ItemsSource = Sales;
                                        SumAmt(Sales);

                                        grr.Cost = m.Cost;
                                        grr.SaleQty = _qty;
                                        grr.SalePrice = m.SalePrice;

                                        grr.TotalAmt = _qty * giftprice;

                                        _sgift.SaleGiftGoods.Add(grr);
                                    }
                                }
                            }
                        }
                        #endregion
                        _combineGiftActive.Add(_sgift);
                    }

                    // The selection is stored on list and on butSumPayAmt.Tag, then
                    // butSumPayAmt_Click runs and false is returned, so checkout does not go on in
                    // this call. This happens even when no scheme qualified.
                    list.SaleGifts = _combineGiftActive;

                    butSumPayAmt.Tag = _combineGiftActive;
                    RCP_panl.Tag = list.rcp;
                    butSumPayAmt_Click(butSumPayAmt, null);

                    return false;
                }

                // This point is reached only when no new scheme was collected, and it applies the
                // gifts stored by an earlier pass.
                if (list.SaleGifts != null && list.SaleGifts.Count > 0)
                {
                    foreach (SaleGiftMsg gift in list.SaleGifts)
                    {
                        if (gift.SaleGiftMain.GiftType == 0)
                        {
                            decimal giftamt = gift.SaleGiftMain.DiscountAmt;
                            list.SM.FavorableAmt += giftamt;
                            list.SM.Payment -= giftamt;
                        }
                        // Rate is the discount as a share of the qualifying amount, with a zero
                        // TotalPrice treated as 1. For example, a discount of 20 on 200 gives 0.1,
                        // so a line xj of 50 becomes 45. Type 1 schemes use whatever DiscountAmt
                        // they carry.
                        decimal Rate = gift.SaleGiftMain.DiscountAmt / (gift.SaleGiftMain.TotalPrice == decimal.Zero ? decimal.One : gift.SaleGiftMain.TotalPrice);

                        List<jxc_s_giftlist> gls = my.GetActiveGoodList(gift.SaleGiftMain.ID);

                        foreach (SaleBatchNo gsl in list.SaleList)
                        {
                            if (gls.Any(a => a.Goodcode == gsl.GoodCode))
                            {
                                // Every line whose code is in the scheme's goods list is scaled by
                                // 1 − Rate, whether or not it counted toward TotalPrice. zk is
                                // then recomputed as the new zkdj over SalePrice.
                                gsl.FPayment = gsl.FPayment - gsl.FPayment * Rate;
                                gsl.FPrice = gsl.FPrice - gsl.FPrice * Rate;
                                gsl.xj = gsl.xj - gsl.xj * Rate;
                                gsl.zkdj = gsl.zkdj - gsl.zkdj * Rate;
                                gsl.zk = gsl.zkdj / (gsl.SalePrice == decimal.Zero ? decimal.One : gsl.SalePrice);
                            }
                        }
                    }
                }

                // This price check runs only when EnableCheckSaleListPrice is on, and it leaves
                // out gift rows and full-gift ("满赠") lines. If the user declines, checkout stops.
                if (GlobalSale.GetInstance().EnableCheckSaleListPrice == true && list.SaleList.Any(item => item.FPrice != item.SalePrice && item.IsGift != "是" && !(item.Remark ?? "").Contains("满赠")))
                {
                    var differentgidds = list.SaleList.Where(item => item.FPrice != item.SalePrice && item.IsGift != "是" && !(item.Remark ?? "").Contains("满赠")).Select(x => x.GoodCode);
                    string differentSting = "["+string.Join("、", differentgidds) + "]商品实际支付价格与单价不一致,是否继续结算？";
                    if (!ShowError(differentSting, true))
                    {
                        return false;
                    }
                }


                // Lines with a zero or negative quantity must be confirmed by the user before
                // checkout goes on.
                if (list.SaleList.Any(item => item.SaleNum <= decimal.Zero))
                {
                    var differentgidds = list.SaleList.Where(item => item.SaleNum <= decimal.Zero).Select(item => item.GoodCode);
                    string differentSting = "[" + string.Join("、", differentgidds) + "]销售数量为0,是否继续结算？";
                    if (!ShowError(differentSting, true))
                    {
                        return false;
                    }
                }


                decimal sPayment = default(decimal);

                sPayment = list.SM.Payment;

                decimal saleTotalxj = list.SaleList.Select(a => a.xj).Sum();

                // Payment on SM is compared with the sum of line xj after the discounts above. If
                // they differ, the user must confirm.
                if (sPayment != saleTotalxj)
                {
                    if (!ShowError("汇总支付金额与销售列表中的金额不一致,是否继续结算？", true))
                    {
                        return false;
                    }
                }



                // Promotion rules are checked last, and checkout stops unless the error dialog
                // returns true.
                string err = PromotionUtility.CheckOutValidate(list);
                if (!string.IsNullOrWhiteSpace(err))
                {
                    if (new ErrorMsgBox(err).ShowDialog() != true)
                    {
                        return rtn;
                    }
                }


                Balance_panl.Visibility = Visibility.Visible;
                masklayer.Visibility = Visibility.Visible;

                // rtn changes only in this callback, so the returned value reflects the checkout
                // result only if PageCheckOut calls it before this method returns. On success, the
                // suspended-order tag is cleared and its display is hidden.
                PageCheckOut p = new PageCheckOut(list, masklayer, this, WM, new Action<bool>((c =>
                    {
                        rtn = c;
                        if (c)
                        {
                            btnAddSuspend.Tag = null;
                            palRestingOrderDisplay.Visibility = Visibility.Hidden;
                        }

                    })), false,null);
                frBalance.Content = p;

            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller gets rtn, which is false
                // unless the callback already set it.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
            return rtn;
        }
        #endregion

        //以下为会员账户余额相关功能   附加于账单统计之后
        #region 账户充值

        private void AddMoney_Click(object sender, MouseButtonEventArgs e)
        {
            // A member must be selected first. When MemberAddMoneyIsPwd is set, the password panel
            // is shown instead of the recharge panel. Otherwise the recharge panel opens directly
            // and its mode labels are reset as if rbCash had been clicked.
            try
            {
                if (labName.Tag != null)
                {
                    if (GlobalSale.GetInstance().MemberAddMoneyIsPwd)
                    {
                        txt_RechargePWD.Password = "";
                        MemberRecharge_panl.Visibility = Visibility.Visible;
                        masklayer.Visibility = Visibility.Visible;
                        txt_RechargePWD.Focus();
                        txt_RechargePWD.SelectAll();
                    }
                    else
                    {
                        MemberAddMoney();
                        RadioButton_Click(rbCash, null);
                    }
                }
                else
                {
                    ShowError("请先选择会员!", false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        /// <summary>
        /// 显示会员充值界面
        /// </summary>
        private void MemberAddMoney()
        {
            if (labName.Tag != null)
            {
                // labName.Tag may hold something that is not a member, which leads to the error
                // message. The card number label keeps the member in its Tag. The balance uses
                // PrcDcPlaceDigit decimals, so a setting of 2 shows 12.5 as "12.50元".
                JXC_B_Member member = labName.Tag as JXC_B_Member;
                if (member != null)
                {
                    labCardNo.Text = member.CardNo;
                    labCardNo.Tag = member;
                    labCardName.Text = member.Name;
                    labMoney.Text = member.MonBalance.ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit)) + "元";
                    txt_AddMoney.Text = string.Empty;
                    txt_GiveMoney.Text = string.Empty;
                    addhymoney_panl.Visibility = Visibility.Visible;
                    masklayer.Visibility = Visibility.Visible;
                    txt_AddMoney.Focus();
                }
                else
                {
                    ShowError("获取会员信息失败!请重试!!", false);
                }
            }
            else
            {
                ShowError("请先选择会员!", false);
            }
        }

        /// <summary>
        /// 充值需输入密码
        /// </summary>
        private void RechargePWD_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box submits it through btnRechargeOK_Click. Marking the key as
            // handled stops it from going any further.
            if (e.Key == Key.Return)
            {
                btnRechargeOK_Click(btnRechargeOK, null);
                e.Handled = true;
            }
        }


        /// <summary>
        /// Shared handler for the recharge mode buttons, which picks the mode by control name.
        /// Focus and select-all run before the null check, so they happen even when the sender is
        /// not a RadioButton.
        /// </summary>
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            txt_AddMoney.Focus();
            txt_AddMoney.SelectAll();

            int MemberIntegralRate = GlobalSale.GetInstance().MemberIntegralRate;

            RadioButton radioButton = sender as RadioButton;
            if (radioButton == null) return;
            switch (radioButton.Name)
            {
                // Points mode locks the amount box and shows the conversion rate in it. For
                // example, a MemberIntegralRate of 100 reads "1元=100积分".
                case "rbMemIntegral":
                    txtAddMoney.Text = "积分兑现比例:";
                    txtGive.Text = "兑换积分数量:";
                    border_IntegralMoney.Visibility = Visibility.Visible;
                    txt_AddMoney.IsEnabled = false;
                    txt_AddMoney.Text = string.Format("1元={0}积分", MemberIntegralRate);
                    break;

                // Any other button restores the cash recharge labels and clears the amount.
                default:
                    txtAddMoney.Text = "充值（元）:";
                    txtGive.Text = "赠送（元）:";
                    border_IntegralMoney.Visibility = Visibility.Collapsed;
                    txt_AddMoney.IsEnabled = true;
                    txt_AddMoney.Text = "";
                    break;
            }





        }

        private void AddMoney_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the amount box runs MemberRecharge directly, with no confirm button.
            if (e.Key == Key.Return)
            {
                MemberRecharge();
                e.Handled = true;
            }
        }
        #endregion
    }
}
