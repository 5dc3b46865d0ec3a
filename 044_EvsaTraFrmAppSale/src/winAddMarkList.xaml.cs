/*
 * A dialog for editing a sale remark. It opens pre-filled with the current text. Confirming passes
 * the edited text to the callback and closes with true, while cancelling just closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// winAddMarkList.xaml 的交互逻辑
    /// </summary>
    public partial class WinAddMarkList : Window
    {
        Action<string> actBack = null;
        public WinAddMarkList(string saleRemark, Action<string> actBack)
        {
            InitializeComponent();
            this.actBack = actBack;

            this.txtRemark.Text = saleRemark;

        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {


        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            // The callback may be null, in which case the text is simply not passed on.
            actBack?.Invoke(this.txtRemark.Text);

            this.DialogResult = true;
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {

            // Closing without setting DialogResult makes ShowDialog return false.
            this.Close();

        }
    }
}
