/*
 * Runs an upgrade on a background thread and reports progress on this form, then offers a
 * follow-up action through the picture control. The load handler starts RunUpgrade, which stops a
 * clearing process, backs up the main application into backDic, and applies the upgrade files. The
 * backup stage fills 0–30% of the bar and the file stage fills 30–100%. On success the main app is
 * flagged and launched; otherwise the picture's Tag is set so btnOK_Click offers a restore from
 * the same backup directory.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace EvsaTra.Elralor.Manager.Launch
{
    public partial class FrmUpgrade : Form
    {
        /// <summary>
        /// Directory name shared by the backup and both restore calls, so a restore reads what the
        /// backup wrote.
        /// </summary>
        private const string backDic = "_tempBackDirectory";
        /// <summary>
        /// Percentage of the progress bar given to the backup stage; the upgrade stage gets the
        /// remaining 100 minus this.
        /// </summary>
        private int barPrevLen = 30;
        // 1-成功升级；2-升级失败
        private byte IsUpgradeComplated = 1;
        public FrmUpgrade()
        {
            InitializeComponent();
            this.picRunMainApp.Visible = false;
        }
        private void FrmUpgrade_Load(object sender, EventArgs e)
        {
            this.lblUpgradeVersion.Text = "V " + Global.GetInstance().UpgradeInfo.AppVersion + " (前台)";
            // The upgrade runs off the UI thread so the form keeps repainting. IsBackground lets
            // the process exit without waiting for it.
            new System.Threading.Thread(() => { this.RunUpgrade(); }) { IsBackground = true }.Start();
        }
        private void RunUpgrade()
        {
            try
            {
                #region 关闭定时清理程序

                // Only the first process with this name is killed; any further instances keep
                // running.
                var p = System.Diagnostics.Process.GetProcessesByName("EvsaTra.Elralor.Manager.DayClear");
                if (p.Length > 0) { p[0].Kill(); }

                #endregion
                //升级前备份
                Funs.BackupMainAppFiles((msg, total, val) =>
                {
                    // Integer scaling into 0..barPrevLen, e.g. val 5 of total 10 gives 5*30/10 =
                    // 15%. A total of 0 throws DivideByZeroException here, which the catch below
                    // turns into the restore prompt.
                    int curBarVal = (val * this.barPrevLen) / total;
                    curBarVal = (curBarVal > this.barPrevLen) ? this.barPrevLen : curBarVal;
                    // Every control update goes through Invoke because this callback runs on the
                    // worker thread, not the UI thread.
                    this.lblMsg.Invoke(new Action(() =>
                    {
                        this.lblMsg.Text = msg;
                    }));
                    this.pbMain.Invoke(new Action(() =>
                    {
                        this.pbMain.Value = (curBarVal > this.barPrevLen) ? this.barPrevLen : curBarVal;
                    }));
                    this.lblSetupMsg.Invoke(new Action(() =>
                    {
                        this.lblSetupMsg.Text = string.Format("安装进度 {0}%", curBarVal);
                    }));
                }, backDic
                );
                // 处理升级文件包
                bool isSucc = Funs.DisponseUpgradeFiles((msg, total, val) =>
                {

                    // Maps the second stage onto barPrevLen..100, e.g. val 5 of total 10 gives
                    // 5*70/10 + 30 = 65%. The clamp below keeps val above total from passing 100.
                    int curBarVal = (val * (100 - this.barPrevLen) / total) + this.barPrevLen;
                    curBarVal = (curBarVal > 100) ? 100 : curBarVal;
                    this.lblMsg.Invoke(new Action(() =>
                    {
                        this.lblMsg.Text = msg;
                    }));
                    this.pbMain.Invoke(new Action(() =>
                    {
                        this.pbMain.Value = curBarVal;
                    }));
                    this.lblSetupMsg.Invoke(new Action(() =>
                    {
                        this.lblSetupMsg.Text = string.Format("安装进度 {0}%", curBarVal);
                    }));
                });
                //运行升级后代码
                if (isSucc)
                {
                    this.lblMsg.Invoke(new Action(() =>
                    {
                        this.lblMsg.Text = "升级成功！";
                    }));
                    this.lblSetupMsg.Invoke(new Action(() =>
                    {
                        this.lblSetupMsg.Text = string.Format("安装进度 {0}%", 100);
                    }));
                    this.picRunMainApp.Invoke(new Action(() =>
                    {
                        this.picRunMainApp.Visible = true;
                        // The image key and Tag chosen here decide what btnOK_Click does when the
                        // picture is clicked.
                        this.picRunMainApp.Image = imgList.Images["run.png"];
                        this.picRunMainApp.Tag = "启动程序";
                    }));
                    this.pbMain.Invoke(new Action(() =>
                    {
                        this.pbMain.Value = 100;
                    }));
                    IsUpgradeComplated = 1;
                    // After the server-side flag is set and the flag file is deleted, the main app
                    // is launched.
                    Funs.SetServerUpgradeFalg();//设置服务端升级标识
                    Funs.DeleteUpgradeFlagFile();//删除升级标识文件
                    Funs.RunMainApp();
                }
                else
                {
                    IsUpgradeComplated = 2;
                    this.lblMsg.Invoke(new Action(() =>
                    {
                        this.lblMsg.Text = "升级失败!";
                    }));
                    this.picRunMainApp.Invoke(new Action(() =>
                    {
                        this.picRunMainApp.Visible = true;
                        // A false result from the file stage offers a restore instead of a launch.
                        this.picRunMainApp.Image = imgList.Images["recoverbak.png"];
                        this.picRunMainApp.Tag = "恢复备份";
                    }));
                }
            }
            catch (System.Exception ex)
            {

                // Any exception from the kill, backup or file stage ends up here and shows the
                // same restore option as a false result.
                this.lblMsg.Invoke(new Action(() =>
                {
                    this.lblMsg.Text = "升级失败：" + ex.Message;
                }));
                this.picRunMainApp.Invoke(new Action(() =>
                {
                    this.picRunMainApp.Visible = true;
                    this.picRunMainApp.Image = imgList.Images["recoverbak.png"];
                    this.picRunMainApp.Tag = "恢复备份";
                }));
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The Tag set by RunUpgrade picks the action. A null sender or Tag becomes an empty
            // string, which falls through to the default case and does nothing.
            string action = ((sender as Control)?.Tag ?? "").ToString();
            switch (action)
            {
                case "启动程序":
                    try
                    {
                        // If launching throws, the previous files are restored from the backup
                        // directory.
                        Funs.RunMainApp();
                    }
                    catch (System.Exception)
                    {
                        //运行失败则回滚回去
                        //恢复升级
                        Funs.RecoverMainAppBak((msg, total, val) =>
                        {
                            this.lblMsg.Invoke(new Action(() =>
                            {
                                this.lblMsg.Text = msg;
                            }));
                            this.pbMain.Invoke(new Action(() =>
                            {
                                // Restore progress uses the whole bar, e.g. val 3 of total 4 gives
                                // 75%. It is computed inside the UI-thread delegate.
                                int currBarVal = (val * 100) / total;
                                this.pbMain.Value = (currBarVal > 100) ? 100 : currBarVal;
                            }));
                        }, backDic
                     );
                    }
                    break;
                case "恢复备份":
                    //恢复升级
                    Funs.RecoverMainAppBak((msg, total, val) =>
                    {
                        this.lblMsg.Invoke(new Action(() =>
                        {
                            this.lblMsg.Text = msg;
                        }));
                        this.pbMain.Invoke(new Action(() =>
                        {
                            int currBarVal = (val * 100) / total;
                            this.pbMain.Value = (currBarVal > 100) ? 100 : currBarVal;
                        }));
                    }, backDic
                 );
                    break;
                default:
                    break;
            }
        }
    }
}
