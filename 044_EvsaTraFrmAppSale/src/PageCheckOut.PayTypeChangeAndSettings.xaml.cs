/*
 * Handles the checkout page's choice of payment methods, its list of print templates, its hotkey
 * tooltips and its error messages. A pay-type CheckBox toggle goes to PayTypeChange. That method
 * first checks the stored-value card and coupon cases. It then has listSelectAddOrRemove update
 * listSelect, the ordered list of checked pay-type boxes, and calls PayTypeShow to refresh the
 * amounts, passing the coupon amount or 0. LoadPrint builds one radio button per template file,
 * and Btn_Click saves the clicked template's path under GlobalSale.SalePrintTemplateKey, the same
 * key LoadPrint reads to pre-check a button. ShowError shows either a modal box or a sliding
 * banner, and messageStatus_Completed hides the banner again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;
using System.Data;
using System.IO;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Evsatra.Frm.Pay;
using System.Reflection;
using System.Windows.Threading;
using FastReport;
using System.Web.Script.Serialization;
using System.Configuration;
using EvsaTra.Frm.Utility;
using System.Security.Cryptography;
using EvsaTra.AppSale.TSQL;
using Newtonsoft.Json;

namespace Evsatra.Frm.AppSale
{
    public partial class PageCheckOut : Page
    {
        #region 选择支付方式

        /// <summary>
        /// 选择支付方式
        /// </summary>
        /// <param name="sender">sender对象</param>
        /// <param name="e">事件参数</param>
        void PayTypeChange(object sender, RoutedEventArgs e)
        {
            // Any exception is logged and swallowed, so the checkbox can be left in whatever state
            // it had reached.
            try
            {
                CheckBox SelectCheckBox = sender as CheckBox;
                // The box is recorded as the last touched pay type even when it is rejected below.
                LastChkPayType = SelectCheckBox;

                // IsChecked is a bool?, so a null state counts as unchecked here.
                if (Convert.ToBoolean(SelectCheckBox.IsChecked))
                {
                    //使用了储值卡支付，判断销售单是否有会员
                    if ((SelectCheckBox.Content == null ? "" : SelectCheckBox.Content.ToString().TrimEnd()).Equals("储值卡"))
                    {
                        // The card is refused only when the sale has neither a member id nor a
                        // positive MonBalance, so a positive balance alone lets it through.
                        if (list.SM.MemberID <= 0 && list.SM.MonBalance <= 0)
                        {
                            new ErrorMsgBox("只有选择会员后，才可以使用储值卡进行支付", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();

                            // Un-ticking the rejected box and refreshing with 0 leaves listSelect
                            // as it was.
                            SelectCheckBox.IsChecked = false;
                            PayTypeShow(0);
                            return;
                        }
                        //目前只有储值卡支付判断会员密码
                        bool isMemberPwb = false;
                        // If the IsMemberPwb setting is missing, empty or not parseable as a bool,
                        // isMemberPwb stays false and the password step is skipped.
                        string IsValueStr = ConfigurationManager.AppSettings["IsMemberPwb"];
                        if (!string.IsNullOrEmpty(IsValueStr))
                        {
                            bool.TryParse(IsValueStr, out isMemberPwb);
                        }
                        if (isMemberPwb)
                        {
                            // On this path the card is not added to listSelect; the box is parked
                            // in labHead.Tag and the member password field gets focus.
                            MemberPwb.Visibility = Visibility.Visible;
                            this.labHead.Tag = SelectCheckBox;
                            txt_MemberPwb.Focus();
                        }
                        else
                        {
                            listSelectAddOrRemove(SelectCheckBox);
                            PayTypeShow(0);
                        }
                    }
                    else if ((SelectCheckBox.Content ?? "").ToString().TrimEnd().Equals("优惠券"))
                    {
                        // Multi-payment is switched on as soon as any method is already selected,
                        // before the checks below. The coupon can then join the existing methods
                        // rather than replace one of them.
                        if (listSelect != null && listSelect.Count >= 1)
                        {
                            cb_ManyPay.IsChecked = true;
                        }
                        //使用了优惠券，至少需要先选择了一种支付方式
                        if (listSelect == null || listSelect.Count < 1)
                        {
                            new ErrorMsgBox("只有选择其他支付方式后才能使用优惠券!!", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();

                            SelectCheckBox.IsChecked = false;
                            PayTypeShow(0);
                            return;
                        }
                        // Three selected methods fill the list, so a coupon would be a fourth and
                        // is refused.
                        if (listSelect == null || listSelect.Count == 3)
                        {
                            new ErrorMsgBox("请先移除一种支付方式后再使用优惠券!!", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();

                            SelectCheckBox.IsChecked = false;
                            PayTypeShow(0);
                            return;
                        }
                        //获取不是优惠券的支付方式Content值
                        CheckBox thePayTypeItem = listSelect.FirstOrDefault(item => !(item.Content ?? "").ToString().TrimEnd().Equals("优惠券"));
                        if (thePayTypeItem == null)
                        {
                            new ErrorMsgBox("只有选择其他支付方式后才能使用优惠券!!", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();

                            SelectCheckBox.IsChecked = false;
                            PayTypeShow(0);
                            return;
                        }
                        string payTypeContent = (thePayTypeItem.Content ?? "").ToString().TrimEnd();

                        //优惠券支付
                        favourableInfoCollection.Clear();
                        // The dialog gets the sale, the method name and the collection, which was
                        // just cleared, so earlier coupon picks are discarded before it opens.
                        WinFavourable winFavourable = new WinFavourable(this.list, payTypeContent, favourableInfoCollection, 0);
                        // A null dialog result counts as cancelled.
                        bool bResult = winFavourable.ShowDialog().GetValueOrDefault();

                        #region 优惠券结束后的事件
                        // Focus moves to the first amount field of the three- or two-payment
                        // layout, whether or not the coupon was accepted.
                        if (listSelect.Count == 3)
                        {
                            txt_ThreePayRevAmt1.Focus();
                            txt_ThreePayRevAmt1.SelectAll();
                        }
                        if (listSelect.Count == 2)
                        {
                            txt_ManyPayRevAmt1.Focus();
                            txt_ManyPayRevAmt1.SelectAll();
                        }
                        #endregion

                        // The coupon is kept only when the dialog is confirmed with a positive
                        // amount. Its amount and info collection then replace the page's values,
                        // and the box is added to listSelect. Because no coupon is in the list
                        // yet, it is appended after the methods already there.
                        if (bResult && winFavourable.FavourableAmount > 0)
                        {
                            orderFavourableAmount = winFavourable.FavourableAmount;
                            favourableInfoCollection = winFavourable.FavourableInfoCollection;
                            listSelectAddOrRemove(SelectCheckBox);
                            PayTypeShow(orderFavourableAmount);
                        }
                        else
                        {
                            // On cancel or a zero amount the coupon box is un-ticked and
                            // listSelect stays as it was.
                            SelectCheckBox.IsChecked = false;                                                        
                            PayTypeShow(0);
                            return;
                        }
                    }
                    else
                    {
                        listSelectAddOrRemove(SelectCheckBox);
                        PayTypeShow(0);
                    }
                }
                else
                {
                    // Unchecking any box goes through listSelectAddOrRemove, which re-ticks it if
                    // it is the only method left.
                    listSelectAddOrRemove(SelectCheckBox);
                    PayTypeShow(0);
                }
                //判断当前是否使用 优惠券支付 若无则清零优惠券金额
                bool isHasPayCoudn = false;
                // This uses Contains rather than an exact match. The early returns above skip this
                // reset, so they leave orderFavourableAmount unchanged.
                foreach (var temp in listSelect)
                {
                    if (temp.Content.ToString().Contains("优惠券"))
                    {
                        isHasPayCoudn = true;
                    }
                }
                if (!isHasPayCoudn)
                {
                    orderFavourableAmount = 0;
                }
            }
            catch (Exception err)
            {
                // The error is logged under this method's name with an empty message.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", err);
            }
        }

        #endregion

        #region 打印相关
        private void LoadPrint()
        {
            try
            {
                // The template folder sits under the application base directory and is created if
                // it is missing.
                string POSTempPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintTemplate\POS";

                string defautTemplate = string.Empty;
                // The stored default is a full file path, which is compared against each file's
                // full path below.
                if (RegisterHelper.IsExists(GlobalSale.SalePrintTemplateKey))
                {
                    defautTemplate = RegisterHelper.Get(GlobalSale.SalePrintTemplateKey);
                }

                if (!Directory.Exists(POSTempPath))
                {
                    Directory.CreateDirectory(POSTempPath);
                }
                // .xaml templates are listed before .frx ones; both loops add to PrintTemp in that
                // order.
                string[] files = Directory.GetFiles(POSTempPath, "*.xaml");

                string[] files2 = Directory.GetFiles(POSTempPath, "*.frx");

                for (int i = 0; i < files.Length; i++)
                {
                    RadioButton rdPrint = new RadioButton();
                    // FindResource throws if the PrintRadioButton style cannot be found, and the
                    // catch below logs it.
                    rdPrint.Style = this.FindResource("PrintRadioButton") as System.Windows.Style;
                    rdPrint.Content = System.IO.Path.GetFileNameWithoutExtension(files[i]);
                    // Tag holds the full path that Btn_Click saves; Content shows only the file
                    // name without extension.
                    rdPrint.Tag = files[i];
                    rdPrint.Click += new RoutedEventHandler(Btn_Click);
                    // Only a file whose path exactly equals the stored default starts checked. If
                    // nothing matches, no button is checked.
                    if (files[i].TrimEnd().Equals(defautTemplate))
                    {
                        rdPrint.IsChecked = true;
                    }
                    this.PrintTemp.Children.Add(rdPrint);
                }
                for (int i = 0; i < files2.Length; i++)
                {
                    RadioButton rdPrint = new RadioButton();
                    rdPrint.Style = this.FindResource("PrintRadioButton") as System.Windows.Style;
                    rdPrint.Content = System.IO.Path.GetFileNameWithoutExtension(files2[i]);
                    rdPrint.Tag = files2[i];
                    rdPrint.Click += new RoutedEventHandler(Btn_Click);
                    if (files2[i].TrimEnd().Equals(defautTemplate))
                    {
                        rdPrint.IsChecked = true;
                    }
                    this.PrintTemp.Children.Add(rdPrint);
                }
               
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "结算时打印", ex);
            }

        }
        #endregion

        #region 加载界面信息和热键调用
        /// <summary>
        /// 加载界面信息和热键调用
        /// </summary>
        void ShowHotKey()
        {
            try
            {
                //快捷键加载
                ObservableCollection<Evsatra.GlobalHotKey.HotKeyModel> hotKeyGroup = Evsatra.GlobalHotKey.HotKeySettingsManager.Instance.LoadDefaultHotKey();
                if (hotKeyGroup != null && hotKeyGroup.Count > 0)
                {
                    Evsatra.GlobalHotKey.HotKeyModel theModel = hotKeyGroup.Where(a => a.Name.Contains("现金")).FirstOrDefault();
                    if (theModel != null)
                    {//-1表示：全部显示
                        // For example, a model with Ctrl and Shift ticked and SelectKey F2 gives
                        // "功能名：现金", a line break, then "快捷键：Ctrl+Shift+F2".
                        PayMoney.ToolTip = "功能名：现金" + "\r\n" + "快捷键：" + GetHotKeyString(theModel, -1);
                    }
                    theModel = hotKeyGroup.Where(a => a.Name.Contains("医保卡")).FirstOrDefault();
                    if (theModel != null)
                    {//-1表示：全部显示
                        PayYBK.ToolTip = "功能名：医保卡" + "\r\n" + "快捷键：" + GetHotKeyString(theModel, -1);
                    }
                    theModel = hotKeyGroup.Where(a => a.Name.Contains("储值卡")).FirstOrDefault();
                    if (theModel != null)
                    {//-1表示：全部显示
                        PayCZK.ToolTip = "功能名：储值卡" + "\r\n" + "快捷键：" + GetHotKeyString(theModel, -1);
                    }
                    theModel = hotKeyGroup.Where(a => a.Name.Contains("银联卡")).FirstOrDefault();
                    if (theModel != null)
                    {//-1表示：全部显示
                        PayYLK.ToolTip = "功能名：银联卡" + "\r\n" + "快捷键：" + GetHotKeyString(theModel, -1);
                    }
                    theModel = hotKeyGroup.Where(a => a.Name.Contains("支付宝")).FirstOrDefault();
                    if (theModel != null)
                    {//-1表示：全部显示
                        PayZFB.ToolTip = "功能名：支付宝" + "\r\n" + "快捷键：" + GetHotKeyString(theModel, -1);
                    }
                    theModel = hotKeyGroup.Where(a => a.Name.Contains("微信")).FirstOrDefault();
                    if (theModel != null)
                    {//-1表示：全部显示
                        PayWX.ToolTip = "功能名：微信" + "\r\n" + "快捷键：" + GetHotKeyString(theModel, -1);
                    }
                    theModel = hotKeyGroup.Where(a => a.Name.Contains("优惠券")).FirstOrDefault();
                    if (theModel != null)
                    {//-1表示：全部显示
                        PayVoucher.ToolTip = "功能名：优惠券" + "\r\n" + "快捷键：" + GetHotKeyString(theModel, -1);
                    }
                    theModel = hotKeyGroup.Where(a => a.Name.Contains("赠送")).FirstOrDefault();
                    if (theModel != null)
                    {//-1表示：全部显示
                        PayZS.ToolTip = "功能名：赠送" + "\r\n" + "快捷键：" + GetHotKeyString(theModel, -1);
                    }
                    theModel = hotKeyGroup.Where(a => a.Name.Contains("新农合")).FirstOrDefault();
                    if (theModel != null)
                    {//-1表示：全部显示
                        PayXNH.ToolTip = "功能名：新农合" + "\r\n" + "快捷键：" + GetHotKeyString(theModel, -1);
                    }
                    theModel = hotKeyGroup.Where(a => a.Name.Contains("更多")).FirstOrDefault();
                    if (theModel != null)
                    {//-1表示：全部显示
                        PayOther.ToolTip = "功能名：更多" + "\r\n" + "快捷键：" + GetHotKeyString(theModel, -1);
                    }
                    theModel = hotKeyGroup.Where(a => a.Name.Contains("结算后打印")).FirstOrDefault();
                    if (theModel != null)
                    {//-1表示：全部显示
                        IsPrtBill.ToolTip = "功能名：结算后打印" + "\r\n" + "快捷键：" + GetHotKeyString(theModel, -1);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }

        /// <summary>
        /// 获取快捷键字符
        /// </summary>
        /// <param name="hotKey">快捷键对象</param>
        /// <param name="omitLength">若太长，则省略后面的文本 -1表示全部显示</param>
        /// <returns></returns>
        string GetHotKeyString(Evsatra.GlobalHotKey.HotKeyModel hotKey, int omitLength)
        {
            // A null hotkey gives an empty string.
            string keyStr = "";
            if (hotKey != null)
            {
                // Modifiers are always written in the order Ctrl, Shift, Alt, each followed by
                // "+", with the key last.
                if (hotKey.IsSelectCtrl)
                {
                    keyStr = keyStr + "Ctrl" + "+";
                }
                if (hotKey.IsSelectShift)
                {
                    keyStr = keyStr + "Shift" + "+";
                }
                if (hotKey.IsSelectAlt)
                {
                    keyStr = keyStr + "Alt" + "+";
                }
                keyStr += hotKey.SelectKey;
                // Only a positive limit truncates. For example, "Ctrl+Shift+F2" (13 chars) with
                // omitLength 5 becomes "Ctrl+...". A limit of 0 or -1 returns the full text.
                if (omitLength > 0 && keyStr.Length > omitLength)
                {
                    keyStr = keyStr.Substring(0, omitLength) + "...";
                }
            }

            return keyStr;
        }
        #endregion

        #region 保存设置
        /// <summary>
        /// 保存设置按钮事件
        /// </summary>
        /// <param name="sender">sender对象</param>
        /// <param name="e">事件参数</param>
        void Btn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The handler acts only for a checked RadioButton whose Tag is a non-empty string
                // path; anything else returns silently.
                RadioButton currRaButton = sender as RadioButton;
                if (currRaButton == null)
                {
                    return;
                }

                bool bValue = currRaButton.IsChecked.GetValueOrDefault();
                if (!bValue)
                {//是否选中
                    return;
                }
                if (currRaButton.Tag == null)
                {//获取目录
                    return;
                }
                string strValuePath = currRaButton.Tag as string;
                if (string.IsNullOrEmpty(strValuePath))
                {//目录是否为空
                    return;
                }
                
                // The folder is created if absent, but the path actually saved comes from the
                // button's Tag.
                string POSTempPath = AppDomain.CurrentDomain.BaseDirectory + @"\PrintTemplate\POS";
                if (!Directory.Exists(POSTempPath))
                {//创建文件夹
                    Directory.CreateDirectory(POSTempPath);
                }

                #region 写入默认启动设置
                // The file's existence is checked at click time. A missing file shows its path in
                // an error and leaves the stored default unchanged.
                if (File.Exists(strValuePath))
                {//保存为默认模板
                    RegisterHelper.Set(GlobalSale.SalePrintTemplateKey, strValuePath);
                }
                else
                {
                    new ErrorMsgBox("打印模板不存在!" + Environment.NewLine + strValuePath) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                }
                #endregion

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }

        }
        #endregion

        #region 消息提示

        /// <summary> 提示错误消息
        ///<param name="Error">要显示的消息</param>
        ///<param name="IsWindown">是否弹出窗口</param>
        ///</summary>
        /// <returns></returns>
        bool ShowError(string Error, bool IsWindown = false)
        {
            //定义消息提示框是否返回确认值
            bool rel = false;
            //如果提示框信息是弹出提示框
            if (IsWindown)
            {
                //弹出提示框
                this.Dispatcher.Invoke(
                    new Action<string>((input) =>
                    {
                        // Dispatcher.Invoke runs this synchronously, so rel is set before
                        // ShowError returns: true only when the dialog returns true, and false for
                        // cancel or a null result.
                        ErrorMsgBox window = new ErrorMsgBox("系统提示", Error, "确定", "取消", false);
                        var oldFocusObj = System.Windows.Input.Keyboard.FocusedElement;
                        rel = Convert.ToBoolean(window.ShowDialog());
                    }), Error);
            }
            else
            {//滑动提示框
                // Banner mode puts Border_MSG back at (10, 0) on the canvas and restarts the
                // storyboard. In this mode ShowError always returns false.
                Border_MSG.SetValue(Canvas.LeftProperty, 10d);
                Border_MSG.SetValue(Canvas.TopProperty, 0d);
                this.messageStatus.Begin();
                Border_MSG.Visibility = Visibility.Visible;
                labDisError.Content = Error;
            }
            return rel;
        }

        /// <summary>
        /// 加载Storyboar滑动结束事件
        /// </summary>
        /// <param name="sender">sender对象</param>
        /// <param name="e">事件参数</param>
        void messageStatus_Completed(object sender, EventArgs e)
        {
            // Hidden keeps the banner's layout space while removing it from view until the next
            // ShowError call.
            Border_MSG.Visibility = Visibility.Hidden;
        }
        #endregion

        #region 选择支付方式
        /// <summary>
        /// 选择支付方式
        /// </summary>
        /// <param name="SelectCheckBox">选择控件</param>
        void listSelectAddOrRemove(CheckBox SelectCheckBox)
        {
            // A null box is ignored.
            if (SelectCheckBox == null)
            { return; }
            try
            {
                if (Convert.ToBoolean(SelectCheckBox.IsChecked))
                {
                    // Where never returns null, so the null check after it never fires. A box
                    // already in the list is skipped, which prevents duplicates.
                    List<CheckBox> isExist = listSelect.Where(item => item == SelectCheckBox).ToList();
                    if (isExist == null)
                    {
                        isExist = new List<CheckBox>();
                    }
                    if (isExist.Count == 0)
                    {
                        //已有选择的支付方式时，优先取消优惠券，否则取消第一个选择并剔除
                        if ((listSelect.Count > 2) || (listSelect.Count > 0 && cb_ManyPay.IsChecked != true))
                        {
                            // When the list is full, or a method is already chosen outside
                            // multi-payment, one entry is unchecked and dropped: the coupon if
                            // there is one, otherwise the oldest method.
                            CheckBox firstPay = listSelect.FirstOrDefault(item => (item.Content ?? "").ToString().TrimEnd().Equals("优惠券"));
                            // With no coupon in the list, the oldest selection, at index 0, is the
                            // one dropped.
                            if (firstPay == null)
                            {
                                firstPay = listSelect[0];
                            }
                            // The dropped box is un-ticked as well as removed. For example, with
                            // multi-payment off and [cash] selected, ticking WeChat un-ticks cash
                            // and leaves [WeChat].
                            firstPay.IsChecked = false;
                            listSelect.Remove(firstPay);
                        }
                        //有优惠券时插入数组第一位
                        if (listSelect.Count > 0)
                        {
                            // A coupon, once present, stays behind newer methods. For example,
                            // [cash, coupon] plus Alipay becomes [Alipay, cash, coupon].
                            CheckBox YHQ = listSelect.FirstOrDefault(item => (item.Content ?? "").ToString().TrimEnd().Equals("优惠券"));
                            if (YHQ == null)
                            {
                                listSelect.Add(SelectCheckBox);
                            }
                            else
                            {
                                listSelect.Insert(0, SelectCheckBox);
                            }
                        }
                        else
                        {
                            listSelect.Add(SelectCheckBox);
                        }
                    }
                }
                else
                {
                    // Removal is allowed only while more than one method is selected. The loop
                    // steps i back after each RemoveAt, so every occurrence is removed.
                    if (listSelect.Count > 1)
                    {
                        for (int i = 0; i < listSelect.Count; i++)
                        {
                            if (SelectCheckBox == listSelect[i])
                            {
                                listSelect.RemoveAt(i);
                                i--;
                            }
                        }


                        // If a coupon ends up first, for example after unticking cash from [cash,
                        // coupon], the coupon is dropped and the cash button PayMoney is ticked
                        // and added in its place. This check compares Content without trimming it.
                        if (listSelect != null
                            && listSelect.Count > 0
                            && (listSelect[0].Content ?? "").ToString().Equals("优惠券"))
                        {
                            listSelect[0].IsChecked = false;
                            listSelect.RemoveAt(0);
                            listSelect.Add(this.PayMoney);
                            this.PayMoney.IsChecked = true;
                        }

                    }
                    else
                    {
                        // The last remaining method cannot be unticked; after the message the box
                        // is ticked again and listSelect is left unchanged.
                        new ErrorMsgBox("必须选择一种支付方式!!", false) { Owner = mw, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();


                        SelectCheckBox.IsChecked = true;
                        return;
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are logged and swallowed, so listSelect may be left partly updated.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", err);
            }


        }
        #endregion
    }
}
