/*
 * Collects a scanned payment code in a modal dialog. Pressing Enter in the text box trims trailing
 * whitespace and rejects blank input with an in-window banner message. Otherwise it stores the
 * code in PayCode and closes the dialog with DialogResult true, while the close button closes it
 * with false. The "StatusTip" storyboard animates the banner, and its Completed handler collapses
 * the banner again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WindowScanfCode.xaml 的交互逻辑
    /// </summary>
    public partial class WindowScanfCode : Window
    {
        /// <summary>
        /// 验证条形码支付码
        /// </summary>
        public WindowScanfCode()
        {

            //初始化窗口资源
            InitializeComponent();
            //加载扫描效果
            messageStatus = this.FindResource("StatusTip") as System.Windows.Media.Animation.Storyboard;
            // Hooking Completed here means every banner shown by ShowError stays visible only
            // until the storyboard finishes.
            messageStatus.Completed += new EventHandler(messageStatus_Completed);
            txtPayCode.Text = "";
            txtPayCode.Focus();
        }
        //获取扫码支付码
        public string PayCode { get; set; }
        //加载扫描效果
        private System.Windows.Media.Animation.Storyboard messageStatus = null;
        private void messageStatus_Completed(object sender, EventArgs e)
        {
            Border_MSG.Visibility = Visibility.Collapsed;
        }


        /// <summary>
        /// 窗体左键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The empty catch swallows any exception from DragMove, such as the one raised when
            // the left button is no longer pressed.
            try
            {
                this.DragMove();

            }
            catch { }
        }


        /// <summary>
        /// 文本框按键按下 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPayCode_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Trimming before the blank check means input such as "   " is rejected. Leading
                // spaces are not trimmed, so they stay in PayCode.
                if (string.IsNullOrWhiteSpace(this.txtPayCode.Text.TrimEnd()))
                {
                    ShowError("支付码不能为空");
                    return;
                }
                // For example, "6221 " becomes "6221". The text box is cleared before closing.
                PayCode = this.txtPayCode.Text.TrimEnd();
                txtPayCode.Text = "";
                // When the window was opened with ShowDialog, setting DialogResult closes it and
                // makes ShowDialog return true. The caller then reads PayCode.
                base.DialogResult = true;
            }
        }

        /// <summary>
        /// 关闭窗体事件按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            txtPayCode.Text = "";
            base.DialogResult = false;
        }

        /// <summary>
        /// 显示消息
        /// </summary>
        /// <param name="Error"></param>
        /// <param name="IsWindown"></param>
        private bool ShowError(string Error, bool IsWindown = false)
        {
            bool retbool = false;

            // The modal path returns the ErrorMsgBox result. Convert.ToBoolean maps a null dialog
            // result to false.
            if (IsWindown == true)
            {
                ErrorMsgBox winMsg = new ErrorMsgBox("系统提示",
                        Error, "确定", "取消", false);
                retbool = Convert.ToBoolean(winMsg.ShowDialog());
            }
            else
            {
                // The banner is placed at (10,0) on its Canvas and the animation restarts. The
                // return value stays false on this path.
                this.Border_MSG.SetValue(Canvas.LeftProperty, (double)10);
                this.Border_MSG.SetValue(Canvas.TopProperty, (double)(0));

                messageStatus.Begin();
                Border_MSG.Visibility = System.Windows.Visibility.Visible;
                labDisError.Content = Error;
            }
            return retbool;

        }
    }
}
