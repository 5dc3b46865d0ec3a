/*
 * A WPF dialog that splits a return amount across one to three payment methods. It builds one
 * check box per pay type, keeps the checked boxes in `checkBoxes` in the order they were checked,
 * and shows one amount box per checked method, labelled with its name. Enter and lost-focus
 * handlers on each amount box cap the typed value at `RtnAmt` and recompute the other boxes so
 * that, where possible, they add up to it. On checkout the nonzero amounts go into `payInfo` keyed
 * by pay code, a confirmation appears if the total differs, and `IsCanSubmit` decides whether the
 * dialog closes. Hot keys for this page are registered when the window loads and released when it
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.GlobalHotKey;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinRtnInCheckOut.xaml 的交互逻辑
    /// </summary>
    public partial class WinRtnInCheckOut : System.Windows.Window
    {
        /// <summary>
        /// Amount to be returned, set once in the constructor; every amount handler caps and
        /// derives the box values against it.
        /// </summary>
        decimal RtnAmt = 0;
        /// <summary>
        /// dic.key 支付方式Code；dic.Value 实际支付金额（正数）； bool是否打印小票
        /// </summary>
        public Func<Dictionary<string, decimal>, bool, string> IsCanSubmit = null;
        public WinRtnInCheckOut(decimal rtnAmt, HotKeyInit hotKey, Func<Dictionary<string, decimal>, bool, string> isCanSubmit)
        {
            InitializeComponent();
            IsCanSubmit = isCanSubmit;
            RtnAmt = rtnAmt;
            // "F" formats with the culture's default number of decimals, so 12.5 shows as "12.50"
            // under a two-digit culture.
            txtRtnAmt.Text = rtnAmt.ToString("F");
            // The first amount box starts with the full amount, so a single method covers the
            // whole return unless the user changes it.
            txtFirst.Text = txtRtnAmt.Text;
            // Selecting the text lets the first keystroke replace the prefilled amount.
            txtFirst.SelectAll();
            txtFirst.KeyDown += TxtFirst_KeyDown;
            txtFirst.LostFocus += TxtFirst_LostFocus;
            txtSecond.KeyDown += TxtSecond_KeyDown;
            txtSecond.LostFocus += TxtSecond_LostFocus;
            txtThird.KeyDown += TxtThird_KeyDown;
            txtThird.LostFocus += TxtThird_LostFocus;
            this.HotKey = hotKey;
        }

        /// <summary>
        /// Checked pay boxes, oldest first. Index 0 feeds `txtFirst`, 1 feeds `txtSecond` and 2
        /// feeds `txtThird`; `SetCheckBoxs` trims it to at most three.
        /// </summary>
        readonly List<System.Windows.Controls.CheckBox> checkBoxes = new List<System.Windows.Controls.CheckBox>();
        /// <summary>
        /// The constructor replaces this instance with the `hotKey` passed in.
        /// </summary>
        GlobalHotKey.HotKeyInit HotKey = new GlobalHotKey.HotKeyInit();
        /// <summary>
        /// 支付方式信息
        /// </summary>
        public Dictionary<string, decimal> payInfo = new Dictionary<string, decimal>();
        MySQL mysql = new MySQL();
        /// <summary>
        /// Pay types are loaded through `mysql` only while this list is empty, so a repeated
        /// `InitPayTypeButtons` call reuses them.
        /// </summary>
        List<JXC_B_Cambist> cambistAll = new List<JXC_B_Cambist>();
        /// <summary>
        /// `SetCheckBoxs` must run after `InitPayTypeButtons`, because with nothing checked yet it
        /// picks the first check box already in `PayTypeBtns`.
        /// </summary>
        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            InitCurWindowHotKey();
            InitPayTypeButtons();
            SetCheckBoxs();
        }
        /// <summary>
        /// 初始化支付方式按钮
        /// </summary>
        private void InitPayTypeButtons()
        {
            if (this.cambistAll == null || this.cambistAll.Count == 0)
            {
                this.cambistAll = mysql.GetAllPayTypes();
            }
            this.PayTypeBtns.Children.Clear();
            System.Windows.Controls.CheckBox button = null;
            if (this.cambistAll != null && this.cambistAll.Count > 0)
            {
                for (int i = 0; i < cambistAll.Count; i++)
                {
                    JXC_B_Cambist payItem = cambistAll[i];
                    if (payItem == null) continue;
                    // The comparison ignores case, so "rmb" also starts checked. `CreatePayButton`
                    // only sets the visual check state; it does not add the box to `checkBoxes`.
                    if (payItem.Code.ToUpper() == "RMB")
                    {
                        button = CreatePayButton(payItem, true);
                    }
                    else
                    {
                        button = CreatePayButton(payItem);
                    }
                    // A YBK button is created but left out of the panel when `YbType` is above
                    // zero. Every other type is always added.
                    if (payItem.Code.ToUpper() != "YBK" || GlobalSale.GetInstance().YbType <= 0)
                    this.PayTypeBtns.Children.Add(button);
                }
            }
        }
        /// <summary>
        /// Tag keeps the pay item so checkout can read its Code. Focusable false means clicking a
        /// method leaves keyboard focus in the amount box.
        /// </summary>
        private System.Windows.Controls.CheckBox CreatePayButton(JXC_B_Cambist payItem, bool isChecked = false)
        {
            System.Windows.Controls.CheckBox button = new System.Windows.Controls.CheckBox()
            {
                Content = payItem.Name,
                Tag = payItem,
                IsChecked = isChecked,
                Focusable = false
            };
            button.Click += PayTypeChange;
            return button;
        }
        /// <summary>
        /// The third box is treated as authoritative, and the first box takes the remainder. With
        /// RtnAmt 100, second 30 and third 50, first becomes 20. If second plus third exceeds 100
        /// (60 and 50), second resets to 0 and first becomes 50.
        /// </summary>
        private void TxtThird_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Text that fails to parse counts as 0, because TryParse writes 0 on failure.
            decimal decFisrt = 0; decimal.TryParse(txtFirst.Text, out decFisrt);
            decimal decSecond = 0; decimal.TryParse(txtSecond.Text, out decSecond);
            decimal decThird = 0; decimal.TryParse(txtThird.Text, out decThird);

            // An amount equal to the total also resets the others: third 100 gives first 0 and
            // second 0.
            bool isReset = decThird >= RtnAmt;
            if (isReset)
            {
                decThird = RtnAmt;
                txtFirst.Text = 0.ToString("F");
                txtSecond.Text = 0.ToString("F");
            }
            else
            {
                if (decSecond == 0)
                {
                    txtFirst.Text = (RtnAmt - decThird).ToString("F");
                    txtSecond.Text = 0.ToString("F");
                }
                else
                {
                    if (RtnAmt - decSecond - decThird >= 0)
                    {
                        txtFirst.Text = (RtnAmt - decSecond - decThird).ToString("F");
                    }
                    else
                    {
                        txtFirst.Text = (RtnAmt - decThird).ToString("F");
                        txtSecond.Text = 0.ToString("F");
                    }
                }
            }
            txtThird.Text = decThird.ToString("F");
            // The text is reselected only when the value was capped, so the user can retype it.
            if (isReset) { txtThird.SelectAll(); }
        }
        /// <summary>
        /// Same recalculation as the lost-focus handler, triggered by Enter, without reselecting
        /// the text.
        /// </summary>
        private void TxtThird_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                decimal decFisrt = 0; decimal.TryParse(txtFirst.Text, out decFisrt);
                decimal decSecond = 0; decimal.TryParse(txtSecond.Text, out decSecond);
                decimal decThird = 0; decimal.TryParse(txtThird.Text, out decThird);

                bool isReset = decThird >= RtnAmt;
                if (isReset)
                {
                    decThird = RtnAmt;
                    txtFirst.Text = 0.ToString("F");
                    txtSecond.Text = 0.ToString("F");
                }
                else
                {
                    if (decSecond == 0)
                    {
                        txtFirst.Text = (RtnAmt - decThird).ToString("F");
                        txtSecond.Text = 0.ToString("F");
                    }
                    else
                    {
                        if (RtnAmt - decSecond - decThird >= 0)
                        {
                            txtFirst.Text = (RtnAmt - decSecond - decThird).ToString("F");
                        }
                        else
                        {
                            txtFirst.Text = (RtnAmt - decThird).ToString("F");
                            txtSecond.Text = 0.ToString("F");
                        }
                    }
                }
                txtThird.Text = decThird.ToString("F");
            }
        }
        /// <summary>
        /// Behaviour depends on how many methods are checked. With one method, only the text is
        /// reselected.
        /// </summary>
        private void TxtSecond_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Two methods: the second box is capped at RtnAmt and the first takes the rest. With
            // RtnAmt 100, second 130 gives second 100 and first 0; second 40 gives first 60.
            if (checkBoxes.Count == 2)
            {
                decimal decSecond = 0; decimal.TryParse(txtSecond.Text, out decSecond);

                bool IsReset = decSecond > RtnAmt;

                if (IsReset)
                {
                    decSecond = RtnAmt;
                }
                txtSecond.Text = decSecond.ToString("F");
                txtFirst.Text = (RtnAmt - decSecond).ToString("F");
            }
            else if(checkBoxes.Count == 3)
            {
                decimal decFisrt = 0; decimal.TryParse(txtFirst.Text, out decFisrt);
                decimal decSecond = 0; decimal.TryParse(txtSecond.Text, out decSecond);
                decimal decThird = 0; decimal.TryParse(txtThird.Text, out decThird);

                bool isReset = decSecond >= RtnAmt;
                if (isReset)
                {
                    decSecond = RtnAmt;
                    txtFirst.Text = 0.ToString("F");
                    txtThird.Text = 0.ToString("F");
                }
                else
                {
                    if (decThird == 0)
                    {
                        txtFirst.Text = (RtnAmt - decSecond).ToString("F");
                        txtThird.Text = 0.ToString("F");
                    }
                    else
                    {
                        if (RtnAmt - decThird - decSecond >= 0)
                        {
                            txtFirst.Text = (RtnAmt - decThird - decSecond).ToString("F");
                        }
                        else
                        {
                            txtFirst.Text = (RtnAmt - decSecond).ToString("F");
                            txtThird.Text = 0.ToString("F");
                        }
                    }
                }
                txtSecond.Text = decSecond.ToString("F");
            }
            txtSecond.SelectAll();
        }
        /// <summary>
        /// Same logic as `TxtSecond_LostFocus`, run on Enter without reselecting the text.
        /// </summary>
        private void TxtSecond_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                if (checkBoxes.Count == 2)
                {
                    decimal decSecond = 0; decimal.TryParse(txtSecond.Text, out decSecond);

                    bool IsReset = decSecond > RtnAmt;

                    if (IsReset)
                    {
                        decSecond = RtnAmt;
                    }
                    txtSecond.Text = decSecond.ToString("F");
                    txtFirst.Text = (RtnAmt - decSecond).ToString("F");
                }
                else if (checkBoxes.Count == 3)
                {
                    decimal decFisrt = 0; decimal.TryParse(txtFirst.Text, out decFisrt);
                    decimal decSecond = 0; decimal.TryParse(txtSecond.Text, out decSecond);
                    decimal decThird = 0; decimal.TryParse(txtThird.Text, out decThird);

                    bool isReset = decSecond >= RtnAmt;
                    if (isReset)
                    {
                        decSecond = RtnAmt;
                        txtFirst.Text = 0.ToString("F");
                        txtThird.Text = 0.ToString("F");
                    }
                    else
                    {
                        if (decThird == 0)
                        {
                            txtFirst.Text = (RtnAmt - decSecond).ToString("F");
                            txtThird.Text = 0.ToString("F");
                        }
                        else
                        {
                            if (RtnAmt - decThird - decSecond >= 0)
                            {
                                txtFirst.Text = (RtnAmt - decThird - decSecond).ToString("F");
                            }
                            else
                            {
                                txtFirst.Text = (RtnAmt - decSecond).ToString("F");
                                txtThird.Text = 0.ToString("F");
                            }
                        }
                    }
                    txtSecond.Text = decSecond.ToString("F");
                }
            }
        }
        /// <summary>
        /// The first box is capped at RtnAmt, and the second box takes what the first and third
        /// leave. With RtnAmt 100, first 70 and third 20, second becomes 10; with third 40, third
        /// resets to 0 and second becomes 30. This also runs when the second box is collapsed.
        /// </summary>
        private void TxtFirst_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            decimal decFisrt = 0; decimal.TryParse(txtFirst.Text, out decFisrt);
            bool isChanged = decFisrt > RtnAmt;
            if (isChanged)
            {
                decFisrt = RtnAmt;
            }
            txtFirst.Text = decFisrt.ToString("F");
            decimal decThird = 0; decimal.TryParse(txtThird.Text, out decThird);
            if (RtnAmt - decFisrt - decThird >= 0)
            {
                txtSecond.Text = (RtnAmt - decFisrt - decThird).ToString("F");
            }
            else
            {
                txtSecond.Text = (RtnAmt - decFisrt).ToString("F");
                txtThird.Text = 0.ToString("F");
            }
            if (isChanged) { txtFirst.SelectAll();}

        }
        /// <summary>
        /// Enter variant of `TxtFirst_LostFocus`, without reselecting the text.
        /// </summary>
        private void TxtFirst_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                decimal decFisrt = 0; decimal.TryParse(txtFirst.Text, out decFisrt);
                if (decFisrt > RtnAmt)
                {
                    decFisrt = RtnAmt;
                }
                txtFirst.Text = decFisrt.ToString("F");
                decimal decThird = 0; decimal.TryParse(txtThird.Text, out decThird);
                if (RtnAmt - decFisrt - decThird >= 0)
                {
                    txtSecond.Text = (RtnAmt - decFisrt - decThird).ToString("F");
                }
                else
                {
                    txtSecond.Text = (RtnAmt - decFisrt).ToString("F");
                    txtThird.Text = 0.ToString("F");
                }
            }
        }

        private void Close_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Setting DialogResult on a window opened with ShowDialog closes it, and the caller
            // receives false.
            DialogResult = false;
        }


        /// <summary>
        /// Keeps `checkBoxes` in sync with the clicked box without adding duplicates, then
        /// reapplies the limits and labels.
        /// </summary>
        private void PayTypeChange(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.Controls.CheckBox ctl = sender as System.Windows.Controls.CheckBox;
            if (ctl.IsChecked.Value)
            {
                if (!checkBoxes.Contains(ctl)) { checkBoxes.Add(ctl); }
            }
            else
            {
                if (checkBoxes.Contains(ctl)) { checkBoxes.Remove(ctl); }
            }
            SetCheckBoxs();

        }
        /// <summary>
        /// Keeps one to three methods checked and updates the amount rows to match. Checking a
        /// fourth method unchecks the one checked earliest.
        /// </summary>
        private void SetCheckBoxs()
        {
            while (true)
            {
                if (checkBoxes.Count <= 3)
                {
                    break;
                }
                else
                {
                    // The oldest selection is dropped first, so the three most recent choices
                    // remain.
                    var c = checkBoxes.First();

                    c.IsChecked = false;
                    c.InvalidateVisual();
                    checkBoxes.Remove(c);
                }
            }
            // Unchecking the last method re-checks the first box in the panel, so at least one
            // method stays selected whenever the panel has a box.
            if (checkBoxes.Count == 0)
            {
                var c = PayTypeBtns.Children.OfType<System.Windows.Controls.CheckBox>().FirstOrDefault();
                if (c != null)
                {
                    c.IsChecked = true;
                    checkBoxes.Add(c);
                    c.InvalidateVisual();
                }
            }
            // Concatenating with "" gives an empty label when nothing is checked.
            lblFirst.Text = this.checkBoxes.FirstOrDefault()?.Content + "";
            if (checkBoxes.Count == 1)
            {
                bodSecond.Visibility = System.Windows.Visibility.Collapsed;
                // With a single method its amount is reset to the full total, and the hidden boxes
                // are zeroed so they do not carry stale values.
                txtFirst.Text = RtnAmt.ToString("F");
                txtSecond.Text = "0.00";

                bodThird.Visibility = System.Windows.Visibility.Collapsed;
                txtThird.Text = "0.00";
            }
            else if (checkBoxes.Count == 2)
            {
                bodSecond.Visibility = System.Windows.Visibility.Visible;
                lblSecond.Text = this.checkBoxes.ToArray()[1].Content + "";

                bodThird.Visibility = System.Windows.Visibility.Collapsed;
                // Going from three methods to two zeroes the third amount. The first and second
                // amounts are kept as they were.
                txtThird.Text = "0.00";
            }
            else if (checkBoxes.Count == 3)
            {
                bodSecond.Visibility = System.Windows.Visibility.Visible;
                lblSecond.Text = this.checkBoxes.ToArray()[1].Content + "";

                bodThird.Visibility = System.Windows.Visibility.Visible;
                lblThird.Text = this.checkBoxes.ToArray()[2].Content + "";
            }
        }
        /// <summary>
        /// 退货结算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RtnCheckOut_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Cleared first, so a cancelled confirmation or a rejected submit does not leave
            // entries behind for the next click.
            payInfo.Clear();
            //第一个付款方式金额，肯定有且有一个
            decimal paidFirst = 0;
            decimal.TryParse(this.txtFirst.Text, out paidFirst);
            // Zero amounts are left out, so a method that pays nothing never appears in `payInfo`.
            if (paidFirst != 0)
            {
                // The key is the Code of the pay item stored in the check box Tag.
                payInfo.Add(checkBoxes.ToArray()[0].Tag is JXC_B_Cambist ? (checkBoxes.ToArray()[0].Tag as JXC_B_Cambist).Code.ToSafeString() : null, paidFirst);
            }
            //当付款方式多于1个时
            if (checkBoxes.Count == 2)
            {
                // With two methods the second amount is derived from the total rather than read
                // from `txtSecond`, so the two always add up to RtnAmt.
                decimal paidSecond = RtnAmt - paidFirst;
                if (paidSecond != 0)
                {
                    payInfo.Add(checkBoxes.ToArray()[1].Tag is JXC_B_Cambist ? (checkBoxes.ToArray()[1].Tag as JXC_B_Cambist).Code.ToSafeString() : null, paidSecond);
                }
            }
            //当付款方式大于2个时
            if (checkBoxes.Count == 3)
            {
                decimal paidSecond = RtnAmt - paidFirst;
                // TryParse overwrites the derived value with the text of `txtSecond`, or with 0 if
                // it does not parse.
                decimal.TryParse(txtSecond.Text, out paidSecond);
                if (paidSecond != 0)
                {
                    payInfo.Add(checkBoxes.ToArray()[1].Tag is JXC_B_Cambist ? (checkBoxes.ToArray()[1].Tag as JXC_B_Cambist).Code.ToSafeString() : null, paidSecond);
                }
                decimal paidThird = 0; decimal.TryParse(txtThird.Text, out paidThird);
                if (paidThird != 0)
                {
                    payInfo.Add(checkBoxes.ToArray()[2].Tag is JXC_B_Cambist ? (checkBoxes.ToArray()[2].Tag as JXC_B_Cambist).Code.ToSafeString() : null, paidThird);
                }
            }
            // The total is checked against RtnAmt. For example, 50 + 30 + 10 = 90 against 100 asks
            // the user to confirm.
            decimal amt = payInfo.Values.Sum();
            string msg = string.Empty;
            if (amt < RtnAmt)
            {
                msg = "支付金额小于应该当支付的金额\n是否继续？";
            }
            else if (amt > RtnAmt)
            {
                msg = "支付金额大小应该运球的金额\n是 否继续？";
            }

            if (!string.IsNullOrWhiteSpace(msg))
            {
                var msgBox = new ErrorMsgBox(msg).ShowDialog();
                // Declining the confirmation returns without calling `IsCanSubmit`, and the dialog
                // stays open.
                if (!msgBox.Value)
                {
                    return;
                }

            }

            // The second argument is true only when the receipt check box is checked. A null check
            // state counts as false.
            var rtn =IsCanSubmit(payInfo , IsPrtBill.IsChecked==true);

            if (!string.IsNullOrWhiteSpace(rtn))
            {
                System.Windows.MessageBox.Show(rtn);
                return;
            }
            DialogResult = true;

        }

        #region 窗体热键处理

        /// <summary>
        /// Takes the page-key entries named for this dialog, then the default hot keys whose ID
        /// matches one of their KeyIDs, and registers those on `HotKey`. `ToList` never returns
        /// null, so the null check always passes.
        /// </summary>
        private void InitCurWindowHotKey()
        {
            //加载热键 
            var childPKs = BaseClass.Static_PageKey.listPK.Where(a => a.PageName == "ELRALORRtnIN|CheckOut").ToList();
            if (childPKs != null)
            {
                var LoadKeys = GlobalHotKey.HotKeySettingsManager.Instance.LoadDefaultHotKey().
                                                                   Where(a => childPKs.Select(p => p.KeyID)
                                                                   .Contains(a.ID)).ToList();
                if (LoadKeys != null && LoadKeys.Count > 0)
                {
                    System.Collections.ObjectModel.ObservableCollection<GlobalHotKey.HotKeyModel> KeyLists = new System.Collections.ObjectModel.ObservableCollection<GlobalHotKey.HotKeyModel>(LoadKeys);

                    HotKey.InitHotKey(KeyLists);
                }

            }
        }

        /// <summary>
        /// Selects the same keys as `InitCurWindowHotKey`, so exactly the keys registered on load
        /// are released.
        /// </summary>
        private void DisponseCurWindowHotKey()
        {
            var childPKs = BaseClass.Static_PageKey.listPK.Where(a => a.PageName == "ELRALORRtnIN|CheckOut").ToList();
            if (childPKs != null)
            {
                var LoadKeys = GlobalHotKey.HotKeySettingsManager.Instance.LoadDefaultHotKey().
                                                                   Where(a => childPKs.Select(p => p.KeyID)
                                                                   .Contains(a.ID)).ToList();
                if (LoadKeys != null && LoadKeys.Count > 0)
                {
                    System.Collections.ObjectModel.ObservableCollection<GlobalHotKey.HotKeyModel> KeyLists = new System.Collections.ObjectModel.ObservableCollection<GlobalHotKey.HotKeyModel>(LoadKeys);

                    HotKey.DisposeHotKey(KeyLists);
                }

            }
        }

        /// <summary>
        /// Releasing the keys on closing stops this dialog's hot keys from staying registered after
        /// it is gone.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DisponseCurWindowHotKey();
        }
        #endregion

    }
}
