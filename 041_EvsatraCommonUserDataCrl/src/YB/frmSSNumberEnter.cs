/*
 * Collects either a medical insurance card number or the card password, chosen by the
 * GlobalSale.IsSlotCard flag. Load shows only the matching label and text box and sets the title;
 * both pairs share one position in the layout, so only one is visible at a time. Enter in the
 * visible box and the confirm button both go through btnSure_Click, which checks only the visible
 * field. It then copies both trimmed texts into SSNumber and ICPwd and sets DialogResult to OK, so
 * a caller reads those properties once the dialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.YBHisface;
using Evsatra.Base.UserCrl;

namespace Evsatra.Common.UserDataCrl.YB
{
    public partial class frmSSNumberEnter : frmManage
    {
        /// <summary>
        /// 医保卡号
        /// </summary>
        public string SSNumber { get; set; }
        /// <summary>
        /// IC卡密码
        /// </summary>
        public string ICPwd { get; set; }

        public frmSSNumberEnter()
        {
            InitializeComponent();
        }


        private void frmYBAccEnter_Load(object sender, EventArgs e)
        {
            // When the flag is true only the password pair is shown; otherwise only the card
            // number pair. Each branch sets all four Visible values because the two pairs overlap
            // on screen.
            if (GlobalSale.IsSlotCard)
            {
                lbPwd.Visible = true;
                txtPwd.Visible = true;
                lbSSNumber.Visible = false;
                txtSSNumber.Visible = false;
                Text = "请录入医保卡密码";
                // Select gives the visible box focus, so the user can type and press Enter at
                // once.
                txtPwd.Select();
            }
            else
            {
                lbPwd.Visible = false;
                txtPwd.Visible = false;
                lbSSNumber.Visible = true;
                txtSSNumber.Visible = true;
                Text = "请录入医保卡卡号";
                txtSSNumber.Select();
            }
        }

        #region 事件

        private void txtSSNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // This guard ignores key presses unless the form is in card number mode, the only mode
            // in which this box is visible.
            if (!GlobalSale.IsSlotCard)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (string.IsNullOrEmpty(txtSSNumber.Text))
                    {
                        CommonUtil.ShowWarning("请录入医保卡号！");
                        txtSSNumber.Focus();
                    }
                    else
                    {
                        // Enter with text follows the same path as the confirm button. The null
                        // sender and args are never read by btnSure_Click.
                        btnSure_Click(null, null);
                    }
                }
            }
        }

        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (GlobalSale.IsSlotCard)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (string.IsNullOrEmpty(txtPwd.Text))
                    {
                        CommonUtil.ShowWarning("请录入医保卡密码！");
                        txtPwd.Focus();
                    }
                    else
                    {
                        btnSure_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Only the field for the current mode is required; an empty field shows a warning, takes
        /// focus and returns before any property is set.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (GlobalSale.IsSlotCard)
            {
                if (string.IsNullOrEmpty(txtPwd.Text))
                {
                    CommonUtil.ShowWarning("请录入医保卡密码！");
                    txtPwd.Focus();
                    return;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtSSNumber.Text))
                {
                    CommonUtil.ShowWarning("请录入医保卡号！");
                    txtSSNumber.Focus();
                    return;
                }
            }

            
            // Both properties are filled in either mode, so the field for the other mode holds the
            // hidden box's text, which is empty unless set elsewhere.
            SSNumber = txtSSNumber.Text.Trim();
            ICPwd = txtPwd.Text.Trim();
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives btnCancel DialogResult.Cancel and makes it the form's
            // CancelButton, so Esc ends the dialog the same way.
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
