/*
 * Shows a borderless upgrade window that describes the pending version and downloads it in the
 * background. On load it fills the message and version labels from the shared
 * UpgradeFuns.UpdateInstance context, refreshes the launcher program, then starts DownMainApp's
 * worker thread. That thread pushes progress onto the progress bar and labels through Invoke. On
 * success it reveals the Later and Upgrade images and enables the close box, which the designer
 * leaves hidden or disabled. Upgrade starts the launcher, while Later and the close box only close
 * the window.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using System.Threading;
using Evsatra.Base.Utility;

namespace EvsaTra.Elralor.Manager.Main
{
    public partial class FrmUpgradeInfo : Form
    {
        public FrmUpgradeInfo()
        {
            InitializeComponent();
        }

        private void FrmUpgradeInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // Reading UpdateInstance may create the shared upgrader on first use; any
                // exception in these steps is caught below, logged, and the window is closed.
                this.lblUpgradeMsg.Text = UpgradeFuns.UpdateInstance.Context.UpdateInfo.Desc;
                this.lblUpgradeVersion.Text = "V " + UpgradeFuns.UpdateInstance.Context.UpdateInfo.AppVersion+" (后台)";
                // The launcher is refreshed synchronously on the UI thread before the background
                // download begins.
                UpgradeFuns.UpdateLaunchApp();
                DownMainApp();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("GalveRio.FrmUpgradeInfo", "升级异常", ex, false);
                this.Close();
            }
        }

        /// <summary>
        /// 显示升级消息
        /// </summary>
        /// <param name="msg"></param>
        private void ShowUpgradeMsg(string msg)
        {
            string str = "";

            for (int i = 1; i < 11; i++)
            {
                str += string.Format("{0}、修复了若干bug" + @"北京时间6月12日凌晨，有“互联网女皇”之称的玛丽·米克尔发布了2019年的互联网趋势报告，这也是她第24年公布互联网报告", i) + Environment.NewLine;
            }

            Label l = new Label();
            l.AutoSize = true;
            l.ForeColor = System.Drawing.Color.White;
            l.Font = new System.Drawing.Font("Arial", 16);
            l.Text = str;
        }

        private void DownMainApp()
        {
            // The work runs on its own thread so the window stays responsive; downRes stays false
            // unless the package was already downloaded or the download callback reports success.
            Thread th = new Thread(() =>
            {
                bool downRes = false;

                if (UpgradeFuns.UpdateInstance.IsDownload)
                {
                    downRes = true;
                }
                else
                {
                    // Old upgrade files are cleared only when a fresh download is needed.
                    UpgradeFuns.DeleteUpgradeFiles();

                    UpgradeFuns.UpdateInstance.DownloadApp((result, currCount, totalCount) =>
                    {
                        try
                        {
                            // Each update goes through Invoke because the callback runs off the UI
                            // thread; Invoke on a closed form throws InvalidOperationException,
                            // which is swallowed so the download continues.
                            this.pbMain.Invoke(new Action(() =>
                            {
                                this.pbMain.Maximum = totalCount;
                                this.pbMain.Value = currCount;
                            }));

                            this.lblCurrDownCount.Invoke(new Action(() =>
                            {
                                this.lblCurrDownCount.Text = string.Format("已下载文件数/总文件数：{0}/{1}", currCount, totalCount);
                            }));

                            this.lblDownRate.Invoke(new Action(() =>
                            {
                                // The division is done in floating point, so a zero total does not
                                // throw; for example 3 of 8 files gives 37.50%.
                                this.lblDownRate.Text = (((1.0 * currCount) / totalCount) * 100).ToString("N2") + "%";
                            }));
                        }
                        catch (InvalidOperationException)
                        {
                            // 窗体已关闭
                        }

                        // The last result the callback reports decides whether the completion UI
                        // is shown.
                        downRes = result;
                    });
                }

                // IsDisposed skips a window closed during the download; a close between this check
                // and Invoke is caught below.
                if (downRes && !this.IsDisposed)
                {
                    try
                    {
                    this.Invoke(new Action(() =>
                    {
                        this.lblDownRate.Text = "100%";
                        this.pbMain.Value = this.pbMain.Maximum;
                        this.lblCurrDownCount.Text = "升级包已下载完成";

                        picLater.Visible = true;
                        picExecUpgrade.Visible = true;
                        // The close box starts disabled in the designer, so it becomes usable only
                        // once the package is ready.
                        picCloseBox.Enabled = true;
                        picCloseBox.Cursor = Cursors.Hand;
            
                        this.Activate();
                    }));
                    }
                    catch (InvalidOperationException)
                    {
                        // 窗体已关闭
                    }
                }
            });

            th.Start();
        }

        /// <summary>
        /// Copies the event's new position into the panel's vertical scroll value; senders that are
        /// not a Panel are ignored.
        /// </summary>
        private void Pnl_Scroll(object sender, ScrollEventArgs e)
        {
            Panel pnl = sender as Panel;

            if (pnl != null)
                pnl.VerticalScroll.Value = e.NewValue;
        }

        private void FLPnl_Scroll(object sender, ScrollEventArgs e)
        {
            FlowLayoutPanel pnl = sender as FlowLayoutPanel;

            if (pnl != null)
                pnl.VerticalScroll.Value = e.NewValue;
        }

        private void btnLater_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picMinBox_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Starts the launcher without closing this window.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            UpgradeFuns.RunLaunchApp();
        }

        private void picMaxBox_Click(object sender, EventArgs e)
        {
            // Restores the window to normal size rather than maximizing it.
            this.WindowState = FormWindowState.Normal;
        }

        private void picCloseBox_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
