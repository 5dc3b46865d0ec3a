/*
 * Lets a user set one member's current integral to a new value. The constructor fills the panels
 * inherited from frmEdit with a label showing the current integral and a number box preset to it.
 * On save, the difference between the new and old value goes to
 * JXC_B_MemberService.UpdateCurrIntegral as either an amount to add or an amount to take off. Only
 * when that call succeeds is member.CurrIntegral updated and the dialog closed with OK.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.MemberManage.MemberInfo
{
    /// <summary>
    /// 修改会员积分: sets a member's current integral (JXC_B_MemberService.UpdateCurrIntegral adds or takes off the difference)
    /// </summary>
    public class frmMemIntegRecordModify : frmEdit
    {
        private JXC_B_Member member;
        private JXC_B_MemberService memBLL = new JXC_B_MemberService();
        private Label lbCurr = new Label { AutoSize = true, Location = new System.Drawing.Point(110, 20) };
        private NumericUpDown numIntegral = new NumericUpDown { DecimalPlaces = 2, Maximum = 99999999, Location = new System.Drawing.Point(110, 50), Width = 120 };
        private Button btnSave = new Button { Text = "确 定", Location = new System.Drawing.Point(110, 6) };
        private Button btnBCancel = new Button { Text = "关  闭", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(196, 6) };

        public frmMemIntegRecordModify(JXC_B_Member member)
        {
            this.member = member;
            this.panelData.Controls.Add(new Label { Text = "当前积分", AutoSize = true, Location = new System.Drawing.Point(30, 20) });
            this.panelData.Controls.Add(lbCurr);
            this.panelData.Controls.Add(new Label { Text = "修改为", AutoSize = true, Location = new System.Drawing.Point(30, 54) });
            this.panelData.Controls.Add(numIntegral);
            this.panelBottom_Base.Controls.Add(btnSave);
            this.panelBottom_Base.Controls.Add(btnBCancel);
            this.CancelButton = btnBCancel;
            this.ClientSize = new System.Drawing.Size(300, 180);
            this.Text = "修改会员积分-" + member.Name;
            lbCurr.Text = member.CurrIntegral.ToString("0.##");
            // NumericUpDown throws if Value is set outside Minimum..Maximum, and Minimum is 0 by
            // default, so a negative current integral is preset as 0.
            numIntegral.Value = Math.Max(0, member.CurrIntegral);
            btnSave.Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The difference is split into two non-negative amounts. With a current integral of
            // 120.5, a new value of 100 gives diff -20.5, which adds 0 and takes off 20.5. A new
            // value of 150 adds 29.5 and takes off 0. No change passes 0 and 0.
            decimal diff = numIntegral.Value - member.CurrIntegral;
            if (memBLL.UpdateCurrIntegral(member.ID, diff > 0 ? diff : 0, diff < 0 ? -diff : 0))
            {
                // The in-memory value follows the saved one only on success. On failure the form
                // stays open with the old CurrIntegral, so a retry computes the same difference
                // again.
                member.CurrIntegral = numIntegral.Value;
                CommonUtil.ShowInformation("会员积分修改成功！");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                CommonUtil.ShowInformation("会员积分修改失败！");
            }
        }
    }
}
