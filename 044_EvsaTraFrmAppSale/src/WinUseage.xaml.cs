/*
 * Opens a dialog for choosing the usage/dosage and the administration route of a prescription
 * line. When the window loads, it fills both combo boxes from the database and prefills them with
 * the line's current values. OK requires both fields to be non-blank, then writes them back into
 * the same RCPMsg object, passes it to the callback and closes with true. The cancel buttons close
 * with false and leave the object untouched. Missing choices are reported through the StatusTip
 * banner.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Evsatra.Frm.AppSale.BaseClass;
using System.Windows.Media.Animation;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WinUseage.xaml 的交互逻辑
    /// </summary>
    public partial class WinUseage
    {
        MySQL my = new MySQL();
        /// <summary>
        /// Callback that receives the edited prescription line when OK is pressed. It may be null,
        /// and the null-conditional invoke then skips it.
        /// </summary>
        Action<RCPMsg> actBack;
        RCPMsg rcp;
        Storyboard messageStatus = null;

        public WinUseage(RCPMsg rcp, Action<RCPMsg> actBack)
        {
            InitializeComponent();
            this.actBack = actBack;
            this.rcp = rcp;
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            messageStatus.Completed += new EventHandler(messageStatus_Completed);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A null rcp or null fields show as empty text instead of throwing.
            labGoodName.Text = (rcp?.GoodName??"").TrimEnd();
            labStyle.Text = (rcp?.Style??"").TrimEnd();
            cmbRcpUseage.ItemsSource = my.GetRcpUseages();
            cmbRcpUseage.DisplayMemberPath = "Name";
            cmbRcpUseage.SelectedValuePath = "Id";
            // The current Direction text is placed in the combo box, so an existing value is kept
            // when the user presses OK without changing it.
            cmbRcpUseage.Text = rcp?.Direction;

            cmbDrugWay.ItemsSource = my.GetDrugWays();
            cmbDrugWay.DisplayMemberPath = "Name";
            cmbDrugWay.SelectedValuePath = "ID";
            cmbDrugWay.Text = rcp?.DrugWay;
        }

        private void messageStatus_Completed(object sender, EventArgs e)
        {
            Border_MSG.Visibility = System.Windows.Visibility.Hidden;
        }

        private void btnDirectionOK_Click(object sender, RoutedEventArgs e)
        {
            // Validation works on the combo text rather than the selected item, so the check
            // passes as long as some text is present.
            if (string.IsNullOrEmpty(cmbRcpUseage.Text?.TrimEnd()))
            {
                ShowError("请选择处方用法用量!!");
            }
            else if (string.IsNullOrEmpty(cmbDrugWay.Text?.TrimEnd()))
            {
                ShowError("请选择处方给药途径!!");
            }
            else
            {
                // The caller's RCPMsg instance is updated in place before the callback runs, so
                // the caller sees the change even when it ignores the callback argument.
                rcp.Direction = cmbRcpUseage.Text?.TrimEnd();
                rcp.DrugWay = cmbDrugWay.Text?.Trim();
                actBack?.Invoke(rcp);
                DialogResult = true;
            }
        }

        private void btnDirectionCancle_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Places the banner at (10, 0), starts the storyboard and shows the message. The
        /// storyboard's Completed handler hides the banner again.
        /// </summary>
        private void ShowError(string msg)
        {
            Border_MSG.SetValue(Canvas.LeftProperty, Convert.ToDouble(10));
            Border_MSG.SetValue(Canvas.TopProperty, Convert.ToDouble(0));
            messageStatus.Begin();
            Border_MSG.Visibility = System.Windows.Visibility.Visible;
            labDisError.Content = msg;
        }

        private void btnCencel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
