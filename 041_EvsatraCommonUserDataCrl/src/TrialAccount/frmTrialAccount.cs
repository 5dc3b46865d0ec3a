/*
 * Shows a web registration page for a trial account and hands back the code the user entered
 * there. On load it builds an eight-character sdm value from the client name and opens the page in
 * the embedded browser. On close it reads the page's user_code input into UserCode, so callers
 * should read UserCode only after the form has closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.TrialAccount
{
    /// <summary>
    /// 注册试用账户
    /// </summary>
    public partial class frmTrialAccount : frmManage
    {
        private string _usercode;
        /// <summary>
        /// 试用编码
        /// </summary>
        public string UserCode
        {
            get { return _usercode; }
            set { _usercode = value; }
        }
        public frmTrialAccount()
        {
            InitializeComponent();
        }
        private void frmTrialAccount_Load(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.ScriptErrorsSuppressed = true;
                string url;
                // Three client names get fixed prefixes; any other name uses its own first two
                // characters plus six zeros, so "ABCP" yields "AB000000".
                if (GlobalConst.GetInstance().clientName == "GSCP")
                {
                    url = string.Format("http://key.regserver.example/rmiserver/regEnt.do?sdm={0}&xtid=89", "62" + "000000");
                }
                else if (GlobalConst.GetInstance().clientName == "HNCP")
                {
                    url = string.Format("http://key.regserver.example/rmiserver/regEnt.do?sdm={0}&xtid=89", "43" + "000000");
                }
                else if (GlobalConst.GetInstance().clientName == "GXCP")
                {
                    url = string.Format("http://key.regserver.example/rmiserver/regEnt.do?sdm={0}&xtid=89", "45" + "000000");
                }
                else
                {
                    // Substring throws for a client name shorter than two characters, and the
                    // catch below logs that error, so the page is never opened.
                    url = string.Format("http://key.regserver.example/rmiserver/regEnt.do?sdm={0}&xtid=89",
                        GlobalConst.GetInstance().clientName.Substring(0, 2) + "000000");
                }
                webBrowser1.Navigate(url);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "注册试用账号界面加载失败!", ex, true);
            }
        }

        private void frmTrialAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            HtmlDocument doc = this.webBrowser1.Document;
            // Every element on the page is checked. If several carry the id user_code, the last
            // one wins; if none does, UserCode keeps its earlier value.
            foreach (HtmlElement item in this.webBrowser1.Document.All)
            {
                //获取输入框的值
                if (item.Id == "user_code")
                {
                    this.UserCode = item.GetAttribute("value");
                }
            }
        }
    }
}
