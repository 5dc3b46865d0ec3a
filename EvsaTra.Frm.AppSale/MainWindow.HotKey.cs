/*
 * Loads the page hot keys from the local SQLite table PageMethod into Static_PageKey.listPK,
 * starts hot-key registration, then writes each key into the sale screen's labels and tooltips.
 * Captions come from the default hot-key list, matched by the first model whose Name contains a
 * function name. They are cut to a length that grows with the window width, while tooltips and the
 * mouse-over text always show the full key. Failures are logged and swallowed, so the screen keeps
 * working without captions.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// The hot-key loading and captions of the sale screen, which MainWindow calls (LoadRegHotKey,
    /// ShowHotKey) and its XAML wires (HotKey_MouseMove) but no MainWindow half holds; they stand,
    /// for the same labels, in WinVirtualSale.HotKeys, the trimmed copy of this screen.
    /// </summary>
    public partial class MainWindow
    {
        private void LoadRegHotKey()
        {
            // If the query or the registration throws, ShowHotKey is skipped and the labels keep
            // their XAML text.
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select ID, PageID, PageName, KeyID,FocusControlName,MethodName from PageMethod ");
                Static_PageKey.listPK = BaseClass.SQLiteHelper.ReaderToList<PageKey>(strSql.ToString(), CommandType.Text, null);
                HotKey.RegHotKeyInit();
                ShowHotKey();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "加载热键", ex, false);
            }
        }

        /// <summary>
        /// Modifiers are added in the fixed order Ctrl, Shift, Alt. A null model gives an empty
        /// string, and an omitLength of 0 or less never cuts. Example: Ctrl with F10 gives
        /// Ctrl+F10, and omitLength 4 cuts it to Ctrl...
        /// </summary>
        private string GetHotKeyString(Evsatra.GlobalHotKey.HotKeyModel hotKey, int omitLength)
        {
            string str = "";
            if (hotKey != null)
            {
                if (hotKey.IsSelectCtrl)
                    str += "Ctrl+";
                if (hotKey.IsSelectShift)
                    str += "Shift+";
                if (hotKey.IsSelectAlt)
                    str += "Alt+";
                str += hotKey.SelectKey;
                if (omitLength > 0 && str.Length > omitLength)
                    str = str.Substring(0, omitLength) + "...";
            }
            return str;
        }

        private void ShowHotKey()
        {
            try
            {
                ObservableCollection<Evsatra.GlobalHotKey.HotKeyModel> data =
                    Evsatra.GlobalHotKey.HotKeySettingsManager.Instance.LoadDefaultHotKey();
                // Example: a width of 1280 adds Convert.ToInt32(25.6) = 26, so cutLength is 28. A
                // width of 1030 or less, or a NaN width, leaves it at 2.
                int cutLength = 2;
                if (this.Width > 1024 + 6)
                    cutLength += Convert.ToInt32((this.Width - 1024) / 10);
                // With no hot keys, the labels and tooltips are left unchanged.
                if (data == null || data.Count == 0)
                    return;
                // The allowance is cutLength plus 1 for three-character captions, plus 2 for the
                // two-character 促销, and plain cutLength for four-character ones.
                SetHotKeyCaption(data, "开钱箱", lblOpenMoneybox, "开钱箱", cutLength + 1);
                SetHotKeyCaption(data, "选择销售员", lblSeller, "营业员", cutLength + 1);
                // The returned model also feeds an uncut tooltip on a second control: NotRetail
                // here and Cb_ZK below.
                var hotKey = SetHotKeyCaption(data, "拆零转换", lblChangeSale, "拆零转换", cutLength);
                if (hotKey != null)
                    NotRetail.ToolTip = "功能名：拆零转换\r\n快捷键：" + GetHotKeyString(hotKey, -1);
                SetHotKeyCaption(data, "查询商品", lblQueryGoods, "查询商品", cutLength);
                SetHotKeyCaption(data, "修改数量", lblModifyNum, "改数量", cutLength + 1);
                SetHotKeyCaption(data, "修改单价", lblMondifyPrice, "改单价", cutLength + 1);
                hotKey = SetHotKeyCaption(data, "整单折扣", lblDiscount, "整单折扣", cutLength);
                if (hotKey != null)
                    Cb_ZK.ToolTip = "功能名：整单折扣\r\n快捷键：" + GetHotKeyString(hotKey, -1);
                SetHotKeyCaption(data, "促销", lblSalePromotion, "促销", cutLength + 2);
                SetHotKeyTip(data, "打印上一张单据", btnPrint, "打印上一张单据");
                SetHotKeyTip(data, "挂单", btnRestingOrder, "挂单/取单");
                SetHotKeyTip(data, "移除商品", butReMove, "移除商品");
                SetHotKeyTip(data, "清空销售列表", butClear, "清空销售列表");
                SetHotKeyTip(data, "选择会员", txtMemNo, "选择会员");
                SetHotKeyTip(data, "中药销售", cbSaleChange, "正常/中药销售切换");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        private Evsatra.GlobalHotKey.HotKeyModel SetHotKeyCaption(ObservableCollection<Evsatra.GlobalHotKey.HotKeyModel> data, string name, Label label, string caption, int omitLength)
        {
            // Substring match: if several names contain the text, the first in list order wins.
            // With no match the label is untouched and null comes back.
            var hotKey = data.FirstOrDefault(a => a.Name.Contains(name));
            if (hotKey != null)
                label.Content = caption + "(" + GetHotKeyString(hotKey, omitLength) + ")";
            return hotKey;
        }

        private void SetHotKeyTip(ObservableCollection<Evsatra.GlobalHotKey.HotKeyModel> data, string name, Control control, string caption)
        {
            var hotKey = data.FirstOrDefault(a => a.Name.Contains(name));
            if (hotKey != null)
                control.ToolTip = "功能名：" + caption + "\r\n快捷键：" + GetHotKeyString(hotKey, -1);
        }

        protected void HotKey_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The Border's Tag holds the function name to look up; an empty Tag, or a child
                // that is not a Canvas, ends the handler.
                Border border = sender as Border;
                if (border == null || border.Tag == null || string.IsNullOrEmpty(border.Tag.ToString()))
                    return;
                Canvas canvas = border.Child as Canvas;
                if (canvas == null)
                    return;
                // The list is loaded again on every mouse move event, and the uncut key text goes
                // into the Canvas's Tag.
                ObservableCollection<Evsatra.GlobalHotKey.HotKeyModel> data =
                    Evsatra.GlobalHotKey.HotKeySettingsManager.Instance.LoadDefaultHotKey();
                if (data != null && data.Count > 0)
                {
                    var hotKey = data.FirstOrDefault(a => a.Name.Contains(border.Tag.ToString()));
                    if (hotKey != null)
                        canvas.Tag = GetHotKeyString(hotKey, -1);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
    }
}
