/*
 * Shows a gray hint label inside the text box and recomputes its visibility whenever the text or
 * the focus changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    /// <summary>
    /// 带水印提示的文本框：为空且未获得焦点时显示 WatermarkText（灰色），Text 不受影响
    /// </summary>
    public class WatermakTextBox : TextBox
    {
        /// <summary>
        /// The label is a child control at (1,1), so it draws over the text area without changing
        /// Text.
        /// </summary>
        private readonly Label lbWatermark = new Label() { ForeColor = Color.Gray, BackColor = Color.Transparent, AutoSize = true, Location = new Point(1, 1) };

        public WatermakTextBox()
        {
            // Clicking the label moves focus to the box, which then hides the label.
            lbWatermark.Click += (s, e) => Focus();
            Controls.Add(lbWatermark);
        }

        public string WatermarkText
        {
            get { return lbWatermark.Text; }
            set { lbWatermark.Text = value; ShowWatermark(); }
        }

        private void ShowWatermark()
        {
            // Shown only when empty and unfocused; e.g. typing and then clearing while focused
            // keeps it hidden until focus leaves.
            lbWatermark.Visible = !Focused && string.IsNullOrEmpty(Text);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ShowWatermark();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            ShowWatermark();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            ShowWatermark();
        }
    }
}
