/*
 * Handles keyboard, context-menu and dialog actions for the sales window: stepping back through
 * tabs, closing popups, routing shortcut keys, driving the LED price display, moving focus on
 * Enter, and editing the usage of prescription rows. HotKeyRespond turns a registered hot-key id
 * into a Static_PageKey entry, gets the target page object from GetPage, and calls the named
 * non-public method on it by reflection with two null arguments, so those handlers must take two
 * parameters. LEDDis and LEDClear each build a new LEDDisplay from app settings on every call. If
 * the port does not open they switch Login.IsLED off, and later calls then do nothing. The
 * usage-edit handlers share labDirection.Tag as the row being edited and use RCPDetail's
 * ObservableCollection as the list they update by GoodCode.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {

        #region 切换Tab页

        /// <summary>
        /// 切换Tab页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwitchPageDown(object sender, object e)
        {
            // Steps one tab back along the fixed chain SystemSetting, ELRALORShiftDuty, ELRALORIntegral,
            // ELRALORAddMenmber, ELRALORRtnIN, ELRALORQueryGood, ELRALORSale. The sale tab is the start, so
            // nothing happens there, and tabs outside the chain also stay put.
            if (Main.SelectedItem == null)
            {
                return;
            }
            // SelectedItem can be a non-TabItem when Main holds other items. The as-cast then
            // gives null and the method leaves the selection as it is.
            TabItem ti = Main.SelectedItem as TabItem;
            if (ti == null)
            {
                return;
            }
            // Names are compared after TrimEnd, so trailing spaces in a tab's Name still match.
            // Any other difference in spelling or case falls through every branch.
            if (ti.Name.TrimEnd().Equals("ELRALORSale"))
            {
                return;
            }
            if (ti.Name.TrimEnd().Equals("ELRALORQueryGood"))
            {
                // Each target tab is null-checked, so a missing tab leaves the current selection
                // unchanged instead of throwing.
                if (ELRALORSale != null)
                {
                    ELRALORSale.IsSelected = true;
                }
            }
            else if (ti.Name.TrimEnd().Equals("ELRALORRtnIN"))
            {
                if (ELRALORQueryGood != null)
                {
                    ELRALORQueryGood.IsSelected = true;
                }
            }
            else if (ti.Name.TrimEnd().Equals("ELRALORAddMenmber"))
            {
                if (ELRALORRtnIN != null)
                {
                    ELRALORRtnIN.IsSelected = true;
                }
            }
            else if (ti.Name.TrimEnd().Equals("ELRALORIntegral"))
            {
                if (ELRALORAddMenmber != null)
                {
                    ELRALORAddMenmber.IsSelected = true;
                }
            }
            else if (ti.Name.TrimEnd().Equals("ELRALORShiftDuty"))
            {
                if (ELRALORIntegral != null)
                {
                    ELRALORIntegral.IsSelected = true;
                }
            }
            else if (ti.Name.TrimEnd().Equals("SystemSetting"))
            {
                if (ELRALORShiftDuty != null)
                {
                    ELRALORShiftDuty.IsSelected = true;
                }
            }
        }
        #endregion

        #region 销售主界面的右键菜单

        /// <summary>
        /// 关闭当前窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColsePopupWindow(object sender, object e)
        {
            // Only the Grid children of masklayer are collapsed, and other children keep their own
            // Visibility. Collapsing masklayer itself afterwards still hides everything it
            // contains, including those children.
            if (masklayer.Children != null)
            {
                for (int i = 0; i < masklayer.Children.Count; i++)
                {
                    if (masklayer.Children[i] is Grid)
                    {
                        masklayer.Children[i].Visibility = Visibility.Collapsed;
                    }
                }
            }
            masklayer.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Reuses the grid row double-click handler and passes null as the event args, so it
        /// depends on Cell_MouseDoubleClick working without them. It then puts focus in the
        /// quantity box with the text selected, so typing replaces the old value.
        /// </summary>
        private void ModifyGoodNumber(object sender, object e)
        {
            Cell_MouseDoubleClick(sender, null);
            txt_Number.Focus();
            txt_Number.SelectAll();
        }

        /// <summary>
        /// Same pattern as ModifyGoodNumber, but the caret goes to the rebate price box.
        /// </summary>
        private void ModifyGoodPrice(object sender, object e)
        {
            Cell_MouseDoubleClick(sender, null);
            txt_RebatePrice.Focus();
            txt_RebatePrice.SelectAll();
        }

        /// <summary>
        /// Same pattern again, ending on the seller combo box with its text selected.
        /// </summary>
        private void ModifyGoodSeller(object sender, object e)
        {
            Cell_MouseDoubleClick(sender, null);
            cboSeller.Focus();
            cboSeller.SelectAll();
        }

        /// <summary>
        /// Toggles the discount checkbox. A null (indeterminate) IsChecked is not equal to true, so
        /// it counts as unchecked and becomes true. Focus then moves to the discount text with its
        /// content selected.
        /// </summary>
        private void DiscountChange(object sender, object e)
        {
            if (Cb_ZK.IsChecked == true)
            {
                Cb_ZK.IsChecked = false;
            }
            else
            {
                Cb_ZK.IsChecked = true;
            }
            txt_zk.Focus();
            txt_zk.SelectAll();
        }
        #endregion

        #region 系统快捷键

        /// <summary>
        /// 快捷键响应
        /// </summary>
        /// <param name="m_HotKeySettings"></param>
        /// <param name="sid"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool HotKeyRespond(Dictionary<int, int> m_HotKeySettings, int sid, ObservableCollection<Evsatra.GlobalHotKey.HotKeyModel> list)
        {
            // isOn is returned unless an earlier return fires. It turns false only when the
            // current tab has no page object in GetPage. It stays true when an exception is caught
            // and logged, so the caller treats the key as handled.
            bool isOn = true;
            // The as-cast gives null when the selected item is not a TabItem, and the method then
            // reports the key as not handled.
            var pageview = Main.SelectedItem as TabItem; //获取当前页面
            if (Main.SelectedItem == null || pageview == null)
            {
                return false;
            }
            try
            {

                Evsatra.GlobalHotKey.HotKeyModel HKM = new Evsatra.GlobalHotKey.HotKeyModel();
                int ID = -1;
                // Reverse lookup: finds the settings key whose value equals sid. If several keys
                // map to the same sid, the last one in enumeration order wins. If none does, ID
                // stays -1.
                foreach (var item in m_HotKeySettings)
                {
                    if (item.Value == sid)
                        ID = item.Key;
                }
                // The freshly constructed HotKeyModel is replaced by the list entry with that ID.
                // FirstOrDefault gives null when the list has no such entry.
                HKM = list.Where(item => item.ID == ID).FirstOrDefault();
                object pageResponse = null;
                // The order of the lookups sets precedence: a mapping with PageID -1 is tried
                // first, then PageID 3, then PageID 4. The currently selected tab is consulted
                // only when the key has none of these. A PageID -1 mapping with a blank PageName
                // goes to the sale page, which GetPage resolves to this window.
                var ptable = Static_PageKey.listPK.Where(PK => PK.KeyID == HKM.ID && PK.PageID == -1).FirstOrDefault();
                if (ptable != null)
                {
                    // A null PageName is treated like an empty one, so it falls back to the
                    // default page instead of failing in TrimEnd.
                    string page = (ptable.PageName ?? "").TrimEnd();
                    if (string.IsNullOrEmpty(page))
                    {
                        pageResponse = GetPage("ELRALORSale");

                    }
                    else
                    {
                        pageResponse = GetPage(page);

                    }
                    // When no page object resolves, no method is called, but the method still
                    // returns true below, so the key counts as handled.
                    if (pageResponse != null)
                    {
                        Type t = pageResponse.GetType();
                        if (t == null)
                        {
                            return false;
                        }
                        string methodname = ptable.MethodName;
                        if (string.IsNullOrEmpty(methodname))
                        {
                            return false;
                        }
                        // Only non-public instance methods are searched, so a public handler with
                        // the configured name is never found. Names must match exactly apart from
                        // trailing spaces. The first match in reflection order is invoked, and
                        // GetMethods does not promise an order, so overloads with the same name
                        // make the choice unfixed.
                        MethodInfo[] methodinfo =
                            t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic);
                        for (int i = 0; i < methodinfo.Length; i++)
                        {
                            if (methodinfo[i].Name.TrimEnd().Equals(methodname.TrimEnd()))
                            {
                                // The handler receives null for both sender and event args, so it
                                // must not dereference either. Its return value is discarded.
                                methodinfo[i].Invoke(pageResponse, new object[] { null, null });
                                break;
                            }
                        }

                    }
                    return true;

                }

                // PageID 3 mappings work like the PageID -1 branch, but a blank PageName defaults
                // to ELRALORCheckPay. GetPage resolves that to the content of frBalance.
                var ptable2 = Static_PageKey.listPK.Where(PK => PK.KeyID == HKM.ID && PK.PageID == 3).FirstOrDefault();
                if (ptable2 != null)
                {
                    string page = (ptable2.PageName ?? "").TrimEnd();
                    if (string.IsNullOrEmpty(page))
                    {
                        pageResponse = GetPage("ELRALORCheckPay");

                    }
                    else
                    {
                        pageResponse = GetPage(page);

                    }
                    if (pageResponse != null)
                    {
                        Type t = pageResponse.GetType();
                        if (t == null)
                        {
                            return false;
                        }
                        string methodname = ptable2.MethodName;
                        if (string.IsNullOrEmpty(methodname))
                        {
                            return false;
                        }
                        MethodInfo[] methodinfo =
                            t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic);
                        for (int i = 0; i < methodinfo.Length; i++)
                        {
                            Console.WriteLine(methodinfo[i].Name);
                            if (methodinfo[i].Name.TrimEnd().Equals(methodname.TrimEnd()))
                            {
                                methodinfo[i].Invoke(pageResponse, new object[] { null, null });
                                break;
                            }
                        }

                    }
                    return true;

                }

                // PageID 4 mappings default to the key ELRALORRtnIN|CheckOut, which GetPage
                // resolves to the content of frYbRtnIn. They do not use the mapping's MethodName.
                var ptable4 = Static_PageKey.listPK.Where(PK => PK.KeyID == HKM.ID && PK.PageID == 4).FirstOrDefault();
                if (ptable4 != null)
                {
                    string page = (ptable4.PageName ?? "").TrimEnd();
                    if (string.IsNullOrEmpty(page))
                    {
                        pageResponse = GetPage("ELRALORRtnIN|CheckOut");

                    }
                    else
                    {
                        pageResponse = GetPage(page);

                    }
                    if (pageResponse != null)
                    {
                        Type t = pageResponse.GetType();
                        if (t == null)
                        {
                            return false;
                        }
                        // The target page's own HotKeyRespond is called with the same three
                        // arguments, so that page does its own dispatch for the key. Whatever it
                        // returns is ignored and this method reports true.
                        string methodname = "HotKeyRespond";
                        MethodInfo[] methodinfo =
                            t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic);
                        for (int i = 0; i < methodinfo.Length; i++)
                        {
                            Console.WriteLine(methodinfo[i].Name);
                            if (methodinfo[i].Name.TrimEnd().Equals(methodname.TrimEnd()))
                            {
                                methodinfo[i].Invoke(pageResponse, new object[] { m_HotKeySettings, sid, list });
                                break;
                            }
                        }

                    }
                    return true;

                }

                // Fallback for keys without a PageID -1, 3 or 4 mapping: the selected tab's Name
                // is resolved through GetPage. A tab GetPage does not know makes the method return
                // false.
                if (pageResponse == null)
                {
                    pageResponse = GetPage(pageview.Name);

                    if (pageResponse == null)
                        isOn = false;
                }
                if (pageResponse != null)
                {
                    //获取当前获取焦点的控件
                    string method = string.Empty;
                    string FocusName = string.Empty;
                    // Keyboard.FocusedElement is the element holding keyboard focus. Only a
                    // Control supplies a name, so focus on any other element, or no focus at all,
                    // leaves FocusName empty.
                    IInputElement ifocus = Keyboard.FocusedElement;
                    if (ifocus != null)
                    {
                        if (ifocus is Control)
                        {
                            Control ctl = ifocus as Control;
                            if (ctl != null)
                            {
                                FocusName = ctl.Name.TrimEnd();

                            }
                        }

                    }
                    //调用对应的方法
                    Type t = pageResponse.GetType();
                    if (t == null)
                    {
                        return false;
                    }
                    // Picks the first mapping whose KeyID matches, whose PageName before the first
                    // '|' equals the page object's runtime type name, and whose FocusControlName
                    // either equals the focused control's name or is blank. Example: PageName
                    // "X|Y" is compared as "X". Because FirstOrDefault keeps list order, a
                    // blank-focus entry listed before a focus-specific entry for the same key and
                    // page shadows it.
                    var ptable5 = Static_PageKey.listPK.Where(PK => PK.KeyID == HKM.ID && PK.PageName.Split('|')[0].TrimEnd().Equals(t.Name.TrimEnd()) && (((PK.FocusControlName ?? "").TrimEnd().Equals(FocusName.TrimEnd())) || string.IsNullOrEmpty((PK.FocusControlName ?? "").TrimEnd()))).FirstOrDefault();
                    // No matching mapping means the key is not handled on this page, and false
                    // lets the caller know.
                    if (ptable5 == null)
                    {
                        return false;
                    }
                    method = ptable5.MethodName;
                    if (string.IsNullOrEmpty(method))
                    {
                        return false;
                    }
                    MethodInfo[] methodInfo =
                        t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic);
                    for (int i = 0; i < methodInfo.Length; i++)
                    {
                        if (methodInfo[i].Name.TrimEnd().Equals(method.TrimEnd()))
                        {
                            // As in the earlier branches, the handler is invoked with null sender
                            // and null event args, and only the first method with the matching
                            // name runs.
                            methodInfo[i].Invoke(pageResponse, new object[] { null, null });
                            break;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // The exception is logged, and execution falls through to return isOn, which is
                // normally still true here.
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "快捷键注册", Ex);
            }
            return isOn;

        }

        #endregion



        /// <summary>
        /// 获取所属页面对象
        /// </summary>
        /// <returns></returns>
        private object GetPage(string tabname)
        {
            // Maps a tab or page key to the object whose methods handle its shortcuts. The sale
            // keys map to this window, and every other known key maps to the Content of the Frame
            // hosting that page. An unknown name leaves the result null. A null tabname throws in
            // TrimEnd, and the catch logs it and returns null.
            object pageResponse = null;
            try
            {

                // Each name is trimmed at the end only, so leading spaces or a different case give
                // no match.
                if (tabname.TrimEnd().Equals("ELRALORSale"))
                {
                    pageResponse = this;
                }
                else if (tabname.TrimEnd().Equals("ELRALORQueryGood"))
                {
                    pageResponse = frQueryGood.Content;

                }
                else if (tabname.TrimEnd().Equals("ELRALORCheckPay"))
                {
                    pageResponse = frBalance.Content;

                }
                else if (tabname.TrimEnd().Equals("ELRALORSaleQuery"))
                {
                    pageResponse = frQuerySale.Content;

                }
                else if (tabname.TrimEnd().Equals("ELRALORRtnIN"))
                {
                    pageResponse = frYbRtnIn.Content;

                }
                else if (tabname.TrimEnd().Equals("ELRALORRtnIN|CheckOut"))
                {
                    pageResponse = frYbRtnIn.Content;

                }
                else if (tabname.TrimEnd().Equals("ELRALORAddMenmber"))
                {
                    pageResponse = FrameMember.Content;

                }
                else if (tabname.TrimEnd().Equals("ELRALORIntegral"))
                {
                    pageResponse = FrameIntegral.Content;

                }
                else if (tabname.TrimEnd().Equals("ELRALORShiftDuty"))
                {
                    pageResponse = frShiftDuty.Content;

                }
                else if (tabname.TrimEnd().Equals("SystemSetting"))
                {
                    pageResponse = frSystemSetting.Content;
                }
                else if (tabname.TrimEnd().Equals("ELRALOROfterDrug"))
                {
                    pageResponse = frOfternDrug.Content;
                }
                // This check stands outside the else-if chain. Its string matches none of the
                // earlier names, so the two cannot both set the result. It also resolves to this
                // window.
                if (tabname.TrimEnd().Equals("ELRALORSale|xssp_panl"))
                {
                    pageResponse = this;
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", Ex);
            }
            return pageResponse;
        }


        #region 门诊收银界面实名制购药相关操作

        /// <summary>
        /// Enter moves focus through the real-name purchase fields in a fixed order: certificate
        /// number, then name, then phone, then the confirm button. Other keys and other text boxes
        /// are ignored. e.Handled is not set, so other handlers on the route still see the Enter.
        /// </summary>
        private void Card_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.Key == Key.Return)
                {
                    TextBox tb = sender as TextBox;
                    if (tb == null)
                    {
                        return;
                    }
                    if (tb.Name.TrimEnd().Equals("txt_CertificateNo"))
                    {
                        txt_CertificateName.Focus();
                    }
                    else if (tb.Name.TrimEnd().Equals("txt_CertificateName"))
                    {
                        txt_Telphone.Focus();
                    }
                    else if (tb.Name.TrimEnd().Equals("txt_Telphone"))
                    {
                        ButCertificateOK.Focus();
                    }
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", Ex);
            }
        }

        #endregion

        #region LED显示屏显示

        DateTime oldtime = System.DateTime.Now;

        /// <summary>
        /// Writes a frame of fixed bytes plus two text payloads: two header bytes, the flag byte at
        /// index 2, three more fixed bytes, the amount text, and a terminator of 13 in the last
        /// slot. The A.Length term in the size, which is 1 when the flag is accepted, supplies that
        /// terminator slot. Example: Falg 1 and Price 12.50 give a 1-byte A and a 5-byte B, so buf
        /// has 12 bytes, B fills indices 6 to 10, and index 11 holds 13.
        /// </summary>
        internal void LEDDis(int Falg, decimal Price)
        {
            if (Login.IsLED == true)
            {
                try
                {
                    // The port comes from the LEDCOM app setting, or COM1 when the setting is
                    // missing or empty. Trailing spaces are trimmed from it.
                    string sport = "COM1";
                    string sportconfig = ConfigurationManager.AppSettings["LEDCOM"];
                    if (!string.IsNullOrEmpty(sportconfig))
                    {
                        sport = sportconfig.TrimEnd();
                    }
                    int baudRate = 2400;
                    string baudRateConfig = ConfigurationManager.AppSettings["BaudRate"];
                    if (!string.IsNullOrEmpty(baudRateConfig))
                    {
                        // int.Parse throws on a non-numeric BaudRate setting. The catch below
                        // shows the message and logs it, so nothing is written for that call.
                        baudRate = int.Parse(baudRateConfig.TrimEnd());
                    }
                    Evsatra.Frm.DocPrint.LEDDisplay led = new Evsatra.Frm.DocPrint.LEDDisplay(sport, baudRate);
                    if (led.IsOpen() == true)
                    {
                        byte[] A = Encoding.Default.GetBytes(Falg.ToString());
                        // Price.ToString() follows the current culture, so the decimal separator
                        // in the bytes sent depends on the machine's regional settings.
                        byte[] B = Encoding.Default.GetBytes(Price.ToString());
                        byte[] buf = new byte[6 + A.Length + B.Length];
                        buf[0] = (byte)27;
                        buf[1] = (byte)115;
                        // Only a flag whose text is a single byte, i.e. a value from 0 to 9, is
                        // copied into index 2. Anything longer reports an error through ShowError.
                        if (A.Length == 1)
                        {
                            buf[2] = (byte)A[0];
                        }
                        else
                        {
                            ShowError("LED显示标志位发送错误");
                        }
                        buf[3] = (byte)27;
                        buf[4] = (byte)81;
                        buf[5] = (byte)65;

                        for (int i = 0; i < B.Length; i++)
                        {
                            buf[6 + i] = (byte)B[i];
                        }
                        buf[buf.Length - 1] = (byte)13;
                        led.Write(buf);
                    }
                    else
                    {
                        // A port that fails to open switches the display off for the session, so
                        // LEDDis and LEDClear skip all later calls until Login.IsLED is set again.
                        Login.IsLED = false;
                    }

                }
                catch (Exception Ex)
                {
                    // Unlike LEDClear, failures here are also shown to the user in a WinForms
                    // message box as well as being logged.
                    System.Windows.Forms.MessageBox.Show(Ex.Message);
                    ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", Ex);

                }

            }
        }

        /// <summary>
        /// Sends a two-byte frame, the fixed value 12 followed by the terminator 13, using the same
        /// port and baud settings and the same switch-off rule as LEDDis. Errors are only logged.
        /// </summary>
        private void LEDClear()
        {
            if (Login.IsLED == true)
            {
                try
                {

                    string sport = "COM1";
                    string sportconfig = ConfigurationManager.AppSettings["LEDCOM"];
                    if (!string.IsNullOrEmpty(sportconfig))
                    {
                        sport = sportconfig.TrimEnd();
                    }
                    int baudRate = 2400;
                    string baudRateConfig = ConfigurationManager.AppSettings["BaudRate"];
                    if (!string.IsNullOrEmpty(baudRateConfig))
                    {
                        baudRate = int.Parse(baudRateConfig.TrimEnd());
                    }
                    Evsatra.Frm.DocPrint.LEDDisplay led = new Evsatra.Frm.DocPrint.LEDDisplay(sport, baudRate);
                    if (led.IsOpen() == true)
                    {
                        byte[] buf11 = new byte[2];
                        buf11[0] = (byte)12;
                        buf11[buf11.Length - 1] = (byte)13;
                        led.Write(buf11);
                    }
                    else
                    {
                        Login.IsLED = false;
                    }
                }
                catch (Exception Ex)
                {
                    ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", Ex);

                }


            }
        }
        #endregion

        #region 收银通用操作方法

        



        #region 方位按键操作
        /// <summary>
        /// 统一捕获焦点控件当前按键操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a TextBox moves focus to the next element in tab order, starting from the
            // event's original source. It is then marked handled so no later handler acts on it.
            // Escape runs ButCancel_Click with null arguments for any sender, and that event is
            // not marked handled.
            try
            {
                #region Enter 控件焦点下一个位置
                if (e.Key == Key.Return)
                {
                    TextBox tb = sender as TextBox;
                    if (tb == null)
                    {
                        return;
                    }
                    UIElement input = e.OriginalSource as UIElement;
                    input.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    e.Handled = true;
                }
                #endregion
                #region ESC 退出操作
                else if (e.Key == Key.Escape)
                {
                    ButCancel_Click(null, null);
                }
                #endregion
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", Ex);
            }
        }


        /// <summary>
        /// Double-click toggles the sex between 男 and 女. Any other text, including an empty box,
        /// becomes 男. The result is selected so typing replaces it.
        /// </summary>
        private void txtSex_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;
                if (tb == null)
                {
                    return;
                }
                if (tb.Text.TrimEnd().Equals("男"))
                {
                    tb.Text = "女";
                }
                else
                {
                    tb.Text = "男";
                }
                tb.SelectAll();
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", Ex);
            }

        }

        /// <summary>
        /// Double-click fills in today's date as a zero-padded year-month-day string and selects
        /// it, replacing whatever was typed.
        /// </summary>
        private void txtdate_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb == null)
            {
                return;
            }
            tb.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            tb.SelectAll();
        }

        /// <summary>
        /// On Enter, the value returned for the trimmed doctor name is stored in the box's Tag,
        /// replacing any earlier value. The visible text is left unchanged, so the Tag is only as
        /// fresh as the last Enter.
        /// </summary>
        private void txtDoct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    TextBox tb = sender as TextBox;
                    if (tb == null)
                    {
                        return;
                    }
                    tb.Tag = my.GetDoctUser(tb.Text.TrimEnd());
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "获取医生", Ex);
            }
        }

        private void txtDepoly_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    TextBox tb = sender as TextBox;
                    if (tb == null)
                    {
                        return;
                    }
                    // Single quotes in the typed name are doubled so that the name stays inside
                    // the quoted literal of the filter text. The result goes into the box's Tag.
                    tb.Tag = my.GetUserDepoly(" UserName='" + tb.Text.TrimEnd().Replace("'", "''") + "'");
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "获取配药", Ex);
            }
        }

        private void PartyMember_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.Key == Key.Return)
                {
                    TextBox tb = sender as TextBox;
                    if (tb == null)
                    {
                        return;
                    }
                    // This filter adds an IsDoctor condition of 1, 2 or 3 to the user-name match.
                    // Reviewer_KeyDown builds the same filter.
                    tb.Tag = my.GetUserDepoly("(IsDoctor=1 || IsDoctor=2 || IsDoctor=3) and UserName='" + tb.Text.TrimEnd().Replace("'", "''") + "'");
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "获取审核", Ex);
            }
        }

        private void Reviewer_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.Key == Key.Return)
                {
                    TextBox tb = sender as TextBox;
                    if (tb == null)
                    {
                        return;
                    }
                    // Same filter as PartyMember_KeyDown. Only the text logged on failure differs.
                    tb.Tag = my.GetUserDepoly("(IsDoctor=1 || IsDoctor=2 || IsDoctor=3) and UserName='" + tb.Text.TrimEnd().Replace("'", "''") + "'");
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "获取复核", Ex);
            }
        }



        #endregion

        #region 每条药品用法修改
        /// <summary>
        /// Saves the usage and administration route chosen for the prescription row held in
        /// labDirection.Tag. A row with an ID below zero has no RCP_Drug record yet, so it is
        /// inserted and its new ID is read back by GoodCode. Any other row is updated by its ID.
        /// </summary>
        private void btnDirectionOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (labDirection.Tag == null)
                {
                    ShowError("处方为空!!");
                    return;
                }
                RCPMsg rcp = labDirection.Tag as RCPMsg;
                if (rcp == null)
                {
                    return;
                }
                // Both combo texts must be non-blank after trimming. A null Text counts as blank
                // through the ?. operator.
                if (string.IsNullOrEmpty(cmbRcpUseage.Text?.TrimEnd()))
                {
                    ShowError("请选择处方用法用量!!");
                    return;
                }
                if (string.IsNullOrEmpty(cmbDrugWay.Text?.TrimEnd()))
                {
                    ShowError("请选择处方给药途径!!");
                    return;
                }
                rcp.Direction = cmbRcpUseage.Text?.TrimEnd();
                rcp.DrugWay = cmbDrugWay.Text?.Trim();
                StringBuilder sql = new StringBuilder();
                if (rcp.ID < 0)
                {
                    sql.Append(" INSERT INTO RCP_Drug ( ");
                    sql.Append(" GoodCode, GoodName, DoCode, Style, Direction,DrugWay");
                    sql.Append(" ) VALUES( ");
                    sql.Append(" @GoodCode, @GoodName, @DoCode, @Style, @Direction,@DrugWay ");
                    sql.Append(" ) ");
                    // The values are listed in the same order as the @ placeholders in the INSERT.
                    // The usage is trimmed at the end only, while the route is trimmed on both
                    // sides, and the same applies in the update.
                    object[] sps =
                    {
                        (rcp.GoodCode ?? "").TrimEnd(),
                        (rcp.GoodName ?? "").TrimEnd(),
                        (rcp.DoCode ?? "").TrimEnd(),
                        (rcp.Style ?? "").TrimEnd(),
                        cmbRcpUseage.Text.TrimEnd(),
                        cmbDrugWay.Text?.Trim()
                    };
                    if (SQLiteHelper.ExecuteNonQuery(sql.ToString(), sps) > 0)
                    {
                        // The new ID is looked up by GoodCode alone, so when several RCP_Drug rows
                        // share a code, whichever row the query returns first supplies the ID.
                        string sqlID = "select ID from RCP_Drug where GoodCode=@GoodCode ";
                        object[] sp = {
                            rcp.GoodCode.Trim()
                        };
                        object Obj = SQLiteHelper.ExecuteScalar(sqlID, sp);
                        if (Obj != null)
                        {
                            try
                            {
                                // int.Parse throws if the returned value is not an integer. The
                                // inner catch turns that into the add-failed message and leaves
                                // the editor open.
                                rcp.ID = int.Parse(Obj.ToString());
                                var source = RCPDetail.ItemsSource as ObservableCollection<RCPMsg>;
                                if (source == null)
                                {
                                    ShowError("添加处方用法用量失败!!");
                                    return;
                                }
                                // Every grid row with the same trimmed GoodCode gets the new ID,
                                // usage and route, so repeated lines for one drug stay in step.
                                for (int i = 0; i < source.Count; i++)
                                {
                                    if ((source[i].GoodCode ?? "").TrimEnd().Equals((rcp.GoodCode ?? "").TrimEnd()))
                                    {
                                        source[i].ID = rcp.ID;
                                        source[i].Direction = rcp.Direction;
                                        source[i].DrugWay = rcp.DrugWay;
                                    }
                                }
                                // Setting ItemsSource to null and back makes the grid regenerate
                                // its rows from the updated items, and then the edited row is
                                // reselected.
                                RCPDetail.ItemsSource = null;
                                RCPDetail.ItemsSource = source;
                                RCPDetail.SelectedItem = rcp;
                                RCPDetail.Focus();
                                labDirection.Tag = null;
                                labGoodName.Text = "";
                                labStyle.Text = "";
                                cmbRcpUseage.Text = "";
                                cmbDrugWay.Text = "";
                                // Only the insert path sets the two combo boxes back to editable
                                // before the editor panel is hidden.
                                cmbRcpUseage.IsEditable = true;
                                cmbDrugWay.IsEditable = true;
                                RCPDirection.Visibility = Visibility.Collapsed;
                            }
                            catch
                            {
                                ShowError("添加处方用法用量失败!!");
                            }
                        }
                    }
                    else
                    {
                        ShowError("添加处方用法用量失败!!");
                    }

                }
                else
                {
                    sql.Append(" update RCP_Drug set ");
                    sql.Append(" Direction=@Direction,DrugWay=@DrugWay ");
                    sql.Append(" where ");
                    sql.Append(" ID=@ID ");
                    // The parameters follow the placeholder order Direction, DrugWay, ID. If no
                    // row is updated, nothing is shown and the editor stays open.
                    object[] sps =
                    {
                        cmbRcpUseage.Text?.TrimEnd(),
                        cmbDrugWay.Text?.Trim(),
                        rcp.ID
                    };
                    if (SQLiteHelper.ExecuteNonQuery(sql.ToString(), sps) > 0)
                    {
                        rcp.Direction = cmbRcpUseage.Text?.TrimEnd();
                        rcp.DrugWay = cmbDrugWay.Text?.Trim();
                        var source = RCPDetail.ItemsSource as ObservableCollection<RCPMsg>;
                        if (source == null)
                        {
                            ShowError("修改处方用法用量失败!!");
                            return;
                        }
                        // As in the insert path, every row sharing the trimmed GoodCode receives
                        // the new usage and route.
                        for (int i = 0; i < source.Count; i++)
                        {
                            if ((source[i].GoodCode ?? "").TrimEnd().Equals((rcp.GoodCode ?? "").TrimEnd()))
                            {
                                source[i].Direction = rcp.Direction;
                                source[i].DrugWay = rcp.DrugWay;
                            }
                        }
                        RCPDetail.ItemsSource = null;
                        RCPDetail.ItemsSource = source;
                        RCPDetail.SelectedItem = rcp;
                        RCPDetail.Focus();
                        labDirection.Tag = null;
                        labGoodName.Text = "";
                        labStyle.Text = "";
                        cmbRcpUseage.Text = "";
                        cmbDrugWay.Text = "";
                        RCPDirection.Visibility = Visibility.Collapsed;
                    }
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", Ex);
            }
        }

        /// <summary>
        /// Discards the edit: the editor fields and the shared Tag are cleared, and the panel is
        /// hidden. The edited row is reselected, or the first row when no row was being edited.
        /// </summary>
        private void btnDirectionCancle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                RCPMsg rcp = labDirection.Tag as RCPMsg;
                labDirection.Tag = null;
                labGoodName.Text = "";
                labStyle.Text = "";
                cmbRcpUseage.Text = "";
                cmbDrugWay.Text = "";
                RCPDirection.Visibility = Visibility.Collapsed;
                if (rcp == null)
                {
                    RCPDetail.SelectedIndex = 0;
                }
                else
                {
                    RCPDetail.SelectedItem = rcp;
                }
                RCPDetail.Focus();
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "清理数据", Ex);
            }
        }

        #endregion

        #region 收银处方药品用法修改

        /// <summary>
        /// Opens WinUseage as a modal dialog centred on this window for the selected row.
        /// labDirection.Tag is set first so the inline OK and Cancel buttons refer to the same row.
        /// Whenever the callback passed in runs, it copies the returned usage and route to every
        /// row with the same GoodCode and rebuilds the grid.
        /// </summary>
        private void RCPDetail_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (RCPDetail == null || RCPDetail.SelectedItem == null)
                {
                    return;
                }
                RCPMsg rcp = RCPDetail.SelectedItem as RCPMsg;
                if (rcp == null)
                {
                    return;
                }
                labDirection.Tag = rcp;
                WinUseage Show = new WinUseage(rcp, new Action<RCPMsg>((rcpBack) =>
                {
                    // The callback replaces the captured row with the one handed back, so the
                    // GoodCode match and the reselection below use the returned object.
                    rcp = rcpBack;
                    var source = RCPDetail.ItemsSource as ObservableCollection<RCPMsg>;
                    if (source == null)
                    {
                        ShowError("修改处方用法用量失败!!");
                        return;
                    }
                    for (int i = 0; i < source.Count; i++)
                    {
                        if ((source[i].GoodCode ?? "").TrimEnd().Equals((rcp.GoodCode ?? "").TrimEnd()))
                        {
                            source[i].Direction = rcp.Direction;
                            source[i].DrugWay = rcp.DrugWay;
                        }
                    }
                    RCPDetail.ItemsSource = null;
                    RCPDetail.ItemsSource = source;
                    RCPDetail.SelectedItem = rcp;
                }))
                {
                    Owner = this,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };
                Show.ShowDialog();
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(System.Reflection.MethodBase.GetCurrentMethod().Name, "", Ex);
            }
        }

        /// <summary>
        /// Enter on the grid opens the same dialog. The null arguments are fine because the
        /// double-click handler reads RCPDetail directly and never touches sender or e.
        /// </summary>
        private void RCPDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                RCPDetail_MouseDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Enter in the date box moves to the prescription grid and selects its first row, but only
        /// when the grid is bound to an ObservableCollection of RCPMsg that has at least one item.
        /// Otherwise nothing happens.
        /// </summary>
        private void txtdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {

                ObservableCollection<RCPMsg> source = RCPDetail.ItemsSource as ObservableCollection<RCPMsg>;
                if (source == null)
                {
                    return;
                }
                if (source.Count > 0)
                {
                    RCPDetail.SelectedIndex = 0;
                    RCPDetail.Focus();
                }
            }
        }
        #endregion
        #endregion






    }
}
