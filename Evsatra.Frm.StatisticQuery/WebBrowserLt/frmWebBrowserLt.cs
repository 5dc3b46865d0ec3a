/*
 * Shows the circulation supervision page inside the form. On Load it reads LtAddress from the
 * GlobalConst singleton and navigates the docked browser there. An empty address only shows a
 * warning and leaves the browser blank. Any exception is logged through ErrorHandler so that it
 * does not escape Load.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.WebBrowserLt
{
    /// <summary>
    /// 流通监管：opens the circulation supervision site (GlobalConst.LtAddress, appSettings "LtAddress")
    /// </summary>
    public partial class frmWebBrowserLt : Form
    {
        public frmWebBrowserLt()
        {
            InitializeComponent();
        }

        private void frmWebBrowserLt_Load(object sender, EventArgs e)
        {
            try
            {
                string url = GlobalConst.GetInstance().LtAddress;
                if (string.IsNullOrEmpty(url))
                {
                    CommonUtil.ShowWarning("未设置流通监管地址！");
                    return;
                }
                webBrowser1.Navigate(url);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "打开流通监管页面失败！", ex, true);
            }
        }
    }
}
