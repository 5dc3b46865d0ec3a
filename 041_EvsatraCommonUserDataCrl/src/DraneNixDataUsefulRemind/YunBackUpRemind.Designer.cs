using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.DraneNixDataUsefulRemind
{
    public class YunBackUpRemind : Form
    {
        private System.ComponentModel.IContainer components = null;

        [DllImport("BW8StarterDll.dll")]
        public static extern void StartBW8Client();

        public YunBackUpRemind(string path)
        {
            InitializeComponent();
            this.TopMost = true;
            System.Windows.Forms.Screen screen = Screen.FromPoint(new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y));

            //计算界面显示的位置在桌面右下角
            int x = screen.WorkingArea.X + screen.WorkingArea.Width - this.Width;
            int y = screen.WorkingArea.Y + screen.WorkingArea.Height - this.Height;
            this.Location = new Point(x, y);
            jsonTxtSalePath = path;
            BackResult<CorpConfig> backCorpConfig;
            if (ApiElralorServer.GetCorpConfig(Global.CorpCode, out backCorpConfig) && backCorpConfig.Data != null)
            {
                lblServicesPhone.Text = backCorpConfig.Data.CustomerServicePhone;
            }
        }

        private string jsonTxtSalePath = string.Empty;

        private void panClose_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(jsonTxtSalePath)) System.IO.File.Delete(jsonTxtSalePath);
            if (cbxNoRemind.Checked)
            {
                FileWebHandler.SaveJsonFile(DateTime.Now.ToString(), jsonTxtSalePath);
            }
            this.Close();
        }

        private void panToService_Click(object sender, EventArgs e)
        {
            StartBW8Client();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YunBackUpRemind));
            this.cbxNoRemind = new System.Windows.Forms.CheckBox();
            this.panClose = new System.Windows.Forms.Panel();
            this.panToService = new System.Windows.Forms.Panel();
            this.panelBorder = new System.Windows.Forms.Panel();
            this.lblServicesPhone = new System.Windows.Forms.Label();
            this.panelBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxNoRemind
            // 
            this.cbxNoRemind.AutoSize = true;
            this.cbxNoRemind.Location = new System.Drawing.Point(148, 257);
            this.cbxNoRemind.Name = "cbxNoRemind";
            this.cbxNoRemind.Size = new System.Drawing.Size(15, 14);
            this.cbxNoRemind.TabIndex = 2;
            this.cbxNoRemind.UseVisualStyleBackColor = true;
            // 
            // panClose
            // 
            this.panClose.BackColor = System.Drawing.Color.Transparent;
            this.panClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panClose.Location = new System.Drawing.Point(39, 289);
            this.panClose.Name = "panClose";
            this.panClose.Size = new System.Drawing.Size(138, 50);
            this.panClose.TabIndex = 3;
            this.panClose.Click += new System.EventHandler(this.panClose_Click);
            // 
            // panToService
            // 
            this.panToService.BackColor = System.Drawing.Color.Transparent;
            this.panToService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panToService.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panToService.Location = new System.Drawing.Point(228, 288);
            this.panToService.Name = "panToService";
            this.panToService.Size = new System.Drawing.Size(175, 50);
            this.panToService.TabIndex = 4;
            this.panToService.Click += new System.EventHandler(this.panToService_Click);
            // 
            // panelBorder
            // 
            this.panelBorder.BackColor = System.Drawing.Color.Transparent;
            this.panelBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBorder.Controls.Add(this.lblServicesPhone);
            this.panelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBorder.Location = new System.Drawing.Point(0, 0);
            this.panelBorder.Name = "panelBorder";
            this.panelBorder.Size = new System.Drawing.Size(437, 363);
            this.panelBorder.TabIndex = 5;
            // 
            // lblServicesPhone
            // 
            this.lblServicesPhone.AutoSize = true;
            this.lblServicesPhone.ForeColor = System.Drawing.Color.Black;
            this.lblServicesPhone.Location = new System.Drawing.Point(104, 346);
            this.lblServicesPhone.Name = "lblServicesPhone";
            this.lblServicesPhone.Size = new System.Drawing.Size(215, 12);
            this.lblServicesPhone.TabIndex = 0;
            this.lblServicesPhone.Text = "客服热线:000-00000000,400-000-0000";
            // 
            // YunBackUpRemind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(437, 363);
            this.Controls.Add(this.panToService);
            this.Controls.Add(this.panClose);
            this.Controls.Add(this.cbxNoRemind);
            this.Controls.Add(this.panelBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "YunBackUpRemind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "云备份到期提醒";
            this.panelBorder.ResumeLayout(false);
            this.panelBorder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CheckBox cbxNoRemind;
        private Panel panClose;
        private Panel panToService;
        private Panel panelBorder;
        private Label lblServicesPhone;
    }
}
