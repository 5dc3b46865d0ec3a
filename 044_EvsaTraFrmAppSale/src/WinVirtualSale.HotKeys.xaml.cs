/*
 * Handles the virtual sale window's keyboard and mouse events and shows hotkey hints.
 * LoadRegHotKey reads the PageMethod rows from SQLite into Static_PageKey.listPK, then calls
 * HotKey.RegHotKeyInit, then ShowHotKey. ShowHotKey and HotKey_MouseMove each load the default
 * hotkey list from HotKeySettingsManager, pick entries by a name substring, and format them with
 * GetHotKeyString. The text goes to labels, tooltips or a Canvas Tag. Errors in these hotkey paths
 * are logged and swallowed, so the window keeps working without the hints.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Collections.ObjectModel;
using System.Data;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Timers;  //添加 System.Timers命名空间
using System.Drawing.Printing;
using System.Net.Security;
using System.Net.Sockets;
using System.Web;
using System.Windows.Resources;
using System.Printing;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    public partial class WinVirtualSale : Window
    {
        #region    事件

        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaleGood_KeyUp(object sender, KeyEventArgs e)
        {
            // A null event argument makes the handler do nothing.
            if (e != null)
            {
                int i = SaleGood.SelectedIndex;

                //按键方向键“Enter”时，焦点跳转到商品条码输入框;
                if (e.Key == Key.Return)
                {
                    // Moving focus and then selecting all existing text means the next scan or
                    // typed barcode replaces the old one instead of being appended to it.
                    txtGoodBarCode.Focus();
                    txtGoodBarCode.SelectAll();
                }
            }
        }

        /// <summary>
        /// 修改【会员積分】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgModifyIntegral_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The selected member is kept in labName.Tag. The cast gives null when the Tag is
            // empty or holds another type, and that case is reported to the user.
            JXC_B_Member member = labName.Tag as JXC_B_Member;
            if (member == null)
            {
                new ErrorMsgBox("请先选择会员后重试！", false).ShowDialog();
                return;
            }

            // The callback writes the updated member back into labName.Tag and refreshes the shown
            // points, so later reads of the Tag see the new CurrIntegral.
            WinModifyMemberIntegral wind = new WinModifyMemberIntegral(member, (mem) =>
            {
                labName.Tag = mem;
                labCurrIntegral.Content = mem.CurrIntegral;
            });
            // Setting Owner is what lets CenterOwner center the dialog over this window;
            // ShowDialog blocks until it closes.
            wind.Owner = this;
            wind.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            wind.ShowDialog();
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butClear_Click(object sender, RoutedEventArgs e)
        {
            ReInit(true);
        }


        /// <summary>
        /// 弹出查找商品条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoodCode_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Reuses GoodCode_KeyDown with a null sender and null event args, so a double click
            // takes the same path as that handler.
            GoodCode_KeyDown(null, null);
        }

        #endregion

        #region   常用热键11.07.main,迭代,线上线下
        #region   加载热键
        private void LoadRegHotKey()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // ReaderToList maps the selected columns onto PageKey objects, and the result
                // replaces Static_PageKey.listPK before RegHotKeyInit is called.
                strSql.Append("select ID, PageID, PageName, KeyID,FocusControlName,MethodName from PageMethod ");
                Static_PageKey.listPK = BaseClass.SQLiteHelper.ReaderToList<PageKey>(strSql.ToString(), CommandType.Text, null);
                HotKey.RegHotKeyInit();

                ShowHotKey();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a failed load leaves the labels
                // without hotkey text.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "加载热键", ex, false);
            }
        }

        /// <summary>
        /// 获取热键显示用字符串
        /// </summary>
        /// <param name="hotKey"></param>
        /// <param name="omitLength">小于等于0则不省略</param>
        /// <returns></returns>
        private string GetHotKeyString(Evsatra.GlobalHotKey.HotKeyModel hotKey, int omitLength)
        {
            // A null hotKey yields an empty string.
            string str = "";
            if (hotKey != null)
            {
                // Modifiers are always added in the order Ctrl, Shift, Alt, then the key. For
                // example, Ctrl and Shift with key F5 give "Ctrl+Shift+F5".
                if (hotKey.IsSelectCtrl)
                {
                    str += "Ctrl+";
                }
                if (hotKey.IsSelectShift)
                {
                    str += "Shift+";
                }
                if (hotKey.IsSelectAlt)
                {
                    str += "Alt+";
                }
                str += hotKey.SelectKey;
                
                // A limit of 0 or less keeps the full text. Otherwise the text is cut to
                // omitLength characters plus "...". For example, "Ctrl+F5" with limit 3 becomes
                // "Ctr...", so the result can be up to three characters longer than the limit.
                if(omitLength > 0 && str.Length > omitLength)
                {
                    str = str.Substring(0, omitLength) + "...";
                }
            }
            return str;
        }

        /// <summary>
        /// 显示热键
        /// </summary>
        private void ShowHotKey()
        {
            try
            {
                ObservableCollection<Evsatra.GlobalHotKey.HotKeyModel> data =
                    Evsatra.GlobalHotKey.HotKeySettingsManager.Instance.LoadDefaultHotKey();
                // cutLength starts at 2 and grows by one character for each 10 pixels of width
                // beyond 1024, but only once the width exceeds 1030. A width of 1224 gives 2 +
                // 200/10 = 22, while 1030 stays at 2.
                int cutLength = 2;
                //窗口宽超过1024时，多显示的宽度，按照每10个像素多显示1个字符计算
                if (this.Width > 1024 + 6)
                    cutLength += Convert.ToInt32((this.Width - 1024) / 10);
                // With a null or empty list, every label and tooltip keeps its current content.
                if (data != null && data.Count > 0)
                {
                    // Each lookup takes the first entry whose Name contains the substring, so when
                    // several names match, the list order decides which one is used.
                    Evsatra.GlobalHotKey.HotKeyModel hotKey = data.Where(a => a.Name.Contains("开钱箱"))?.FirstOrDefault(); ;
                    if (hotKey != null)
                    {
                        // The per-label allowance offsets the label text length. Three-character
                        // labels get +1, four-character labels +0 and the two-character promotion
                        // label +2, so each label plus its hotkey budget totals 6 + (cutLength -
                        // 2) characters.
                        lblOpenMoneybox.Content = "开钱箱(" + GetHotKeyString(hotKey, cutLength + 1) + ")";
                    }
                    hotKey = data.Where(a => a.Name.Contains("选择销售员"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        lblSeller.Content = "营业员(" + GetHotKeyString(hotKey, cutLength + 1) + ")";
                    }
                    hotKey = data.Where(a => a.Name.Contains("拆零转换"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        lblChangeSale.Content = "拆零转换(" + GetHotKeyString(hotKey, cutLength) + ")";
                        // Tooltips pass -1, so they always show the full shortcut even when the
                        // label text is shortened.
                        NotRetail.ToolTip = "功能名：拆零转换\r\n快捷键：" + GetHotKeyString(hotKey, -1);
                    }
                    hotKey = data.Where(a => a.Name.Contains("查询商品"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        lblQueryGoods.Content = "查询商品(" + GetHotKeyString(hotKey, cutLength) + ")";
                    }
                    hotKey = data.Where(a => a.Name.Contains("修改数量"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        lblModifyNum.Content = "改数量(" + GetHotKeyString(hotKey, cutLength + 1) + ")";
                    }
                    hotKey = data.Where(a => a.Name.Contains("修改单价"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        lblMondifyPrice.Content = "改单价(" + GetHotKeyString(hotKey, cutLength + 1) + ")";
                    }
                    hotKey = data.Where(a => a.Name.Contains("整单折扣"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        lblDiscount.Content = "整单折扣(" + GetHotKeyString(hotKey, cutLength) + ")";
                        Cb_ZK.ToolTip = "功能名：整单折扣\r\n快捷键：" + GetHotKeyString(hotKey, -1);
                    }
                    hotKey = data.Where(a => a.Name.Contains("促销"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        lblSalePromotion.Content = "促销(" + GetHotKeyString(hotKey, cutLength + 2) + ")";
                    }
                    hotKey = data.Where(a => a.Name.Contains("打印上一张单据"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        // From here on, the matched entries only set tooltips on their controls;
                        // no label text is changed.
                        btnPrint.ToolTip = "功能名：打印上一张单据\r\n快捷键：" + GetHotKeyString(hotKey, -1);
                    }
                    hotKey = data.Where(a => a.Name.Contains("挂单"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        btnRestingOrder.ToolTip = "功能名：挂单/取单\r\n快捷键：" + GetHotKeyString(hotKey, -1);
                    }
                    hotKey = data.Where(a => a.Name.Contains("移除商品"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        butReMove.ToolTip = "功能名：移除商品\r\n快捷键：" + GetHotKeyString(hotKey, -1);
                    }
                    hotKey = data.Where(a => a.Name.Contains("清空销售列表"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        butClear.ToolTip = "功能名：清空销售列表\r\n快捷键：" + GetHotKeyString(hotKey, -1);
                    }
                    hotKey = data.Where(a => a.Name.Contains("选择会员"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        txtMemNo.ToolTip = "功能名：选择会员\r\n快捷键：" + GetHotKeyString(hotKey, -1);
                    }
                    hotKey = data.Where(a => a.Name.Contains("中药销售"))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        cbSaleChange.ToolTip = "功能名：正常/中药销售切换\r\n快捷键：" + GetHotKeyString(hotKey, -1);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        #endregion
        #region   按钮热键
        /// <summary>
        /// On each mouse move over a Border, its Tag is treated as a function-name substring, and
        /// the full shortcut text for the first matching hotkey is stored in the child Canvas's
        /// Tag. The default hotkey list is reloaded on every call, so a changed setting shows up on
        /// the next move.
        /// </summary>
        protected void HotKey_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Border border = sender as Border;
                if(border == null)
                {
                    return;
                }
                // Skipping an empty Tag matters because Contains("") is true for every name, which
                // would bind the first hotkey in the list.
                if (border.Tag == null || string.IsNullOrEmpty(border.Tag.ToString()))
                {
                    return;
                }
                // Only a Border whose direct child is a Canvas gets a value; any other child type
                // leaves things unchanged.
                Canvas canvas = border.Child as Canvas;
                if(canvas == null)
                {
                    return;
                }
                ObservableCollection<Evsatra.GlobalHotKey.HotKeyModel> data =
                    Evsatra.GlobalHotKey.HotKeySettingsManager.Instance.LoadDefaultHotKey();
                if (data != null && data.Count > 0)
                {
                    Evsatra.GlobalHotKey.HotKeyModel hotKey = data.Where(a => a.Name.Contains(border.Tag.ToString()))?.FirstOrDefault();
                    if (hotKey != null)
                    {
                        // If no name matches, the Canvas Tag keeps whatever value it already had.
                        canvas.Tag = GetHotKeyString(hotKey, -1);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        protected void ButtonHotKey_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion
        #endregion
    }
}
