/*
 * Collects a medical insurance login account, password, card reader port and a hidden reader type
 * field. GetInstance keeps one shared form, so the public properties and IsRemeberLoginState carry
 * over from one showing to the next. On Load, unless the login state is remembered, the account,
 * password and type boxes are cleared, while the port box keeps its text. Enter moves from account
 * to password, and Enter in the password, port or type box triggers btnLogin_Click. That method
 * checks the two required fields, copies the trimmed values and the checkbox state into the
 * properties, and sets DialogResult to OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.YB
{
    public partial class frmYBLogin : frmManage
    {
        /// <summary>
        /// Public static field behind GetInstance; every caller that goes through GetInstance gets
        /// this same object.
        /// </summary>
        public static frmYBLogin instance;
        /// <summary>
        /// 医保登录账号
        /// </summary>
        public string YBAcc { get; set; }
        /// <summary>
        /// 医保登录密码
        /// </summary>
        public string YBPwd { get; set; }
        /// <summary>
        /// IC刷卡器系统端口
        /// </summary>
        public string ICSort { get; set; }
        /// <summary>
        /// IC刷卡器使用端口
        /// </summary>
        public string ICPort { get; set; }
        /// <summary>
        /// 是否保存了登录状态
        /// </summary>
        public bool IsRemeberLoginState = false;
        public frmYBLogin()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates the form on the first call only; later calls return the stored object with
        /// whatever values it holds.
        /// </summary>
        public static frmYBLogin GetInstance ()
        {
            if (instance == null)
            {
                instance = new frmYBLogin();
            }
            return instance;
        }
        private void frmYBLogin_Load(object sender, EventArgs e)
        {
            // The checkbox shows the state saved by the last successful login, which starts as
            // false.
            cbIsRemeberLoginstate.Checked = IsRemeberLoginState;
            // When the state is not remembered, the saved text is wiped so each login starts
            // blank; the port box is not cleared and keeps its default or last value.
            if (!IsRemeberLoginState)
            {
                this.txtYBAcc.Text = "";
                this.txtYBPwd.Text = "";
                this.txtICSort.Text = "";
            }
            txtYBAcc.Select();
        }
        private void txtYBAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An account of only spaces counts as empty here, because the text is trimmed
                // before the comparison.
                if (txtYBAcc.Text.Trim().CompareTo("") == 0)
                {
                    this.txtYBAcc.Focus();
                    CommonUtil.ShowInformation("请录入医保药店登录账号！");
                    return;
                }
                // SelectAll lets a remembered password be overwritten by typing.
                txtYBPwd.Focus();
                txtYBPwd.SelectAll();
            }
        }

        /// <summary>
        /// The designer also wires the port and type boxes to this handler, so Enter in any of them
        /// requires a password and then logs in.
        /// </summary>
        private void txtYBPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtYBPwd.Text.Trim().CompareTo("") == 0)
                {
                    this.txtYBPwd.Focus();
                    CommonUtil.ShowInformation("请录入医保药店登录密码！");
                    return;
                }
                btnLogin_Click(null, null);
            }
        }
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Unlike the Enter handlers, these checks do not trim, so text of only spaces passes
            // here and is stored as an empty string.
            if (string.IsNullOrEmpty(txtYBAcc.Text))
            {
                CommonUtil.ShowWarning("请录入医保药店登录账号！");
                txtYBAcc.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtYBPwd.Text))
            {
                CommonUtil.ShowWarning("请录入医保药店登录密码！");
                txtYBPwd.Focus();
                return;
            }
            YBAcc = txtYBAcc.Text.Trim();
            YBPwd = txtYBPwd.Text.Trim();
            ICSort = txtICSort.Text.Trim();
            ICPort = txtICPort.Text.Trim();
            // The checkbox value is saved only on a successful login, and the next Load uses it to
            // decide whether to keep the text.
            IsRemeberLoginState = cbIsRemeberLoginstate.Checked;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
