/*
 * Runs the front-end client upgrade window. On load it fills the description and version from
 * UpgradeFuns.UpdateInstance.Context.UpdateInfo, updates the launch program, and then downloads
 * the upgrade files on a background thread. That thread reports progress to the progress bar and
 * labels through SafeInvoke, which runs each update on the UI thread. The close box starts
 * disabled and the Later and Upgrade pictures start hidden; they are turned on only after the
 * download succeeds or was already done. From there the user closes the form or starts the launch
 * program.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Evsatra.Frm.AppSale;

namespace EvsaTra.Elralor.Manager.Main
{
    /// <summary>
    ///前台客户端升级
    /// </summary>
    public partial class FrmUpgradeInfo : Form
    {
        /// <summary>
        /// 构造
        /// </summary>
        public FrmUpgradeInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmUpgradeInfo_Load(object sender, EventArgs e)
        {
            // This try only covers work done on the UI thread. DownMainApp returns as soon as its
            // thread starts, so exceptions thrown during the download are not caught here.
            try
            {
                //升级提示信息
                lblUpgradeMsg.Text= UpgradeFuns.UpdateInstance.Context.UpdateInfo.Desc;
                lblUpgradeVersion.Text = "V " + UpgradeFuns.UpdateInstance.Context.UpdateInfo.AppVersion + " (前台)";
                //先升级启动程序，避免文件占用，再下载文件
                UpgradeFuns.UpdateLaunchApp();
                //下载文件
                DownMainApp();
            }
            catch (Exception ex)
            {
                // Failures while reading the update info or updating the launch program are logged
                // and the form closes without downloading.
                ErrorHandler.LogError("GalveRio.FrmUpgradeInfo", "升级异常", ex, false);
                this.Close();
            }
        }

        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="msg"></param>
        private void ShowUpgradeMsg(string msg)
        {
            var msgss = "";
            for (int i = 1; i < 11; i++)
            {
                msgss = msgss + string.Format("{0}、修复了若干bug北京时间6月12日凌晨，有“互联网女皇”之称的玛丽·米克尔发布了2019年的互联网趋势报告，这也是她第24年公布互联网报告", i) + Environment.NewLine;

            }

            Label lbl = new Label()
            {
                AutoSize = true,
                ForeColor = System.Drawing.Color.White,
                Font = new System.Drawing.Font("Arial", 16F),
              
                 Text= msgss
            };
        }

        /// <summary>
        /// 窗体关闭后跳过界面更新
        /// </summary>
        private void SafeInvoke(Control ctl, Action act)
        {
            try
            {
                // Invoke is synchronous, so the worker thread waits until the UI thread has run
                // the action. The disposed and handle checks skip forms that are closed or not yet
                // shown. The two catches cover a form that closes between the check and the
                // Invoke.
                if (!ctl.IsDisposed && ctl.IsHandleCreated) ctl.Invoke(act);
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        private void DownMainApp()
        {
            new Thread(new ThreadStart(() => 
            {
                bool result = false;
                // When the package is already downloaded, the worker skips deleting files and
                // downloading, and goes straight to the completion display.
                if (UpgradeFuns.UpdateInstance.IsDownload)
                {
                    result = true;
                }
                else
                {
                    UpgradeFuns.DeleteUpgradeFiles();
                    //  文件升级
                    UpgradeFuns.UpdateInstance.DownloadApp((res, currCount, totalCount) =>
                    {
                        try
                        {
                        // Maximum is set before Value so that a currCount above the old Maximum is
                        // not rejected.
                        SafeInvoke(pbMain, new Action(() =>
                        {
                            pbMain.Maximum = totalCount;
                            pbMain.Value = currCount;
                        }));
                        SafeInvoke(lblCurrDownCount, new Action(() =>
                        {
                            lblCurrDownCount.Text = string.Format("已下载文件数/总文件数：{0}/{1}", currCount, totalCount);
                        }));
                        SafeInvoke(lblDownRate, new Action(() =>
                        {
                            // Multiplying by 1.0 forces floating-point division. For example, 3 of
                            // 8 files gives 1.0*3/8*100 = 37.5, shown as "37.50%".
                            lblDownRate.Text = (1.0 * currCount / totalCount * 100).ToString("N2") + "%";
                        }));
                        }
                        catch (InvalidOperationException)
                        {
                            // 窗体已关闭
                        }
                        // result keeps the res passed by the most recent callback call, and it is
                        // read after DownloadApp returns.
                        result = res;
                    });
                }

                // On success the UI moves to the finished state. The close box is enabled and the
                // Later and Upgrade pictures are shown, all of which the designer had disabled or
                // hidden. Activate brings the form back to the front.
                if (result && !this.IsDisposed)
                {
                    try
                    {
                    SafeInvoke(this, new Action(() =>
                    {
                        /*直接更新*/
                        lblDownRate.Text = "100%";
                        pbMain.Value = pbMain.Maximum;
                        lblCurrDownCount.Text = "升级包已下载完成";
                        this.picLater.Visible = true;
                        this.picExecUpgrade.Visible = true;
                        this.picCloseBox.Enabled = true;
                        this.picCloseBox.Cursor= System.Windows.Forms.Cursors.Hand;
                        this.Activate();
                    }));
                    }
                    catch (InvalidOperationException)
                    {
                        // 窗体已关闭
                    }
                }
            })).Start();
        }
        /// <summary>
        /// 滚动同步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Pnl_Scroll(object sender, ScrollEventArgs e)
        {
            Panel pnl = sender as Panel;
            // Copies the new scroll position from the event into the sending panel's vertical
            // scroll bar. Senders of any other type are ignored.
            if (pnl != null) pnl.VerticalScroll.Value = e.NewValue;
        }
        /// <summary>
        /// 滚动同步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FLPnl_Scroll(object sender, ScrollEventArgs e)
        {
            FlowLayoutPanel pnl = sender as FlowLayoutPanel;
            if (pnl != null) pnl.VerticalScroll.Value = e.NewValue;
        }
        /// <summary>
        /// 稍后升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLater_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picMinBox_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // Starts the launch program. This form is not closed here.
            UpgradeFuns.RunLaunchApp();
        }

        private void picMaxBox_Click(object sender, EventArgs e)
        {
            // Sets the window back to Normal; it does not maximize it.
            this.WindowState = FormWindowState.Normal;
        }

        private void picCloseBox_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
