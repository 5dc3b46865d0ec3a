/*
 * Lets an operator add points to, or take points from, one member, either typed directly or, when
 * adding, as a money amount multiplied by the day's point rate. The constructor fills the form and
 * works out the rate from the current date. TxtAddIntegral_TextChanged previews the resulting
 * balance. btnOK_Click repeats the same calculation, saves it through MySQL, updates the member
 * object in place and hands it to the callback. The mode strings shown in the combo box are also
 * the values the handlers compare against, so they must match exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinModifyMemberIntegral.xaml 的交互逻辑
    /// </summary>
    public partial class WinModifyMemberIntegral : Window
    {
        /// <summary>
        /// Called with the updated member only after a non-zero change is saved.
        /// </summary>
        Action<JXC_B_Member> actBack; //有主窗口自动修改
        /// <summary>
        /// Can be null when loading failed; TextChanged checks for this, btnOK_Click does not.
        /// </summary>
        JXC_B_Member _Member;
        //积分倍数
        private int IntegralRate = 1;

        //构造函数
        public WinModifyMemberIntegral(JXC_B_Member member, Action<JXC_B_Member> action)
        {
            InitializeComponent();
            actBack = action;

            // A null member shows the error now and closes the window once it loads, but
            // construction still continues.
            if (member == null)
            {
                new ErrorMsgBox("会员信息加载失败！", false).ShowDialog();
                Loaded += (s, e) => Close();
            }
            // Must be assigned before LoadPageData, because setting txtAddIntegral.Text there
            // fires TextChanged, which reads _Member.
            _Member = member;
            LoadPageData(_Member);
        }

        private void LoadPageData(JXC_B_Member member)
        {
            var hashTable = new List<ComboxItemMember>();
            hashTable.Add(new ComboxItemMember() { Text = "直接调整积分", Value = "直接调整积分" });
            hashTable.Add(new ComboxItemMember() { Text = "按金额调整积分", Value = "按金额调整积分" });
            cmbIntegralType.ItemsSource = hashTable;
            cmbIntegralType.DisplayMemberPath = "Text";
            cmbIntegralType.SelectedValuePath = "Value";
            cmbIntegralType.SelectedIndex = 0;

            //积分倍数
            string tky = System.Globalization.CultureInfo.GetCultureInfo("zh-CN").DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek).Replace("星期", "周");
            // IntegralCycle is a comma list of short weekday names or day-of-month numbers; for
            // example, on the 15th the list "周六,15" matches and the configured rate replaces the
            // default of 1.
            var curInte = (GlobalSale.GetInstance().IntegralCycle ?? "").Split(',');
            if (curInte.Contains(tky) || curInte.Contains($"{DateTime.Now.Day}"))
                IntegralRate = GlobalSale.GetInstance().IntegralRate;

            txtAddIntegral.Focus();
            txtAddIntegral.SelectAll();
            // Returns before touching member fields, so a null member only gets the combo box and
            // the multiplier set.
            if (member == null) return;
            lblMemberName.Text = member.Name;
            lblMemberTel.Text = "联系方式：" + member.MobileNo;
            lblMemberPrevIntegral.Text = member.CurrIntegral.ToString("F2");
            txtAddIntegral.Text = "0.00";
            lblMemberIntegral.Text = member.CurrIntegral.ToString("F2");
        }

        #region //界面事件
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        private void Border_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            DragMove();
        }
        private void RdoAddIntegral_Click(object sender, RoutedEventArgs e)
        {
            lblAddIntegral.Text = "增加积分数：";
            lblRMBMark.Visibility = Visibility.Hidden;
            // Depends on the XAML grid having at least four rows; adding shows row 3 again after
            // subtracting hid it.
            gridContent.RowDefinitions[3].Height = System.Windows.GridLength.Auto;
        }
        private void RdoMinusIntegral_Click(object sender, RoutedEventArgs e)
        {
            lblAddIntegral.Text = "减少积分数：";
            lblRMBMark.Visibility = Visibility.Hidden;
            // Hides row 3 when subtracting, which uses only the direct amount.
            gridContent.RowDefinitions[3].Height = new GridLength(0);
        }
        private void ComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (cmbIntegralType.SelectedValue.ToSafeString() == "直接调整积分")
            {
                lblAddIntegral.Text = "增加积分数：";
                lblRMBMark.Visibility = Visibility.Hidden;
            }
            else
            {
                lblAddIntegral.Text = "增加积分金额数：";
                lblRMBMark.Visibility = Visibility.Visible;
            }
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        //保存
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            decimal AddInte = 0;
            // Only money-mode additions use the multiplier; for example, 20 entered with a rate of
            // 2 gives 40 points.
            if (cmbIntegralType.SelectedValue.ToSafeString() == "按金额调整积分" && rdoAddIntegral.IsChecked == true)
            {
                // An unparsable entry leaves 0, so nothing is saved, but the dialog still closes
                // with true.
                decimal.TryParse(txtAddIntegral.Text, out AddInte);
                AddInte = AddInte * IntegralRate;
            }
            else
            {
                decimal.TryParse(txtAddIntegral.Text, out AddInte);
            }
            if (rdoMinusIntegral.IsChecked == true)
            {
                // Compares the positive amount with the current balance before it is negated, so
                // the balance can reach exactly zero but never go below it.
                if (AddInte > _Member.CurrIntegral)
                {
                    new ErrorMsgBox("会员积分不足，请修改后重试！", false).ShowDialog();
                    txtAddIntegral.SelectAll();
                    txtAddIntegral.Focus();
                    return;
                }
                AddInte = 0 - AddInte;
            }
            if (AddInte != 0)
            {
                MySQL Msql = new MySQL();
                Msql.ModifyMemberIntegral(_Member.ID, _Member.Name, AddInte, txtRemark.Text);
                // The signed amount changes the total as well as the current balance, so a
                // subtraction lowers both.
                _Member.TotalIntegral += AddInte;
                _Member.CurrIntegral += AddInte;
                actBack(_Member);
            }
            this.DialogResult = true;
        }
        #endregion
        #region //数据处理
        /// <summary>
        /// 阻止非数字输入
        /// </summary>  
        private void TxtAddIntegral_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            decimal tmpMoney;
            // Lets "." through even though it does not parse on its own; any other text that is
            // not a number is rejected.
            if (!decimal.TryParse(e.Text, out tmpMoney) && e.Text != ".")
                e.Handled = true;
        }
        /// <summary>
        /// 阻止非数字输入
        /// </summary>
        private void TxtAddIntegral_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Only digit keys, Backspace and the two period keys pass; every other key press is
            // swallowed.
            if (!((e.Key >= System.Windows.Input.Key.D0 && e.Key <= System.Windows.Input.Key.D9) ||
                (e.Key >= System.Windows.Input.Key.NumPad0 && e.Key <= System.Windows.Input.Key.NumPad9) ||
                e.Key == System.Windows.Input.Key.Back ||
                e.Key == System.Windows.Input.Key.Decimal ||
                e.Key == System.Windows.Input.Key.OemPeriod))
                e.Handled = true;
        }
        private void TxtAddIntegral_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            txtAddIntegral.SelectAll();
            txtAddIntegral.Focus();
        }
        private void TxtAddIntegral_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Keeps the preview from failing when the member could not be loaded.
            if (_Member == null) return;
            decimal AddInte = 0;
            if (cmbIntegralType.SelectedValue.ToSafeString() == "按金额调整积分" && rdoAddIntegral.IsChecked == true)
            {
                decimal.TryParse(txtAddIntegral.Text, out AddInte);
                AddInte = AddInte * IntegralRate;
            }
            else
            {
                decimal.TryParse(txtAddIntegral.Text, out AddInte);
            }
            // Preview only: unlike btnOK_Click there is no check against the balance, so the label
            // can show a negative total.
            if (rdoMinusIntegral.IsChecked == true)
            {
                AddInte = 0 - AddInte;
            }
            lblMemberIntegral.Text = (_Member.CurrIntegral + AddInte).ToString("F2");
        }
        #endregion
    }

    /// <summary>
    /// Item for cmbIntegralType: Text is what is shown, Value is what the handlers compare.
    /// </summary>
    public class ComboxItemMember
    {
        public string Text { get; set; }
        public string Value { get; set; }
    }
}
