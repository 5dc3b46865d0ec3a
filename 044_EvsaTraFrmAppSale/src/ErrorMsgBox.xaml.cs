/*
 * A WPF prompt window whose outcome is read from DialogResult: OK, or Enter on the OK button,
 * gives true, and the close and cancel buttons give false. The constructors differ only in which
 * message, title, captions and colour they fill in after InitializeComponent, and each puts
 * keyboard focus on OK.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 提示信息窗体
    /// </summary>
    public partial class ErrorMsgBox : Window
    {
        //提示窗体对象
        public ErrorMsgBox()
        {
            this.InitializeComponent();
            butOK.Focus();
        }

        //提示窗体对象并指定提示内容
        public ErrorMsgBox(string errorMsg)
        {
            this.InitializeComponent();
            butOK.Focus();
            ErrorMsg.Text = errorMsg;
        }
        public ErrorMsgBox(string errorMsg, bool isShowCancel)
        {
            this.InitializeComponent();
            butOK.Focus();
            ErrorMsg.Text = errorMsg;

            if (!isShowCancel)
            {
                // Removing column 1 of the button grid leaves room for a single button, and the
                // cancel button's caption becomes 确认.
                this.grdButton.ColumnDefinitions.RemoveAt(1);
                this.butCancle.Content = "确认";
            }
        }

        //提示窗体对象并指定提示内容和按钮类型
        public ErrorMsgBox(string _Title, string butOkContent, string butCancleContent)
        {
            this.InitializeComponent();
            this.labTitle.Content = _Title.TrimEnd();
            this.butOK.Content = butOkContent;
            this.butCancle.Content = butCancleContent;
            butOK.Focus();
        }

        //提示窗体对象并指定提示内容和按钮类型和字体颜色
        public ErrorMsgBox(string _Title, string Content, string butOkContent, string butCancleContent, bool isRed = false)
        {
            this.InitializeComponent();
            this.labTitle.Content = _Title.TrimEnd();
            this.ErrorMsg.Text = Content.TrimEnd();
            if (isRed)
            {
                // One brush is assigned to both the title and the message, turning both pure red.
                this.labTitle.Foreground = this.ErrorMsg.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 0, 0));
            }
            this.butOK.Content = butOkContent;
            this.butCancle.Content = butCancleContent;
            butOK.Focus();
        }

        /// <summary>
        /// 点击关闭按钮后窗体返回false
        /// </summary>
        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws InvalidOperationException when the left button is no longer pressed,
            // and the empty catch ignores it so a quick click does nothing.
            try
            {
                //给窗体添加可移动的属性
                this.DragMove();
            }
            catch
            {

            }
        }

        private void butCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog and makes ShowDialog
            // return this value.
            this.DialogResult = true;
        }

        private void btnOK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.DialogResult = true;
                // Marking the key handled stops Enter from being processed further while the
                // dialog closes.
                e.Handled = true;
            }
        }
    }
}
