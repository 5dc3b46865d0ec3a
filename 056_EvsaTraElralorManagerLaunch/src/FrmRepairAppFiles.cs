/*
 * Shows a borderless repair screen that fetches missing files and then launches the main
 * application. Loading the form starts a background thread running StartRepair2. That method
 * passes the PackageInfo list to Funs.DownChkFile2 and turns each progress callback into label and
 * progress-bar updates sent to the UI thread. On success it reveals the run button, counts down
 * and calls Funs.RunMainApp; on failure the form stays as it is.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace EvsaTra.Elralor.Manager.Launch {
    public class FrmRepairAppFiles : Form {
        /// <summary>
        /// Only one of these two lists is set, depending on which constructor built the form; the
        /// load handler works from noExistFiles2.
        /// </summary>
        List<string> noExistFiles;
        List<PackageInfo> noExistFiles2;
        Label lblUpgradeVersion;
        Label lblSetupMsg;
        Label lblMsg;
        ProgressBar pbMain;
        PictureBox picRunMainApp;
        int barPrevLen = 30;
        IContainer components = null;

        public FrmRepairAppFiles(List<string> noFiles) {
            InitializeComponent();
            this.noExistFiles = noFiles;
        }

        public FrmRepairAppFiles(List<PackageInfo> noFiles) {
            InitializeComponent();
            this.noExistFiles2 = noFiles;
        }

        private void FrmRepairAppFiles_Load(object sender, EventArgs e) {
            // The download runs on a background thread so the UI thread stays free, and
            // IsBackground lets the process exit without waiting for it.
            new Thread(() => {
                this.StartRepair2();
            }) {
                IsBackground = true
            }.Start();
        }

        private void StartRepair2() {
            var b = Funs.DownChkFile2(this.noExistFiles2, (msg, val) => {
                // Maps the callback count to a percentage of the list, e.g. val 3 of 4 files gives
                // 75, capped at 100 so the progress bar value stays in range.
                double pv = val * 1.0 / this.noExistFiles2.Count * 100.0;
                pv = pv > 100 ? 100 : pv;
                // Invoke runs each update on the UI thread and blocks until it finishes, since
                // controls cannot be touched from this worker thread.
                this.lblMsg.Invoke(new Action(() => {
                    this.lblMsg.Text = msg;
                }));
                this.pbMain.Invoke(new Action(() => {
                    this.pbMain.Value = Convert.ToInt32(Math.Round(pv));
                }));
                this.lblSetupMsg.Invoke(new Action(() => {
                    this.lblSetupMsg.Text = "修复进度 " + Convert.ToInt32(Math.Round(pv)) + "%";
                }));
            });
            if (b) {
                this.pbMain.Invoke(new Action(() => {
                    this.pbMain.Value = 100;
                }));
                this.lblSetupMsg.Invoke(new Action(() => {
                    this.lblSetupMsg.Text = "修复进度 " + 100 + "%";
                }));
                this.picRunMainApp.Invoke(new Action(() => {
                    this.picRunMainApp.Visible = true;
                }));
                int time_len = 5;
                // Counts from 5 down to 0, so six one-second ticks pass before the main app
                // starts.
                while (time_len >= 0) {
                    this.lblMsg.Invoke(new Action(() => {
                        this.lblMsg.Text = string.Format("修复成功！程序将在{0}秒后继续运行...", time_len);
                        // The decrement sits inside the Invoke lambda; because Invoke blocks until
                        // it runs, the loop condition sees the new value.
                        time_len--;
                    }));
                    Thread.Sleep(1000);
                }
                Funs.RunMainApp();
            }
        }

        /// <summary>
        /// Same flow for the string list, except the percentage text is unrounded and the run
        /// button appears only after the countdown.
        /// </summary>
        private void StartRepair() {
            var b = Funs.DownChkFile(this.noExistFiles, (msg, val) => {
                double pv = val * 1.0 / this.noExistFiles.Count * 100.0;
                pv = pv > 100 ? 100 : pv;
                this.lblMsg.Invoke(new Action(() => {
                    this.lblMsg.Text = msg;
                }));
                this.pbMain.Invoke(new Action(() => {
                    this.pbMain.Value = Convert.ToInt32(Math.Round(pv));
                }));
                this.lblSetupMsg.Invoke(new Action(() => {
                    this.lblSetupMsg.Text = "修复进度 " + pv + "%";
                }));
            });
            if (b) {
                this.pbMain.Invoke(new Action(() => {
                    this.pbMain.Value = 100;
                }));
                this.lblSetupMsg.Invoke(new Action(() => {
                    this.lblSetupMsg.Text = "修复进度 " + 100 + "%";
                }));
                int time_len = 5;
                while (time_len >= 0) {
                    this.lblMsg.Invoke(new Action(() => {
                        this.lblMsg.Text = string.Format("修复成功！程序将在{0}秒后继续运行...", time_len);
                        time_len--;
                    }));
                    Thread.Sleep(1000);
                }
                this.picRunMainApp.Invoke(new Action(() => {
                    this.picRunMainApp.Visible = true;
                }));
                Funs.RunMainApp();
            }
        }

        /// <summary>
        /// Lets the user start the main app without waiting out the countdown.
        /// </summary>
        private void picRunMainApp_Click(object sender, EventArgs e) {
            Funs.RunMainApp();
        }

        /// <summary>
        /// Also wires the Load handler, which is why both constructors call this first.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(FrmRepairAppFiles));
            this.lblUpgradeVersion = new Label();
            this.lblSetupMsg = new Label();
            this.lblMsg = new Label();
            this.pbMain = new ProgressBar();
            this.picRunMainApp = new PictureBox();
            ((ISupportInitialize)(this.picRunMainApp)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUpgradeVersion
            // 
            this.lblUpgradeVersion.BackColor = Color.Transparent;
            this.lblUpgradeVersion.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            this.lblUpgradeVersion.ForeColor = Color.White;
            this.lblUpgradeVersion.Location = new Point(234, 198);
            this.lblUpgradeVersion.Name = "lblUpgradeVersion";
            this.lblUpgradeVersion.Size = new Size(319, 27);
            this.lblUpgradeVersion.TabIndex = 18;
            this.lblUpgradeVersion.Text = "系统自动修复中...";
            this.lblUpgradeVersion.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblSetupMsg
            // 
            this.lblSetupMsg.BackColor = Color.Transparent;
            this.lblSetupMsg.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            this.lblSetupMsg.ForeColor = Color.White;
            this.lblSetupMsg.Location = new Point(201, 247);
            this.lblSetupMsg.Name = "lblSetupMsg";
            this.lblSetupMsg.Size = new Size(449, 23);
            this.lblSetupMsg.TabIndex = 21;
            this.lblSetupMsg.Text = "修复进度0%";
            this.lblSetupMsg.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = Color.Transparent;
            this.lblMsg.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            this.lblMsg.ForeColor = Color.White;
            this.lblMsg.Location = new Point(205, 281);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(445, 108);
            this.lblMsg.TabIndex = 20;
            this.lblMsg.Text = "正在修复程序文件...";
            // 
            // pbMain
            // 
            this.pbMain.Location = new Point(160, 230);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new Size(513, 13);
            this.pbMain.TabIndex = 19;
            // 
            // picRunMainApp
            // 
            this.picRunMainApp.BackColor = Color.Transparent;
            this.picRunMainApp.Image = (Image)resources.GetObject("picRunMainApp.Image");
            this.picRunMainApp.Location = new Point(513, 371);
            this.picRunMainApp.Name = "picRunMainApp";
            this.picRunMainApp.Size = new Size(160, 40);
            this.picRunMainApp.TabIndex = 22;
            this.picRunMainApp.TabStop = false;
            this.picRunMainApp.Visible = false;
            this.picRunMainApp.Click += new EventHandler(this.picRunMainApp_Click);
            // 
            // FrmRepairAppFiles
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::EvsaTra.Elralor.Manager.Launch.Properties.Resources.upgrade_bg;
            this.ClientSize = new Size(768, 423);
            this.ControlBox = false;
            this.Controls.Add(this.picRunMainApp);
            this.Controls.Add(this.lblSetupMsg);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.pbMain);
            this.Controls.Add(this.lblUpgradeVersion);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepairAppFiles";
            this.Load += new EventHandler(this.FrmRepairAppFiles_Load);
            ((ISupportInitialize)(this.picRunMainApp)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
