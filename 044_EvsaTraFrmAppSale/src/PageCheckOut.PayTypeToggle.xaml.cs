/*
 * Handles the payment-method part of the checkout page: it reacts when a method's check box is
 * ticked or cleared, keeps each amount text box valid, and reads the entered amounts back.
 * CheckedPayType decides whether a method may be added or removed, may run the member, coupon or
 * insurance dialogs, and then adds or removes pay inputs in pnlPayTypes while listChkedPays and
 * listNoChkedPays track the selection. Txt_KeyDown records the box being typed in as
 * current_txtbox, and Txt_TextChanged only acts on that box. ReSum is called after most changes to
 * recompute totals, and GetUiInputPays collects the non-zero amounts from the same panel layout.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using SqlSugar;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using Evsatra.Frm.AppSale.BaseClass;
using EvsaTra.AppSale.TSQL;
using EvsaTra.Base.Wcf.DataSync;
using EvsaTra.Elralor.YiBao.Bjyb;
using EvsaTra.Elralor.YiBao.Bjyb.Entity.General;
using EvsaTra.Elralor.YiBao.Std;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse;
namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// PageCheckOut.xaml 的交互逻辑
    /// </summary>
    public partial class PageCheckOut : Page
    {
        /// <summary>
        /// 检查是否选用 某种 支付方式
        /// </summary>
        /// <param name="chk"></param>
        /// <returns></returns>
        private bool CheckedPayType(CheckBox chk)
        {
            // Passed by ref to GetYBDrugList in the YbType 18 branch and not read again in this
            // method.
            string YbCode = null;
            // Each payment check box carries its JXC_B_Cambist in Tag; a box without one only
            // refreshes the page and reports false.
            JXC_B_Cambist card = chk.Tag as JXC_B_Cambist;
            JXC_B_Cambist_Ext tag;
            bool hasChkItem;
            if (card == null)
            {
                hasChkItem = false;
                renterPointForCheckoutPageEvent();
                return false;
            }
            // Once YBK is already among the checked methods, clicking YBK again is refused. The
            // next line flips the box back to its earlier state, and a null (indeterminate) state
            // stays null.
            if (card.Code.ToUpper() == "YBK" && listChkedPays.Any(a => a.Cambist.Code == "YBK"))
            {
                ShowError("医保刷卡不允许此操作！", false);
                chk.IsChecked = chk.IsChecked == null ? (bool?)null : !chk.IsChecked;
                return false;
            }
            // tag is the candidate entry for the clicked method. By default it is prefilled with
            // what is still owed, for example Payment 100 and ReSum returning 30 give 70, and
            // later branches may overwrite PayAmt and IsReadOnly.
            tag = new JXC_B_Cambist_Ext()
            {
                Cambist = card,
                PayAmt = list.SM.Payment - ReSum(),

                IsReadOnly = false
            };

            // The multi-method dialog opens for MORE or when more methods are checked than
            // MaxPayMode, but only while YbType is 0. MORE10 opens it whatever YbType is.
            if (((card.Code.Trim().Equals("MORE") || listChkedPays.Count > GlobalSale.GetInstance().MaxPayMode) && GlobalSale.GetInstance().YbType == 0) || card.Code == "MORE10")
            {//selectedItem="MORE"时才允许选择 更多支付方式
                // On a 32-bit OS the multi-method dialog is refused and the box is cleared; this
                // return skips the final page refresh.
                if (!Environment.Is64BitOperatingSystem)
                {
                    ShowError("32位操作系统没有多方式支付的功能！", false);
                    chk.IsChecked = false;
                    return false;
                }

                //已经选择的支付方式传到more支付
                bool more_ischked = false;

                // Snapshots every amount box now in the panel (Border, then StackPanel, then
                // TextBox tagged with its cambist) so the dialog starts from the current split.
                // Text that fails to parse is taken as 0.
                List<JXC_B_Cambist_Ext> items = new List<JXC_B_Cambist_Ext>();
                foreach (object item in pnlPayTypes.Children)
                {
                    Border border = item as Border;
                    if (border == null) continue;
                    StackPanel stackPanel = border.Child as StackPanel;
                    if (stackPanel == null) continue;
                    TextBox txt = null;
                    foreach (object obj in stackPanel.Children)
                    {
                        txt = obj as TextBox;
                        if (txt == null) continue;
                        decimal i;
                        decimal.TryParse(txt.Text, out i);
                        JXC_B_Cambist t = txt.Tag as JXC_B_Cambist;
                        if (t != null)
                        {
                            items.Add(new JXC_B_Cambist_Ext()
                            {
                                Cambist = t,
                                PayAmt = i,
                                IsReadOnly = txt.IsReadOnly
                            });
                        }
                    }

                }
                // The callback throws away the current selection and rebuilds it in cambistAll
                // order. A method the dialog returned gets a pay input and a ticked button, and
                // every other method goes back to the unchecked list. More than one returned
                // method turns on multi-pay.
                new WinMorePay(list, (chkPays, coupon, zl) =>
                {
                    listChkedPays.Clear();
                    listNoChkedPays.Clear();
                    pnlPayTypes.Children.Clear();
                    if (chkPays.Count > 1)
                    {
                        cb_ManyPay.IsChecked = true;
                    }
                    foreach (var item in cambistAll)
                    {
                        var chkpay = chkPays.FirstOrDefault(a => a.Cambist.Code == item.Code);
                        if (chkpay != null)
                        {
                            listChkedPays.Add(chkpay);
                            AddPayInput(chkpay);
                            SetPayButtonCheckState(item, true);

                            //只要有一个支付方式 前8个支付方式里面的 就选中more
                            JXC_B_Cambist t = cambistAll.Take(8).FirstOrDefault(a => a.Code == chkpay.Cambist.Code);//最大按钮是8个
                            // The MORE box ends up ticked when any chosen method is among the
                            // first eight entries of cambistAll, the number of buttons shown.
                            if (t != null)
                            {
                                more_ischked = true;
                            }
                        }
                        else
                        {
                            listNoChkedPays.Add(item);
                            SetPayButtonCheckState(item, false);
                        }
                    }
                    // Coupon info from the dialog replaces favourableInfoCollection only when it
                    // is non-empty, so an empty or null result keeps the old collection.
                    if (coupon != null && coupon.Count > 0)
                    {
                        favourableInfoCollection = coupon;
                    }

                }, items) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();

                // The MORE path always returns false because the selection was already rebuilt by
                // the callback.
                chk.IsChecked = more_ischked;
                hasChkItem = false;
            }
            else
            {
                if (chk.IsChecked == true)
                {
                    #region 预处理支付方式需求
                    // dr is a possible second entry, normally cash, holding the part insurance
                    // does not cover. It is only added later if one of the YBK branches gives it a
                    // Cambist.
                    JXC_B_Cambist_Ext dr = new JXC_B_Cambist_Ext()
                    {
                        PayAmt = 0,
                        IsReadOnly = true
                    };
                    if (card.Code.Trim() == "CZK")
                    {
                        // The CZK method needs a selected member (MemberID above 0) and a positive
                        // MonBalance. Each failure clears the box and returns false.
                        if (list.SM.MemberID <= 0)
                        {//未选中会员
                            new ErrorMsgBox("只有选择会员后，才可以使用储值卡进行支付", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                            chk.IsChecked = false;
                            renterPointForCheckoutPageEvent();
                            return false;
                        }
                        if (list.SM.MonBalance <= 0)
                        {//储值额度不足
                            new ErrorMsgBox("储值卡没有余额，请充值后重试", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                            chk.IsChecked = false;
                            renterPointForCheckoutPageEvent();
                            return false;
                        }

                        bool a = false;
                        // When the IsMemberPwb setting parses as true, the method stops here and
                        // shows the password panel. labHead.Tag keeps the check box so the
                        // password confirm step can finish the selection; a missing or unparsable
                        // setting skips the password.
                        string b = ConfigurationManager.AppSettings["IsMemberPwb"];
                        if (!string.IsNullOrEmpty(b))
                        {
                            Boolean.TryParse(b, out a);
                        }
                        if (a)
                        {
                            //显示密码框
                            MemberPwb.Visibility = Visibility.Visible;
                            labHead.Tag = chk;//保留密码框钩选 为储值卡的CheckBox
                            txt_MemberPwb.Focus();//光标定位到密码
                            renterPointForCheckoutPageEvent();
                            return false;// 密码验证在 再确定里面
                        }
                    }
                    else if (card.Code.Trim().Equals("YHQ"))
                    {//积分兑换
                        // YHQ cannot be the first method. It needs at least one other method
                        // already checked, and it forces multi-pay because it only covers part of
                        // the bill.
                        if (listChkedPays == null || listChkedPays.Count == 0)
                        {
                            new ErrorMsgBox("只有选择其他支付方式后才能使用优惠券!!", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                            chk.IsChecked = false;
                            renterPointForCheckoutPageEvent();
                            return false;
                        }
                        this.cb_ManyPay.IsChecked = true;
                        // The collection is emptied before the dialog so the dialog starts from a
                        // clean list. A cancelled or zero-amount result clears the box and returns
                        // false.
                        this.favourableInfoCollection.Clear();
                        WinFavourable win = new WinFavourable(list, card.Code, favourableInfoCollection, 0);
                        bool? a = win.ShowDialog();
                        if (a == true && win.FavourableAmount > decimal.Zero)
                        {
                            // The coupon amount becomes both the read-only pay amount and
                            // orderFavourableAmount.
                            tag.PayAmt = orderFavourableAmount = win.FavourableAmount;
                            tag.IsReadOnly = true;
                            this.favourableInfoCollection = win.FavourableInfoCollection;
                        }
                        else
                        {
                            chk.IsChecked = false;
                            renterPointForCheckoutPageEvent();
                            return false;
                        }

                        tag.IsReadOnly = true;
                    }
                    #endregion
                    #region 医保支付
                    else if (card.Code.Trim().Equals("YBK"))
                    {
                        // YbType 18 uses the _BjYbInfo card data read earlier and the FrmTry
                        // dialog. Every other type goes through the GeneralYbHelper trial checkout
                        // below.
                        if (GlobalSale.GetInstance().YbType == 18)
                        {
                            //北京医保C,北京 医保 直接拨入起止时间进行费用分解
                            try
                            {
                                if (GlobalSale.GetInstance()._BjYbInfo == null)
                                {
                                    ShowError("医保结算请先读卡！", false);
                                    chk.IsChecked = false;
                                    renterPointForCheckoutPageEvent();
                                    return false;
                                }
                                // The sale lines are converted and filtered to insurance-eligible
                                // drugs. An empty result means insurance cannot be used for this
                                // sale.
                                var medidataList = YbFunsStd.GetYbBjSalelist(list.SaleList);
                                var Infodata = new TryRxInfo()
                                {
                                    YbCardInfo = GlobalSale.GetInstance()._BjYbInfo.YbCardInfo,
                                    YbRxInfo = GlobalSale.GetInstance()._BjYbInfo.YbRxInfo,
                                    YbRxInfoDetials = GlobalSale.GetInstance()._BjYbInfo.YbRxInfoDetials,
                                    YbRxInfoGoods = GlobalSale.GetInstance()._BjYbInfo.YbRxInfoGoods,
                                    buymode = GlobalSale.GetInstance()._BjYbInfo.buymode,
                                };
                                var YbuseDrug = EvsaTra.Elralor.YiBao.Bjyb.YbHelper.Instance.GetYBDrugList(medidataList, ref YbCode);
                                if (YbuseDrug == null || YbuseDrug.Count == 0)
                                {
                                    ShowError("当前销售列表未包含医保用药！", false);
                                    chk.IsChecked = false;
                                    renterPointForCheckoutPageEvent();
                                    return false;
                                }
                                else
                                {
                                    // The callback stores the trade number, the settlement
                                    // breakdown and the card info from the dialog. These are read
                                    // back right after ShowDialog returns OK.
                                    var win = new EvsaTra.Elralor.YiBao.Bjyb.Frm.BeiJing.FrmTry(YbuseDrug, Infodata, msg =>
                                    {
                                        GlobalSale.GetInstance()._BjYbInfo.TradeSaleNO = msg.TradeSaleNO;
                                        GlobalSale.GetInstance()._BjYbInfo.FyfjInfo = msg.FyfjInfo;
                                        YbCardInfo = msg.YbCardInfo;
                                    });
                                    var mw = win.ShowDialog();
                                    if (mw == System.Windows.Forms.DialogResult.OK)
                                    {
                                        Jxc_yb_setinfo rst = GlobalSale.GetInstance()._BjYbInfo.FyfjInfo as Jxc_yb_setinfo;
                                        YbBjYjsRst = GlobalSale.GetInstance()._BjYbInfo.FyfjInfo as Jxc_yb_setinfo;
                                        // Both the card info and a Jxc_yb_setinfo breakdown are
                                        // needed. Without them the split counts as failed and the
                                        // box is cleared.
                                        if (YbCardInfo != null && rst != null)
                                        {

                                            // The amount split is fixed by insurance from here on,
                                            // so the multi-pay switch is locked.
                                            cb_ManyPay.IsEnabled = false;//医保费用只能分解到个人账户 和现金 ， 现金不允许更改
                                            // With a positive personal-account share, insurance
                                            // covers YlTotalAmt minus GerenRMBAmt and the rest of
                                            // the payment goes to cash. For example, total 80,
                                            // personal 20 and Payment 100 give YBK 60 and cash 40.
                                            // An already checked RMB entry is reused; otherwise a
                                            // new cash cambist is built.
                                            if (rst.GerenRMBAmt.ToSafeDecimal() > decimal.Zero)
                                            {//个人账户分摊现金
                                                cb_ManyPay.IsChecked = true;
                                                tag.PayAmt = rst.YlTotalAmt - rst.GerenRMBAmt;
                                                tag.IsReadOnly = true;
                                                dr.PayAmt = list.SM.Payment - tag.PayAmt;

                                                if (listChkedPays != null && listChkedPays.Any(a => a.Cambist.Code == ("RMB")))
                                                {
                                                    dr.Cambist = listChkedPays.FirstOrDefault(a => a.Cambist.Code == ("RMB")).Cambist;
                                                }
                                                else
                                                {
                                                    dr.Cambist = new JXC_B_Cambist()
                                                    {
                                                        Code = "RMB",
                                                        Name = "现金",
                                                        IsCard = false,
                                                        DoType = "rmb",
                                                        IsMaintenance = false
                                                    };
                                                }
                                            }
                                            //北京定点医疗机构，个人账户已经可以确定了，销售短款无法通过个人账户确定支付，默认分解到现金
                                            else if (list.SaleList.Count > YbuseDrug.Count || rst.GerenRMBAmt.ToSafeDecimal() > decimal.Zero)
                                            {
                                                cb_ManyPay.IsChecked = true;
                                                tag.PayAmt = rst.YlTotalAmt - rst.GerenRMBAmt;//总价-个人账户 = 个人自费+现金
                                                tag.IsReadOnly = true;
                                            }
                                        }
                                        else
                                        {
                                            chk.IsChecked = false;
                                            ShowError("医保费用分解失败！", false);
                                            renterPointForCheckoutPageEvent();
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        chk.IsChecked = false;
                                        renterPointForCheckoutPageEvent();
                                        return false;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception in this branch is shown to the user and the box is
                                // cleared, so the page stays in its unchecked state.
                                ShowError("医保费用分解异常：" + ex.Message, false);
                                chk.IsChecked = false;
                                renterPointForCheckoutPageEvent();
                                return false;
                            }
                        }
                        else
                        {
                            try
                            {
                                // When YbType is 0 or no helper is set, the block is skipped and
                                // YBK goes on as an ordinary method with the default remaining
                                // amount.
                                if (GlobalSale.GetInstance().YbType > 0 && GlobalSale.GetInstance().YbType != 18 && GlobalSale.GetInstance().YbHelper != null)
                                {
                                    var ybrequest = YbFunsStd.GetYbSalelist(list.SaleList);
                                    GeneralYbHelper YbHelper = GlobalSale.GetInstance().YbHelper;
                                    var yrd = YbHelper.GetYbDrug(ybrequest);
                                    // A null response also counts as failure here, because null !=
                                    // 0 is true.
                                    if (yrd?.errorCode != 0)
                                    {
                                        ShowError("结算失败！" + yrd?.errorMsg, false);
                                        chk.IsChecked = false;
                                        renterPointForCheckoutPageEvent();
                                        return false;
                                    }
                                    else if (yrd?.rows == null || yrd.rows.Count == 0)
                                    {
                                        ShowError("当前销售列表未包含医保用药！", false);
                                        chk.IsChecked = false;
                                        renterPointForCheckoutPageEvent();
                                        return false;
                                    }
                                    else
                                    {
                                        // More request lines than returned rows means some items
                                        // are not insurable. The cashier must confirm before going
                                        // on; cancelling clears the box.
                                        if (ybrequest.Count > yrd.rows.Count)
                                        {
                                            bool? isNomatch = new ErrorMsgBox("系统提示", "当前销售列表包含有不能刷医保的药,确定要继续吗?", "确定", "取消", true) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                                            if (isNomatch != true)
                                            {
                                                chk.IsChecked = false;
                                                renterPointForCheckoutPageEvent();
                                                return false;
                                            }
                                        }
                                        // The trial checkout uses the sale number and the current
                                        // time.
                                        var yrdrst = YbHelper.YbTryCheckOut(new EvsaTra.Elralor.YiBao.Std.Entity.SaleInfo()
                                        {
                                            SaleList = ybrequest,
                                            SaleNo = this.list.SM.SaleNo,
                                            TrdTime = DateTime.Now
                                        });
                                        
                                        // The trial succeeds only with the OK return code and a
                                        // non-null rows payload. IsYbTryPayed records that a trial
                                        // settlement now exists.
                                        if (yrdrst?.errorCode == Convert.ToInt32(YbReturnCode.OK) && yrdrst?.rows != null)
                                        {
                                            IsYbTryPayed = true;
                                            // Each returned row's GoodCode is copied into SBNo on
                                            // the first sale line with the same GoodCode. Rows
                                            // with no match are skipped.
                                            yrd.rows.ForEach(i =>
                                            {
                                                Evsatra.Frm.AppSale.BaseClass.SaleBatchNo item = list.SaleList.FirstOrDefault(sl => sl.GoodCode == i.SaleList.GoodCode);
                                                if (item != null)
                                                    item.SBNo = i.GoodCode;
                                            });


                                            EvsaTra.Elralor.YiBao.Std.Entity.jxc_yb_setlinfo rst;
                                            // For YbType 3 the doctor and pharmacist fields
                                            // Param43 to Param49 of the trial result are copied
                                            // into the global sale settings. The null-conditional
                                            // reads leave them null when the result is not a
                                            // jxc_yb_setlinfo.
                                            if (GlobalSale.GetInstance().YbType == 3)
                                            {//双流医保 自动带出医师医师信息
                                                var siChuanRst = yrdrst.rows.YbTryRst as jxc_yb_setlinfo;
                                                GlobalSale.GetInstance().YbDoctCardType = siChuanRst?.Param43;
                                                GlobalSale.GetInstance().YbDoctCardNo = siChuanRst?.Param44;
                                                GlobalSale.GetInstance().YbDoctName = siChuanRst?.Param45;
                                                GlobalSale.GetInstance().YbPharmacistCode = siChuanRst?.Param47;
                                                GlobalSale.GetInstance().YbPharmacistName = siChuanRst?.Param48;
                                                GlobalSale.GetInstance().YbPharmacistCardNo = siChuanRst?.Param49;

                                            }
                                            YbCardInfo = yrdrst.rows.YbkInfo;
                                            YbGjInfo = yrdrst.rows.GjResponse;
                                            rst = yrdrst.rows.YbTryRst as EvsaTra.Elralor.YiBao.Std.Entity.jxc_yb_setlinfo;
                                            // YbType 3 is accepted without card info, but a
                                            // jxc_yb_setlinfo result is always required. When it
                                            // is missing, the amounts keep their defaults and no
                                            // error is raised.
                                            if ((YbCardInfo != null || GlobalSale.GetInstance().YbType == 3) && rst != null)
                                            {
                                                cb_ManyPay.IsEnabled = false;//四川医保费用只能分解到个人账户和现金 ， 现金不允许更改

                                                YbYjsRst = rst;
                                                decimal gjAmt = 0.0m;
                                                // The extra psn_cash_pay amounts are only summed
                                                // when YbType is 8. A null value counts as "0", so
                                                // other types leave gjAmt at 0.
                                                if (YbGjInfo != null && YbGjInfo.Count > 0)
                                                {
                                                    if (GlobalSale.GetInstance().YbType == 8)
                                                    {
                                                        foreach (var item in YbGjInfo)
                                                        {
                                                            reultS2101 rt = item.GjTryRst as reultS2101;
                                                            gjAmt += (rt?.psn_cash_pay??"0").ToSafeDecimal();
                                                        }
                                                    }
                                                }
                                                // The insurance share also deducts gjAmt. For
                                                // example, total 80, personal 20, gjAmt 5 and
                                                // Payment 100 give YBK 55 and cash 45.
                                                if (rst.GerenRMBAmt.ToSafeDecimal() > decimal.Zero || gjAmt > decimal.Zero)
                                                {
                                                    cb_ManyPay.IsChecked = true;
                                                    tag.PayAmt = rst.YlTotalAmt - rst.GerenRMBAmt - gjAmt;
                                                    tag.IsReadOnly = true;
                                                    dr.PayAmt = list.SM.Payment - tag.PayAmt;
                                                    if (listChkedPays != null && listChkedPays.Any(a => a.Cambist.Code == ("RMB")))
                                                    {
                                                        dr.Cambist = listChkedPays.FirstOrDefault(a => a.Cambist.Code == ("RMB")).Cambist;
                                                    }
                                                    else
                                                    {
                                                        dr.Cambist = new JXC_B_Cambist()
                                                        {
                                                            Code = "RMB",
                                                            Name = "现金",
                                                            IsCard = false,
                                                            DoType = "rmb",
                                                            IsMaintenance = false
                                                        };
                                                    }
                                                }
                                                else if (list.SaleList.Count > yrd.rows.Count || rst.GerenRMBAmt.ToSafeDecimal() > decimal.Zero)
                                                {
                                                    cb_ManyPay.IsChecked = true;
                                                    tag.PayAmt = rst.YlTotalAmt - rst.GerenRMBAmt;//总价-个人账户 = 个人自费+现金
                                                    tag.IsReadOnly = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            chk.IsChecked = false;
                                            ShowError("医保试结算失败！" + yrdrst?.errorMsg, false);
                                            renterPointForCheckoutPageEvent();
                                            return false;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ShowError("医保试结算异常：" + ex.Message, false);
                                chk.IsChecked = false;
                                renterPointForCheckoutPageEvent();
                                return false;
                            }
                        }
                    }
                    #endregion

                    // With multi-pay on and MaxPayMode already reached, the first checked method
                    // that is not YBK is swapped out for the new one. Below the limit the new one
                    // is simply added, and above it nothing is added.
                    if (cb_ManyPay.IsChecked == true)
                    {//支付方式不止一种
                        JXC_B_Cambist_Ext ybRstDef;
                        if (listChkedPays.Count > 0 && listChkedPays.Count == GlobalSale.GetInstance().MaxPayMode)
                        {
                            JXC_B_Cambist_Ext oldjxc =
                                listChkedPays.FirstOrDefault(a => a.Cambist.Code.ToUpper() != "YBK");

                            SetPayButtonCheckState(oldjxc.Cambist, false);
                            RemovePayInput(oldjxc.Cambist);
                            AddPayInput(tag);
                        }
                        else if (listChkedPays.Count < GlobalSale.GetInstance().MaxPayMode)
                        {
                            AddPayInput(tag);
                        }

                        // The cash remainder from the insurance split is only added when every
                        // checked method is YBK, so an existing cash input is not doubled.
                        if (dr.Cambist != null && listChkedPays.All(a => a.Cambist.Code.ToUpper() == "YBK"))
                        {
                            AddPayInput(dr);
                        }
                        //选中了现金支付时,么有使用医保切换了 使用2种支付方式,所以把医保移除了,需要重新加一次支付文本框
                        ybRstDef = listChkedPays.FirstOrDefault(a => a.Cambist.Code.ToUpper() == "YBK");
                        if (listChkedPays.Count == 2 && ybRstDef != null)
                        {
                            foreach (object item in pnlPayTypes.Children)
                            {
                                Border border = item as Border;
                                if (border == null) continue;
                                JXC_B_Cambist_Ext jxc = border.Tag as JXC_B_Cambist_Ext;
                                if (jxc == null) continue;
                                if (jxc.Cambist.Code != "YBK")
                                {
                                    StackPanel stackPanel = border.Child as StackPanel;
                                    if (stackPanel == null) continue;
                                    TextBox txt = null;
                                    foreach (object obj in stackPanel.Children)
                                    {
                                        txt = obj as TextBox;
                                        if (txt == null) continue;
                                        txt.Text = (list.SM.Payment - ybRstDef.PayAmt).ToString("F2");
                                    }
                                    // Only the first non-YBK border is updated.
                                    break;
                                }
                            }
                        }
                        // Totals are recomputed after inputs were added or replaced.
                        ReSum();

                    }
                    else
                    {
                        // In single-pay mode the new method takes the whole payment and any
                        // earlier selection is cleared. Each pass deselects and removes whatever
                        // entry sits at index 0.
                        tag.PayAmt = list.SM.Payment;
                        if (listChkedPays.Count > 0)
                        {
                            for (int i = 0; i < listChkedPays.Count; i++)
                            {
                                SetPayButtonCheckState(listChkedPays[0].Cambist, false);
                                RemovePayInput(listChkedPays[0].Cambist);
                            }
                            AddPayInput(tag);
                        }
                        else if (listChkedPays.Count < GlobalSale.GetInstance().MaxPayMode)
                        {
                            AddPayInput(tag);
                        }
                    }
                }
                else
                {
                    // Clearing a box is refused while one or fewer methods are checked, and the
                    // box is ticked again, so at least one method always stays selected.
                    if (listChkedPays.Count <= 1)
                    {
                        new ErrorMsgBox("请至少选择一种支付方式", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                        chk.IsChecked = true;
                        renterPointForCheckoutPageEvent();
                        return false;
                    }
                    // Only the pay input is removed here; tag.Cambist is the same cambist that was
                    // cleared.
                    RemovePayInput(tag.Cambist);

                }
                // true is returned only on the plain check or uncheck path that reaches this
                // point.
                hasChkItem = true;
            }

            renterPointForCheckoutPageEvent();
            return hasChkItem;
        }
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            // While YBK is selected, the amounts are fixed by insurance. Key handling is skipped
            // apart from recomputing totals, and current_txtbox is not updated.
            if (listChkedPays.Any(a => a.Cambist.Code == "YBK"))
            {
                ReSum();
                return;
            }
            TextBox txt = sender as TextBox;
            if (txt == null) return;
            // Remembers the box being typed in; Txt_TextChanged ignores changes to any other box.
            current_txtbox = txt;
            if (e.Key == Key.Return)
            {
                // Amounts above 100,000 ask for confirmation when Return is pressed. Either answer
                // ends the handler because nothing follows in this branch.
                if (txt.Text.ToSafeDecimal() > 100_000)
                {
                    bool? b = new ErrorMsgBox("系统提示", "支付金额大于十万，是否继续结算？", "是", "否", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                    if (b != true)
                        return;
                }
            }
            else if (e.Key == Key.Escape)
            {
                // Escape closes as if the close button had been clicked, with no sender or args.
                butClose_Click(null, null);
            }
            else if ((e.Key >= Key.D0 && e.Key <= Key.D9) ||
              (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) ||
              e.Key == Key.OemPeriod || e.Key == Key.Decimal)//.按键
            {

            }
            else
            {
                // Any key other than digits, the numeric keypad, the period, Return or Escape is
                // marked handled here.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 文本变化事件，判断实收金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // With YBK selected, edits only trigger a recompute, which keeps the
                // insurance-fixed amounts unchanged.
                if (listChkedPays.Any(a => a.Cambist.Code == "YBK"))
                {
                    ReSum();
                    return;
                }
                TextBox txt = sender as TextBox;
                // Only the box the user is typing in is processed. The other box rewritten further
                // down also raises TextChanged, and this check makes that nested call return at
                // once instead of echoing back.
                if (!(txt != null && list != null && current_txtbox == txt)) return;
                JXC_B_Cambist cambist = txt.Tag as JXC_B_Cambist;
                TextChange[] changeen = new TextChange[e.Changes.Count];
                e.Changes.CopyTo(changeen, 0);
                // Only the first change in the event is inspected; its offset and added length are
                // used to undo an insertion.
                int offset = changeen[0].Offset;
                if (changeen[0].AddedLength > 0)
                {
                    double num = 0.0;
                    // An insertion that leaves text Double.TryParse rejects is removed again and
                    // the caret goes back to the insertion point.
                    if (!Double.TryParse(txt.Text, out num))
                    {
                        txt.Text = txt.Text.Remove(offset, changeen[0].AddedLength);
                        txt.Select(offset, 0);
                    }
                    // Empty text after an edit is replaced by "0.00".
                    if (txt.Text.Length == 0)
                    {
                        txt.Text = "0.00";
                    }
                    else
                    {
                        if (txt.Text.IndexOf('.') > -1)
                        {
                            // More than two decimal places are cut back by reformatting with F2.
                            // For example, "12.341" has three digits after the dot and becomes
                            // "12.34", with the caret moved to the end.
                            if ((txt.Text.Length - txt.Text.IndexOf('.') - 1) > 2)
                            {
                                txt.Text = decimal.Parse(txt.Text.TrimEnd()).ToString("F2");
                                txt.SelectionStart = txt.Text.Length;
                            }
                        }
                    }
                }
                else
                {
                    if (txt.Text.Length == 0)
                    {
                        txt.Text = "0.00";
                    }
                }

                decimal val;
                decimal.TryParse(txt.Text, out val);
                // A CZK amount above the member's MonBalance is reset to 0 after a message.
                if (cambist?.Code == "CZK" && val > list.SM.MonBalance)
                {//储值卡支付金额大于储值额时,信息提示
                    new ErrorMsgBox("储值卡余额不足", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                    txt.Text = "0.00";
                    val = 0;
                }
                // With exactly two methods, the other method's box is set to the remainder. Typing
                // 30 against Payment 100 puts 70.00 in the other box, and the current_txtbox check
                // stops that write from running this logic again.
                if (listChkedPays.Count == 2)
                {
                    foreach (object item in pnlPayTypes.Children)
                    {
                        Border border = item as Border;
                        if (border == null) continue;
                        JXC_B_Cambist_Ext jxc = border.Tag as JXC_B_Cambist_Ext;
                        if (jxc == null) continue;
                        if (jxc.Cambist.Code != cambist.Code)
                        {
                            StackPanel stackPanel = border.Child as StackPanel;
                            if (stackPanel == null) continue;
                            TextBox txt1 = null;
                            foreach (object obj in stackPanel.Children)
                            {
                                txt1 = obj as TextBox;
                                if (txt1 == null) continue;
                                txt1.Text = (list.SM.Payment - val).ToString("F2");
                            }
                            break;
                        }
                    }
                }
                ReSum();
            }
            catch (Exception ex)
            {
                // Errors are logged without a message to the user, so a failed edit leaves the
                // boxes as they are.
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "支付值变化", ex, false);
            }
        }

        /// <summary>
        /// 获取界面支付方式
        /// </summary>
        /// <returns></returns>
        private Dictionary<JXC_B_Cambist, decimal> GetUiInputPays()
        {
            // Builds the amounts from the same Border, StackPanel and TextBox layout used
            // elsewhere, keyed by the cambist in each box's Tag.
            Dictionary<JXC_B_Cambist, decimal> pays = new Dictionary<JXC_B_Cambist, decimal>();
            foreach (object item in pnlPayTypes.Children)
            {
                Border border = item as Border;
                if (border == null) continue;
                StackPanel stackPanel = border.Child as StackPanel;
                if (stackPanel == null) continue;
                TextBox txt = null;
                foreach (object obj in stackPanel.Children)
                {
                    txt = obj as TextBox;
                    if (txt == null) continue;
                    decimal i;
                    decimal.TryParse(txt.Text, out i);
                    JXC_B_Cambist t = txt.Tag as JXC_B_Cambist;
                    // Boxes whose text is zero or fails to parse are left out. Dictionary.Add
                    // throws if the same cambist instance shows up twice.
                    if (t != null && i != 0)
                    {
                        pays.Add(t, i);
                    }
                }
            }
            return pays;
        }

    }

}
