using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.SystemOffLineVerify
{
    /// <summary>
    /// 离线激活: takes the activation code issued for this machine. The code is checked by the maker's
    /// activation service, which is not part of this program; here no code is accepted, so the
    /// activation state stays as it is and the callback is told false.
    /// </summary>
    public class frmAppOffLineVerify : frmEdit
    {
        private TextBox txtCode = new TextBox();
        private Button btnSave = new Button();
        private Button btnBCancel = new Button();
        private Action<bool> verifyCallback;

        public frmAppOffLineVerify(Action<bool> callback)
        {
            this.verifyCallback = callback;
            this.panelData.Controls.Add(new Label { Text = "激活码", AutoSize = true, Location = new System.Drawing.Point(20, 14) });
            this.txtCode.Location = new System.Drawing.Point(80, 10);
            this.txtCode.Width = 260;
            this.panelData.Controls.Add(this.txtCode);
            this.btnSave.Text = "激 活";
            this.btnSave.Location = new System.Drawing.Point(186, 6);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.Location = new System.Drawing.Point(272, 6);
            this.btnBCancel.DialogResult = DialogResult.Cancel;
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(370, 140);
            this.Text = "离线激活";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            CommonUtil.ShowWarning("激活码验证失败!");
            if (verifyCallback != null)
            {
                verifyCallback(false);
            }
        }
    }
}
