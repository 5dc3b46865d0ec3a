/*
 * Builds a modal dialog that lets the user split one sale's payment across several pay types and
 * hands the chosen split back to the caller. The constructor stores the sale, a callback and any
 * lines already chosen. On load, each pay type from the database becomes a toggle in
 * pnlPayTypeBtns, and each already chosen type also gets an amount row in pnlPayTypes. Toggling a
 * button adds or removes a row through AddPayInput and RemovePayInput, which keep listChkedPays
 * and listNoChkedPays in step with the rows, and ReSum reads the row amounts after each change to
 * show the difference from the amount due. The CZK type may first pass a member password overlay,
 * the YHQ type opens WinFavourable, and btnOK_Click checks the totals before invoking the
 * callback.
 */
using Evsatra.Frm.AppSale;
using Evsatra.Frm.AppSale.BaseClass;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 新组合支付
    /// </summary>
    public partial class WinMorePay : Window
    {
        /// <summary>
        /// Callback invoked from btnOK_Click with the lines that have a positive amount, the coupon
        /// list and the difference parsed from labBackPayment.
        /// </summary>
        private Action<List<JXC_B_Cambist_Ext>, List<jxc_trd_CouponMain>, decimal> actParent;
        /// <summary>
        /// Every pay type loaded from the database; btnOK_Click looks up each row's code here to
        /// rebuild the returned lines.
        /// </summary>
        List<JXC_B_Cambist> cambists = new List<JXC_B_Cambist>();
        /// <summary>
        /// Lines that currently have a row in pnlPayTypes. When the caller passes a list, this
        /// field refers to that same list object, so adding and removing lines here changes the
        /// caller's list too.
        /// </summary>
        List<JXC_B_Cambist_Ext> listChkedPays = new List<JXC_B_Cambist_Ext>();
        /// <summary>
        /// Loaded pay types that have no row; AddPayInput and RemovePayInput move types between
        /// this list and listChkedPays.
        /// </summary>
        List<JXC_B_Cambist> listNoChkedPays = new List<JXC_B_Cambist>();
        /// <summary>
        /// Set to the coupon dialog's discount when a YHQ line is added.
        /// </summary>
        decimal orderFavourableAmount = 0;
        /// <summary>
        /// Coupons chosen in WinFavourable; cleared before that dialog opens and when the YHQ row
        /// is removed, then passed to the callback on OK.
        /// </summary>
        List<jxc_trd_CouponMain> favourableInfoCollection = new List<jxc_trd_CouponMain>();
        /// <summary>
        /// The sale being paid: SM.Payment is the amount due, and SM.MemberID and SM.MonBalance
        /// gate the CZK type.
        /// </summary>
        private SaleMsg list = null;

        /// <summary>
        /// Only stores its arguments and shows the amount due; rows are built later in
        /// Window_Loaded, and handlers such as ReSum and btnOK_Click read list.SM.
        /// </summary>
        public WinMorePay(SaleMsg saleMsg, Action<List<JXC_B_Cambist_Ext>, List<jxc_trd_CouponMain>, decimal> actBack, List<JXC_B_Cambist_Ext> listCambist = null)
        {
            InitializeComponent();
            list = saleMsg;
            actParent = actBack;
            // A null list becomes an empty one so the lookups in InitPageData can run.
            listChkedPays = listCambist ?? new List<JXC_B_Cambist_Ext>();
            if (saleMsg != null && saleMsg.SM != null)
            {
                // Two decimals, e.g. 58.5 shows as 58.50; with a null sale the label keeps its
                // XAML value.
                labTotalPayment.Text = saleMsg.SM.Payment.ToString("f2");
            }
        }


        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Rows and buttons are built once, when the window has loaded.
            InitPageData();
        }

        #region 初始化数据
        /// <summary>
        /// 初始化页面数据
        /// </summary>
        private void InitPageData()
        {
            try
            {
                MySQL _db = new MySQL();
                // Reloads the pay types and clears both panels before filling them.
                cambists = _db.GetAllPayTypes();
                pnlPayTypes.Children.Clear();
                pnlPayTypeBtns.Children.Clear();
                foreach (JXC_B_Cambist item in cambists)
                {
                    // Matched by Code, so a preselected line keeps its own amount and read-only
                    // flag; its row and its checked button are built from that line's Cambist, not
                    // the freshly loaded one.
                    JXC_B_Cambist_Ext chkedItem = listChkedPays.FirstOrDefault(a => a.Cambist.Code == item.Code);
                    if (chkedItem != null)
                    {
                        pnlPayTypes.Children.Add(this.CreatePayInput(chkedItem));
                        pnlPayTypeBtns.Children.Add(this.CreatePayButton(chkedItem.Cambist, true));
                    }
                    else
                    {
                        listNoChkedPays.Add(item);
                        pnlPayTypeBtns.Children.Add(this.CreatePayButton(item, false));
                    }
                }
                // Fills labBackPayment from the rows just built; the returned sum is not needed
                // here.
                this.ReSum();
            }
            catch (Exception ex)
            {
                // Errors are only logged, leaving the dialog with whatever rows were built before
                // the failure.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "新组合支付", ex, false);
            }
        }
        #endregion

        #region 创建表一行
        /// <summary>
        /// 创建表一行
        /// </summary>
        private StackPanel CreatePayInput(JXC_B_Cambist_Ext payItem)
        {
            if (payItem == null)
                return null;
            // The container's Tag carries the pay code, which RemovePayInput matches on. Layout:
            // container index 0 is the Border holding label, amount box and unit text, index 1 is
            // the clear icon; SetInputFocus, ReSum and btnOK_Click all rely on index 0 being that
            // Border.
            StackPanel container = new StackPanel()
            {
                Orientation = Orientation.Horizontal,
                Tag = payItem.Cambist.Code
            };

            Border border;
            StackPanel panelInput;
            border = new Border
            {
                Style = this.Resources["borderPayItem"] as Style
            };

            panelInput = new StackPanel()
            {
                Orientation = Orientation.Horizontal
            };

            try
            {
                TextBlock txt = new TextBlock()
                {
                    Width = 65,
                    Margin = new Thickness(20, 0, 0, 0),
                    FontSize = 20,
                    Foreground = (Brush)new BrushConverter().ConvertFromString("#7c7c7c"),
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    Text = payItem.Cambist.Name,
                };
                // The amount box; its Tag repeats the pay code, which PayAmt_LostFocus and
                // btnOK_Click read, and MaxLength 10 bounds what can be typed.
                TextBox txt1 = new TextBox()
                {
                    Width = 190,
                    Background = (Brush)new BrushConverter().ConvertFromString("Transparent"),
                    Margin = new Thickness(0, 0, 0, 0),
                    FontSize = 38,
                    MaxLength = 10,
                    HorizontalAlignment = HorizontalAlignment.Right,
                    VerticalAlignment = VerticalAlignment.Center,
                    TextAlignment = TextAlignment.Right,
                    BorderThickness = new Thickness(0),
                    Text = payItem.PayAmt.ToString("F2"),
                    Tag = payItem?.Cambist.Code,
                    IsReadOnly = payItem.IsReadOnly ? true : payItem.IsReadOnly
                };
                TextBlock txt2 = new TextBlock()
                {
                    Width = 30,
                    Foreground = (Brush)new BrushConverter().ConvertFromString("#7c7c7c"),
                    Margin = new Thickness(10, 0, 0, 0),
                    FontSize = 20,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    Text = "元"
                };
                // Clear icon whose Tag is the whole Cambist, so
                // imgClearPayType_MouseLeftButtonDown can remove the row and untick the matching
                // button.
                Image img = new Image()
                {
                    Cursor = Cursors.Hand,
                    Width = 26,
                    Height = 26,
                    Margin = new Thickness(5, 5, 15, 5),
                    Tag = payItem.Cambist,
                    Source = new BitmapImage(new Uri("Skin/ico/x_on.png", UriKind.Relative)),
                };
                // Typing is filtered by PayAmt_TextChanged, leaving the box recomputes totals, and
                // a click selects the whole amount.
                txt1.TextChanged += new TextChangedEventHandler(PayAmt_TextChanged);
                txt1.LostFocus += new RoutedEventHandler(PayAmt_LostFocus);
                txt1.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(PayAmt_MouseLeftButtonDown);
                img.MouseLeftButtonDown += new MouseButtonEventHandler(imgClearPayType_MouseLeftButtonDown);
                panelInput.Children.Add(txt);
                panelInput.Children.Add(txt1);
                panelInput.Children.Add(txt2);
                border.Child = panelInput;
                container.Children.Add(border);
                container.Children.Add(img);
            }
            catch (Exception ex)
            {
                // On failure the partly filled container is still returned.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "新组合支付", ex, false);
            }
            return container;
        }
        #endregion

        #region 创建按钮
        /// <summary>
        /// 创建按钮
        /// </summary>
        private CheckBox CreatePayButton(JXC_B_Cambist payItem, bool isChecked = false)
        {
            if (payItem == null)
                return null;
            CheckBox btn = null;
            try
            {
                // Focusable is off so pressing a toggle does not pull focus from an amount box;
                // Tag holds the Cambist read by PayTypeButton_Click and ButMemberPwbOK_Click.
                btn = new CheckBox
                {
                    Width = 120,
                    Height = 60,
                    Margin = new Thickness(10, 0, 0, 0),
                    Background = (Brush)new BrushConverter().ConvertFromString("#EEEEEE"),
                    Foreground = (Brush)new BrushConverter().ConvertFromString("#000000"),
                    FontSize = 18,
                    Focusable = false,
                    Style = this.Resources["DefCheckBox3"] as Style,
                    Content = payItem?.Name,
                    Tag = payItem,
                    IsChecked = isChecked,
                };
                btn.Click += new RoutedEventHandler(PayTypeButton_Click);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "新组合支付", ex, false);
                return null;
            }
            return btn;
        }
        #endregion

        #region 设置输入框光标
        /// <summary>
        /// 设置输入框光标
        /// </summary>
        /// <param name="panel"></param>
        private void SetInputFocus(StackPanel panel)
        {
            try
            {
                if (panel == null)
                    return;
                // Follows the row layout built by CreatePayInput; any other shape is ignored.
                if (!(panel.Children[0] is Border border))
                    return;
                if (!(border.Child is StackPanel panelInput))
                    return;
                foreach (var children in panelInput.Children)
                {
                    if (children is TextBox elmTarget)
                    {
                        // Selecting before focusing makes typing replace the prefilled amount.
                        elmTarget.SelectAll();
                        elmTarget.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "新组合支付", ex, false);
            }
        }
        #endregion

        #region 点击按钮事件
        /// <summary>
        /// 点击按钮事件
        /// </summary>
        private void PayTypeButton_Click(object sender, RoutedEventArgs e)
        {
            if (!(sender is CheckBox chkBox))
                return;
            if (!(chkBox.Tag is JXC_B_Cambist payItem))
                return;
            // The suggested amount is what remains unpaid: due 100.00 with rows summing 60.00
            // gives 40.00. If rows already exceed the amount due the suggestion is negative, and
            // ReSum resets a negative box to 0.00 when it next reads it.
            JXC_B_Cambist_Ext item = new JXC_B_Cambist_Ext() { Cambist = payItem, PayAmt = list.SM.Payment - this.ReSum(), IsReadOnly = false };
            // IsChecked already reflects the click, so true means the type was just ticked; each
            // rejection below sets it back.
            if (chkBox.IsChecked == true)
            {
                if (payItem.Code.Trim() == "CZK")
                {
                    // CZK requires a member on the sale and a positive balance.
                    if (!(list.SM.MemberID > 0))
                    {
                        new ErrorMsgBox("只有选择会员后，才可以使用储值卡进行支付", false).ShowDialog();
                        chkBox.IsChecked = false;
                    }
                    else
                    {
                        if (list.SM.MonBalance <= 0)
                        {
                            new ErrorMsgBox("储值卡没有余额，请充值后重试", false).ShowDialog();
                            chkBox.IsChecked = false;
                        }
                        else
                        {
                            bool isYN = false;
                            // The IsMemberPwb app setting decides whether a password is asked; a
                            // missing or unparsable value leaves it off.
                            string vRetau = ConfigurationManager.AppSettings["IsMemberPwb"];
                            if (!string.IsNullOrEmpty(vRetau))
                            {
                                bool.TryParse(vRetau, out isYN);
                            }
                            if (isYN)
                            {
                                // Shows the password overlay and parks the checkbox in
                                // labHead.Tag; ButMemberPwbOK_Click adds the row afterwards, with
                                // amount 0 instead of the suggested remainder.
                                this.MemberPwb.Visibility = Visibility.Visible;
                                this.labHead.Tag = chkBox;
                                txt_MemberPwb.Focus();
                            }
                            else
                                this.AddPayInput(item);
                        }
                    }
                }
                else
                {
                    if (payItem.Code.Trim().Equals("YHQ"))
                    {
                        // YHQ can only be added once another line exists.
                        if (listChkedPays == null || listChkedPays.Count == 0)
                        {
                            new ErrorMsgBox("只有选择其他支付方式后才能使用优惠券!!", false).ShowDialog();
                            chkBox.IsChecked = false;
                            return;
                        }
                        // Previous coupons are dropped before WinFavourable fills the list again.
                        favourableInfoCollection.Clear();
                        WinFavourable winFavourable = new WinFavourable(this.list, payItem.Code, this.favourableInfoCollection, 0);
                        // Only a confirmed dialog with a positive discount adds the row, using the
                        // discount as a read-only amount, e.g. a 15.00 discount becomes a fixed
                        // 15.00 line.
                        if (winFavourable.ShowDialog() == true && winFavourable.FavourableAmount > 0)
                        {
                            item.PayAmt = orderFavourableAmount = winFavourable.FavourableAmount;
                            item.IsReadOnly = true;
                            favourableInfoCollection = winFavourable.FavourableInfoCollection;
                        }
                        else
                        {
                            chkBox.IsChecked = false;
                            return;
                        }
                        item.IsReadOnly = true;
                    }
                    this.AddPayInput(item);
                }
            }
            else
            {
                // Unticking is refused while this is the only line; otherwise the row is removed
                // and the totals refreshed.
                if (!(listChkedPays.Count > 1))
                {
                    new ErrorMsgBox("请至少选择一种支付方式", false).ShowDialog();
                    chkBox.IsChecked = true;
                }
                else
                {
                    this.RemovePayInput(item.Cambist);
                    this.ReSum();
                }
            }
        }
        #endregion

        #region 鼠标左键点击文本框，选中数据
        /// <summary>
        /// 鼠标左键点击文本框，选中数据
        /// </summary>
        private void PayAmt_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Runs on left-button release, as wired in CreatePayInput, and selects the whole
                // amount.
                if (!(sender is TextBox txtVal) || this.list == null)
                    return;
                txtVal.Focus();
                txtVal.SelectAll();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "新组合支付", ex, false);
            }
        }
        #endregion

        #region 移除支付方式
        /// <summary>
        /// 移除支付方式
        /// </summary>
        private void RemovePayInput(JXC_B_Cambist payItem)
        {
            try
            {
                // Walks rows by index; a row is removed only if its Tag code is in listChkedPays
                // and equals payItem.Code.
                for (int i = 0; i < pnlPayTypes.Children.Count; i++)
                {
                    if (!(this.pnlPayTypes.Children[i] is StackPanel panel))
                        continue;
                    string payCode = panel.Tag.ToSafeString();
                    if (string.IsNullOrWhiteSpace(payCode))
                        continue;
                    var result = listChkedPays.FirstOrDefault(a => a.Cambist.Code == payCode);
                    if (result != null)
                    {

                        if (payCode == payItem.Code)
                        {
                            // Removing the row and the line and returning the type to
                            // listNoChkedPays together keeps both lists in step with the panel.
                            pnlPayTypes.Children.Remove(this.pnlPayTypes.Children[i]);
                            var resultItm = listChkedPays.FirstOrDefault(a => a.Cambist == result.Cambist);
                            if (resultItm != null)
                                listChkedPays.Remove(result);
                            if (!listNoChkedPays.Contains(result.Cambist))
                                listNoChkedPays.Add(result.Cambist);
                            // Removing YHQ also discards its coupons so they are not returned on
                            // OK.
                            if (payCode.Trim() == "YHQ")
                                favourableInfoCollection.Clear();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "新组合支付", ex, false);
            }
        }
        #endregion

        #region 添加支付方式
        /// <summary>
        /// 添加支付方式
        /// </summary>
        private bool AddPayInput(JXC_B_Cambist_Ext addItem)
        {
            try
            {
                // The row is added and focused first, then the lists are updated and ReSum
                // refreshes the difference; a Cambist already in listChkedPays is not added again.
                var inputPanel = this.CreatePayInput(addItem);
                this.pnlPayTypes.Children.Add(inputPanel);
                this.SetInputFocus(inputPanel);
                if (listNoChkedPays.Contains(addItem.Cambist))
                    listNoChkedPays.Remove(addItem.Cambist);
                if (!listChkedPays.Any(a => a.Cambist == addItem.Cambist))
                    listChkedPays.Add(addItem);
                this.ReSum();
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "添加支付方式", ex, false);
                return false;
            }
        }
        #endregion

        #region 重新计算总额
        /// <summary>
        /// 重新计算总额
        /// </summary>
        private decimal ReSum()
        {
            // Sums the amount box of every row; unparsable text counts as 0 because TryParse
            // yields 0, and a negative entry is rewritten to 0.00 and counted as 0.
            decimal resultSum = 0;
            try
            {
                foreach (object child in this.pnlPayTypes.Children)
                {
                    // Any child not shaped like a CreatePayInput row makes the method return 0
                    // without updating labBackPayment.
                    if (!(child is StackPanel panel))
                        return 0;
                    if (!(panel.Children[0] is Border border))
                        return 0;
                    if (!(border.Child is StackPanel inputPanel))
                        return 0;
                    TextBox txtMoney = null;
                    foreach (var container in inputPanel.Children)
                    {
                        txtMoney = container as TextBox;
                        if (txtMoney == null)
                            continue;
                        decimal.TryParse(txtMoney.Text, out decimal money);
                        if (money < 0)
                        {
                            money = 0;
                            txtMoney.Text = "0.00";
                        }
                        resultSum += money;
                    }
                }
                // Shows paid minus due using GlobalSale's digit count: due 95.00, rows 100.00 and
                // 2 digits give 5.00, while a shortfall shows negative, such as -10.00.
                // btnOK_Click parses this text back.
                this.labBackPayment.Text = (resultSum - list.SM.Payment).ToString(string.Format("f{0}", GlobalSale.GetInstance().PrcDcPlaceDigit));
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "新组合支付", ex, false);
            }
            // PayTypeButton_Click uses this sum to derive the suggested amount for a new line.
            return resultSum;
        }

        #endregion

        #region 支付数值失去焦点事件
        /// <summary>
        /// 支付数值失去焦点事件
        /// </summary>
        private void PayAmt_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!(sender is TextBox txtMoney) || list == null)
                    return;
                decimal.TryParse(txtMoney.Text, out decimal money);
                // For the CZK row, an amount above the member balance is refused and the box reset
                // to 0.00 before totals are recomputed.
                if (txtMoney.Tag.ToSafeString().Equals("CZK") && money > list.SM.MonBalance)
                {
                    new ErrorMsgBox("储值卡余额不足", false) { Owner = this, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                    txtMoney.Text = "0.00";
                    money = 0;
                }
                this.ReSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "新组合支付", ex, false);
            }
        }
        #endregion

        #region 数值文本更改事件
        /// <summary>
        /// 支付数值文本更改事件
        /// </summary>
        private void PayAmt_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (list != null)
                {
                    if (!(sender is TextBox txtInput))
                        return;
                    // Only the first change is examined, using its offset and added length.
                    var change = new TextChange[e.Changes.Count];
                    e.Changes.CopyTo(change, 0);
                    int offset = change[0].Offset;
                    if (change[0].AddedLength > 0)
                    {
                        double num = 0;
                        // If the text no longer parses, the inserted characters are cut out and
                        // the caret returns to where they began: typing x after 12 gives 12x,
                        // which becomes 12 again.
                        if (!double.TryParse(txtInput.Text, out num))
                        {
                            txtInput.Text = txtInput.Text.Remove(offset, change[0].AddedLength);
                            txtInput.Select(offset, 0);
                        }
                        // An emptied box is refilled with 0.00 rather than left blank.
                        if (txtInput.Text.Length == 0)
                        {
                            txtInput.Text = "0.00";
                        }
                        else if (txtInput.Text.IndexOf('.') > -1)
                        {
                            // More than two digits after the point are rounded to two, e.g. 3.456
                            // becomes 3.46, and the caret moves to the end.
                            if (txtInput.Text.Length - txtInput.Text.IndexOf('.') - 1 > 2)
                            {
                                txtInput.Text = decimal.Parse(txtInput.Text.TrimEnd()).ToString("f2");
                                txtInput.SelectionStart = txtInput.Text.Length;
                            }
                        }
                    }
                    else
                    {
                        // Deletions only refill a box left empty; partial values such as 3. are
                        // kept.
                        if (txtInput.Text.Length == 0)
                        {
                            txtInput.Text = "0.00";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
        #endregion

        #region 准备保存数据
        /// <summary>
        /// 准备保存数据
        /// </summary>
        private void GetSelectPayTypes()
        {
            try
            {
                decimal sum = 0;
                foreach (object child in this.pnlPayTypes.Children)
                {
                    if (!(child is TextBox txtInput) || txtInput.Tag.ToSafeString().Equals("RMB"))
                        continue;
                    decimal.TryParse(txtInput.Text, out decimal payAmt);
                    sum += sum;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "新组合支付", ex, false);
            }
        }
        #endregion

        #region 取消完成操作
        /// <summary>
        /// 取消操作
        /// </summary>
        private void btnCencel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;//这样外部调用方获取的返回值才会正确
        }

        /// <summary>
        /// 完成操作
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // At least one line must be chosen.
                if (listChkedPays == null || listChkedPays.Count == 0)
                {
                    new ErrorMsgBox("请至少选择一种支付方式！", false) { Owner = this, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                    return;
                }
                List<JXC_B_Cambist_Ext> payTypes = new List<JXC_B_Cambist_Ext>();
                decimal totalMoney = 0;
                decimal otherTotalMoney = 0;
                // Re-reads every row: lines are rebuilt from the box amounts and the cambists list
                // by code, keeping only positive amounts, while both totals include every parsed
                // amount. A child not shaped like a CreatePayInput row makes the click end without
                // closing.
                foreach (object child in this.pnlPayTypes.Children)
                {
                    if (!(child is StackPanel panel))
                        return;
                    if (!(panel.Children[0] is Border border))
                        return;
                    if (!(border.Child is StackPanel containerPanel))
                        return;
                    TextBox txtPayMoney = null;
                    foreach (var container in containerPanel.Children)
                    {
                        txtPayMoney = container as TextBox;
                        if (txtPayMoney == null)
                            continue;
                        decimal.TryParse(txtPayMoney.Text, out decimal payAmt);
                        string paycode = txtPayMoney.Tag.ToSafeString();
                        JXC_B_Cambist paySelected = cambists.FirstOrDefault(a => a.Code == paycode);

                        if (paySelected != null && payAmt > 0)
                        {
                            payTypes.Add(new JXC_B_Cambist_Ext()
                            {
                                Cambist = paySelected,
                                PayAmt = payAmt
                            });
                        }

                        totalMoney += payAmt;
                        // RMB amounts count toward the total but not toward the non-RMB total.
                        if (paycode.Equals("RMB"))
                            continue;
                        otherTotalMoney += payAmt;
                    }
                }
                // Non-RMB amounts may not exceed the amount due, and all amounts together must
                // reach it: due 100.00 with RMB 50.00 and another type 60.00 passes both checks
                // and leaves 10.00 in labBackPayment, while a single non-RMB line of 120.00 is
                // refused.
                if (otherTotalMoney > list.SM.Payment)
                {
                    new ErrorMsgBox("非现金支付金额不能大于实际支付金额！", false) { Owner = this, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                    return;
                }
                if (totalMoney < list.SM.Payment)
                {
                    new ErrorMsgBox("组合支付金额不足！", false) { Owner = this, WindowStartupLocation = WindowStartupLocation.CenterOwner }.ShowDialog();
                    return;
                }
                // The difference shown by ReSum is parsed back from the label and passed as the
                // callback's third argument.
                decimal.TryParse(this.labBackPayment.Text, out decimal fUnusedBackMoney);
                actParent?.Invoke(payTypes, this.favourableInfoCollection, fUnusedBackMoney);
                DialogResult = true;//这样外部调用方获取的返回值才会正确
                this?.Close();
            }
            catch (Exception) { }
        }

        #endregion

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the user drag the window by pressing on this Border.
            this.DragMove();
        }
        #region 支付项清除按钮

        /// <summary>
        /// 支付项清除按钮
        /// </summary>
        private void imgClearPayType_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (!(sender is Image img) || img.Tag == null)
                    return;
                if (!(img.Tag is JXC_B_Cambist cambist))
                    return;
                // Removes the row, then unticks the button whose caption equals the type's Name,
                // so matching here is by Name rather than Code; unlike unticking the button, this
                // path does not require another line to remain.
                this.RemovePayInput(cambist);
                foreach (var item in pnlPayTypeBtns.Children)
                {
                    if (item is CheckBox chkItem && chkItem.Content.ToSafeString() == cambist.Name)
                    {
                        chkItem.IsChecked = false;
                    }
                }
                this.ReSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "新组合支付", ex, false);
            }
        }
        #endregion

        private void txt_MemberPwb_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms and Escape cancels the password overlay, calling the button handlers
            // with null arguments, which neither handler reads.
            if (e.Key == Key.Return)
                this.ButMemberPwbOK_Click(null, null);
            else if (e.Key == Key.Escape)
                this.ButMemberPwbCancel_Click(null, null);
        }

        private void ButMemberPwbOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An empty password is refused before any database check.
                if (string.IsNullOrEmpty(this.txt_MemberPwb.Password))
                {
                    new ErrorMsgBox("请输入会员卡密码!!", false).ShowDialog();
                    this.txt_MemberPwb.Focus();
                    return;
                }
                // The checkbox parked by PayTypeButton_Click identifies the waiting type; without
                // it nothing happens.
                CheckBox chkBox = labHead.Tag as CheckBox;
                if (chkBox == null)
                {
                    return;
                }
                MySQL _db = new MySQL();
                // On a match the overlay closes, the password is cleared and the waiting type's
                // row is added with amount 0 for the user to fill; on failure the button is
                // unticked and focus returns to the password box.
                if (_db.CheckMemberPwb(this.list.SM.MemberID, this.txt_MemberPwb.Password.TrimEnd()))
                {
                    chkBox.IsChecked = true;
                    this.MemberPwb.Visibility = Visibility.Collapsed;
                    this.txt_MemberPwb.Password = "";
                    var payItem = chkBox.Tag as JXC_B_Cambist;
                    this.AddPayInput(new JXC_B_Cambist_Ext() { Cambist = payItem, PayAmt = 0, IsReadOnly = false });
                }
                else
                {
                    new ErrorMsgBox("密码输入错误!!", false).ShowDialog();
                    chkBox.IsChecked = false;
                    this.txt_MemberPwb.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }

        private void ButMemberPwbCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Hides the overlay, clears the password, unticks the waiting type and forgets it,
                // so the OK handler does nothing until the type is ticked again.
                this.MemberPwb.Visibility = Visibility.Collapsed;
                this.txt_MemberPwb.Password = "";
                CheckBox chkBox = labHead.Tag as CheckBox;
                if (chkBox != null)
                {
                    chkBox.IsChecked = false;
                }
                this.labHead.Tag = null;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex, false);
            }
        }
    }
}
