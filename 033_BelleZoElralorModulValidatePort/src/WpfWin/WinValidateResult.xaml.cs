/*
 * A WPF window that shows the validation result from the server and can count down to ending the
 * process. The constructor places the window by LocationType and hides it when UseResultWin is
 * false. Without the customer-close flag it drops the title bar, and with a positive DelaySecond
 * it starts a one-second timer. Timer_Tick shares the UseIndex counter with the constructor: each
 * tick shows the remaining minutes and seconds, then decrements it, and the process ends when it
 * reaches zero. Closing only hides the window.
 */
using System;
using BelleZo.Elralor.Modul.ValidatePort.Entity;

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.ComponentModel;

using Forms = System.Windows.Forms;

namespace BelleZo.Elralor.Modul.ValidatePort.WpfWin
{
    /// <summary>
    /// WinValidateResult.xaml 的交互逻辑
    /// </summary>
    public partial class WinValidateResult : Window
    {
        /// <summary>
        /// 授权结果
        /// </summary>
        readonly ValidateResult validateResult;
        public WinValidateResult(ValidateResult validateResult)
        {
            this.validateResult = validateResult;
            // UseIndex starts at DelaySecond and drops by one per tick.
            UseIndex = validateResult.DelaySecond;
            InitializeComponent();
            if (validateResult.LocationType == 10)
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            else if (validateResult.LocationType == 100)
            {
                WindowStartupLocation = WindowStartupLocation.Manual;
                // Right edge of the primary screen minus the width, and bottom of the work area
                // minus the height, places the window in the bottom-right corner above the
                // taskbar.
                Left = SystemParameters.PrimaryScreenWidth - this.Width;
                Top = SystemParameters.WorkArea.Height - this.Height;
            }
            if (validateResult.UseResultWin == false)
            {
                this.Visibility = Visibility.Hidden;
            }
            else
            {
                if (validateResult.CustomerCanCloseResultWin == false)
                {
                    WindowStyle = WindowStyle.None;
                }
                if (validateResult.DelaySecond > 0)
                {
                    txtTimeText.Visibility = Visibility.Visible;
                    // A Windows Forms timer raises Tick through the creating thread's message
                    // loop, so the handler can update the window's controls directly.
                    timer = new Forms.Timer() { Interval = 1000 };
                    timer.Tick += Timer_Tick;
                    // Calling the handler once right away shows the starting time before the first
                    // second passes: DelaySecond 90 shows 1:30, then 1:29.
                    Timer_Tick(timer, new EventArgs());
                    timer.Start();
                }
                else if (validateResult.DelaySecond == -2)
                {
                    txtTimeText.Visibility = Visibility.Collapsed;
                    // With -2 the time text is collapsed and the handler runs once to fill in the
                    // message; no countdown is started.
                    Timer_Tick(timer, new EventArgs());
                }
                else if (validateResult.DelaySecond == -1)
                {
                    Close();
                }

            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // The check runs before display, so a delay of 3 shows 0:03, 0:02 and 0:01, then ends
            // the process on the third tick without showing 0:00.
            if (UseIndex == 0)
            {
                Environment.Exit(0);
            }
            string msg = string.Empty;
            // A message is shown only for a non-200 result; an empty message hides the text as
            // well.
            if (validateResult.ResultCode != 200)
            {
                msg += validateResult.Msg;
            }
            else
            {
                txtMsg.Visibility = Visibility.Collapsed;
            }
            if (string.IsNullOrWhiteSpace(msg))
            {
                txtMsg.Visibility = Visibility.Collapsed;
            }

            // Integer division splits the remaining seconds: 125 gives 2 minutes and 5 seconds.
            Data data = new Data()
            {
                Msg = msg,
                Minute = UseIndex / 60,
                Second = UseIndex % 60,
            };
            // A new Data object is assigned on each tick, so the bindings pick up the new values.
            DataContext = data;
            UseIndex--;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Dragging works only when the result allows the customer to move the window.
            if (validateResult.CustomerCanMoveResultWin == true)
            {
                this.DragMove();
            }
        }
        long UseIndex = 0;
        readonly Forms.Timer timer;

        public class Data
        {
            public string Msg { get; set; }
            public long Minute { get; set; }
            public long Second { get; set; }

        }

        /// <summary>
        /// Closing is cancelled and the window is hidden instead, so the object stays alive and a
        /// running countdown keeps ticking.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            Visibility = Visibility.Hidden;
            e.Cancel = true;
        }
    }
}
