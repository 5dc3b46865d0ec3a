/*
 * Extends the date picker so that once a digit has been typed, each value change sends a
 * Right-arrow keystroke to move editing to the next date field, and Up/Down keys are swallowed
 * instead of stepping the value. KeyPress sets a flag that ValueChanged and ProcessCmdKey both
 * read, and the designer part wires up both handlers.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Evsatra.Base.UserCrl.BaseCrl
{
    public partial class DateTimeEx : DateTimePicker
    {
        /// <summary>
        /// Set by the first typed digit; nothing in this class clears it.
        /// </summary>
        private bool IsChange = false;
        /// <summary>
        /// 构造方法
        /// </summary>
        public DateTimeEx()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="container"></param>
        public DateTimeEx(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        private void DateTimeEx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                IsChange = true;
            }
        }
        private void DateTimeEx_ValueChanged(object sender, EventArgs e)
        {
            if (IsChange)
            {
                // SendKeys goes to the focused control, so this moves the picker on to its next
                // field.
                SendKeys.Send("{right}");
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Up || keyData == Keys.Down)
            {
                if (IsChange)
                {
                    // Returning true marks the key as handled, so the base picker never steps the
                    // value.
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
