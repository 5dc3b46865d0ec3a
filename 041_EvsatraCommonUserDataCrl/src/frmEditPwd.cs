/*
 * Changes a user's password. The user comes in through Model, and the old password is checked by
 * comparing its MD5 hash with Model.Password. The new hash is written to the Password column of
 * JXC_S_User for the row matching Model.LoginName, and on success the global current user is
 * replaced by Model.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
namespace Evsatra.Common.UserDataCrl
{
    public partial class frmEditPwd : frmEdit
    {
        public JXC_S_User Model { get; set; }
        public frmEditPwd()
        {
            InitializeComponent();
        }

        private void frmEditPwd_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            // Without a user that has an ID there is nothing to update, so the form warns and
            // closes itself at once.
            if (Model == null || !Model.ID.HasValue)
            {
                CommonUtil.ShowWarning("请选择用户！");
                Close();
                Dispose();
                return;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidatePwd())
            {
                Model.Password = Evsatra.Base.Utility.Secret.MD5(txtNewPwd.Text.Trim());
                CommonService cs = new CommonService();
                // Single quotes in the login name are doubled so a name such as O'Neil stays
                // inside the SQL literal.
                if (cs.UpdateFieldValue("JXC_S_User", "Password",
                    "'"+Model.Password +"'",string.Format("LoginName='{0}'",(Model.LoginName ?? "").Replace("'", "''"))))
                {
                    Global.GetInstance().UserInfo = Model;
                    CommonUtil.ShowInformation("密码修改成功!");
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonUtil.ShowInformation("密码修改失败!");
                }
            }
        }

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            Close();
        }



        public bool ValidatePwd()
        {
            // Clears marks from the previous attempt; each check below marks only the first
            // failing box and stops there.
            error.Clear();
            if (Evsatra.Base.Utility.Secret.MD5(txtOldPwd.Text.Trim()) != Model.Password)
            {
                CommonUtil.SetError(error, txtOldPwd, "原始密码不正确!");
                return false;
            }
            else if (string.IsNullOrEmpty(txtOldPwd.Text.Trim()))
            {
                CommonUtil.SetError(error, txtOldPwd, "请输入原始密码!");
                return false;
            }
            else if (string.IsNullOrEmpty(txtNewPwd.Text.Trim()))
            {
                CommonUtil.SetError(error, txtNewPwd, "请输入新密码!");
                return false;
            }
            else if (string.IsNullOrEmpty(txtNewAgain.Text.Trim()))
            {
                CommonUtil.SetError(error, txtNewAgain, "请再次输入新密码!");
                return false;
            }
            else if (Evsatra.Base.Utility.Secret.MD5(txtNewPwd.Text.Trim())
                != Evsatra.Base.Utility.Secret.MD5(txtNewAgain.Text.Trim()))
            {
                CommonUtil.SetError(error, txtNewAgain, "密码输入不一致!");
                return false;
            }
            return true;
        }
    }
}
