/*
 * Prompts for a digital certificate password and checks it before letting the caller continue. The
 * confirm click passes the typed text and the shared sKey to CSHStatus. On success the password is
 * stored in Global's MonCodeUKey and the form closes with DialogResult.OK. On failure the returned
 * message is shown and the box is cleared. Empty input gets a warning, and exceptions are logged
 * while the form stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.DrugCode;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.MonKeyPwd
{
    /// <summary>
    /// 描述:数字签名密码窗口
    /// 创建时间:2015-08-17
    /// </summary>
    public partial class frmKeyPwd : frmEdit
    {
        public frmKeyPwd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 功能:确认
        /// 日期:2015-08-17
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtPassword.Text))
                {
                    // The typed text goes in as uKey, beside the singleton's stored sKey.
                    if (AutPassword(txtPassword.Text, GlobalDrugCode.GetInstance().sKey))
                    {
                        // Setting DialogResult closes the modal form, and AutPassword has already
                        // set MonCodeUKey by this point.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Clearing the box lets the user retype while the form stays open.
                        txtPassword.Text = "";
                    }
                }
                else
                {
                    CommonUtil.ShowWarning("密码不能为空!");
                }
            }
            catch (Exception ex)
            {
                // The form stays open after the error is logged.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl","密码验证出现错误!",ex,false);
            }
        }

        /// <summary>
        /// 功能:关闭窗口
        /// 日期:2015-08-17
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBCancel_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, so the caller sees Cancel here.
            this.Close();
        }

        /// <summary>
        /// 验证数字证书密码
        /// </summary>
        /// <param name="uKey"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        private bool AutPassword(string uKey,string sKey)
        {
            bool bo;
            string sMessage = "";
            // sMessage is shown only when the check fails.
            if (!GlobalDrugCode.GetInstance().CSHStatus(uKey , sKey , out sMessage))
            {
                CommonUtil.ShowInformation(sMessage);
                bo = false;
            }
            else
            {
                Global.GetInstance().MonCodeUKey = uKey;
                bo = true;
            }
            return bo;
        }

        /// <summary>
        /// 功能:加载窗口
        /// 日期:2015-08-17
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmKeyPwd_Load(object sender, EventArgs e)
        {
            // Focus starts in the password box, and Enter triggers confirm through AcceptButton.
            txtPassword.Select();
        }
    }
}
