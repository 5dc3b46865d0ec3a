/*
 * Sends one promotion text message to a comma-separated list of mobile numbers. The recipient box
 * is filled either through SetReceive or by the 取选中会员 button, which calls the getMobiles callback
 * given to the constructor. The content box shows a live character count. Sending checks that
 * neither box is blank, trims both and passes them to Evsatra.Base.SMS.SMS.Send, then reports
 * success, failure or the exception's message. Subclasses add controls to panelTop and write into
 * txtContent.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.MemberManage.MemberMarketing
{
    /// <summary>
    /// 促销短信: sends one message to the selected members' mobile numbers (comma separated) through Evsatra.Base.SMS
    /// </summary>
    public class FrmSendPromotions : Form
    {
        protected TextBox txtReceive = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Top, Height = 60 };
        protected TextBox txtContent = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        protected FlowLayoutPanel panelTop = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
        private Button btnRefresh = new Button { Text = "取选中会员" };
        private Button btnSend = new Button { Text = "发 送" };
        private Label lbCount = new Label { AutoSize = true, Margin = new Padding(3, 8, 3, 3) };
        private Func<string> getMobiles;

        public FrmSendPromotions(Func<string> getMobiles)
        {
            this.getMobiles = getMobiles;
            this.Text = "会员促销短信";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(460, 320);
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // With RightToLeft flow the first control is placed rightmost, so the order from the
            // right edge is btnSend, btnRefresh, then the count label.
            bottom.Controls.AddRange(new Control[] { btnSend, btnRefresh, lbCount });
            // Docking is laid out starting from the last-added control, so bottom takes the bottom
            // edge and txtReceive takes the top. panelTop then sits under txtReceive, and
            // txtContent, which is Fill and added first, gets the space left over.
            this.Controls.Add(txtContent);
            this.Controls.Add(panelTop);
            this.Controls.Add(txtReceive);
            this.Controls.Add(bottom);
            panelTop.Controls.Add(new Label { Text = "短信内容", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            // Length counts characters including line breaks, so "春节促销" shows "4字".
            txtContent.TextChanged += (s, e) => lbCount.Text = txtContent.Text.Length + "字";
            // The callback is read at click time, so the list reflects the members selected at
            // that moment, and it overwrites any numbers typed by hand.
            btnRefresh.Click += (s, e) => SetReceive(this.getMobiles());
            btnSend.Click += btnSend_Click;
        }

        /// <summary>收信人手机号, 逗号分隔</summary>
        public void SetReceive(string mobiles)
        {
            txtReceive.Text = mobiles;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtReceive.Text) || string.IsNullOrWhiteSpace(txtContent.Text))
            {
                CommonUtil.ShowInformation("请选择有手机号码的会员并填写短信内容！");
                return;
            }
            try
            {
                // Both texts are trimmed before sending. The bool from Send only picks the
                // message, and any exception is shown to the user instead of propagating.
                if (Evsatra.Base.SMS.SMS.Send(txtReceive.Text.Trim(), txtContent.Text.Trim()))
                {
                    CommonUtil.ShowInformation("短信发送成功！");
                }
                else
                {
                    CommonUtil.ShowInformation("短信发送失败！");
                }
            }
            catch (Exception ex)
            {
                CommonUtil.ShowInformation(ex.Message);
            }
        }
    }
}
