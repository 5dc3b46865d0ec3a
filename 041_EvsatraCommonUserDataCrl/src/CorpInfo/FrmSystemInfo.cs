/*
 * Shows the version, company name, first-start time and activation status. On load it reads the
 * stored app key, decrypts it, and sets the status label from the fourth '&'-separated field. The
 * activate button opens the offline verify dialog modally and, only on a success callback, marks
 * the button and status as activated. OK or Enter closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl.SystemOffLineVerify;

namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    public partial class FrmSystemInfo : CCWin.CCSkinMain
    {
        public FrmSystemInfo()
        {
            InitializeComponent();
        }

        private void FrmSystemInfo_Load(object sender, EventArgs e)
        {
            lblFileVersion.Text = SysCommon.Global.SystemFileVersion;
            lblSystemVersion.Text = SysCommon.Global.SystemVersion;
            lblCorpName.Text = SysCommon.Global.CorpName;
            // FirstStartTime is nullable; when it is null the null-conditional yields null, so the
            // label stays empty.
            lblRegTime.Text = SysCommon.Global.Instance.CorpInfo.FirstStartTime?.ToString("yyyy-MM-dd hh:mm:ss");

            var appKeyconfig = SystemOffLineVerifyService.GetAppKey();
            if (appKeyconfig != null)
            {
                var oldAppKeyJson = Evsatra.Base.Utility.Secret.Decrypt3DES(appKeyconfig.ConfigContent,"yb");
                // The decrypted text must split into exactly four fields; any other count, or no
                // stored key, leaves the status label blank.
                var arr = oldAppKeyJson.Split('&');
                if (arr != null && arr.Length == 4)
                {
                    var CorpAppId = arr[0];
                    var MachineId = arr[1];
                    var HardDiskSn = arr[2];
                    var ActivateTime = arr[3];

                    DateTime activeTime;
                    // If parsing fails, activeTime stays DateTime.MinValue, which falls into the
                    // expired branch below.
                    DateTime.TryParse(ActivateTime,out activeTime);
                    // An expiry more than three years ahead shows plain green text with no date.
                    // For example, five years ahead shows that text, one year ahead shows the
                    // date, and a past time shows red.
                    if (DateTime.Now.AddYears(3) < activeTime)
                    {
                        lblActivateStatus.Text = "已激活";
                        lblActivateStatus.ForeColor = Color.Green;
                    }
                    else if(activeTime < DateTime.Now)
                    {
                        lblActivateStatus.Text = "已到期，请立即激活！";
                        lblActivateStatus.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblActivateStatus.Text = $"到期时间：{activeTime.ToString("yyyy-MM-dd")}";
                        lblActivateStatus.ForeColor = Color.Green;
                    }
                }
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void FrmSystemInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Close();
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the verify form closes; only a true result updates both
            // texts.
            new frmAppOffLineVerify(verifyState => {
                if (verifyState)
                {
                    this.btnActivate.Text = "已激活";
                    this.lblActivateStatus.Text = "已激活";
                }
            }).ShowDialog();
        }
    }
}
