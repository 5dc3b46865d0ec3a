/*
 * A portal page that offers two function buttons, administrative approval and notices, in a panel
 * that stays hidden until the form loads. On load, each button gets its three state images from
 * files named after its Tag. For non-system users, each button is enabled or disabled by checking
 * its Tag against the user's permission list. The approval button opens an external URL built from
 * the corporate licence, and the notice button opens a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Frm.BaseInfoForm;
using Evsatra.Frm.StatisticQuery;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Base.UserCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Frm.GSPManage;
using Evsatra.Common.UserDataCrl.GSPTemplate;
using Evsatra.Base.DBUtility;
using com.his.dll.AppFingerPrint;
using Evsatra.Base.DrugCode;
using Evsatra.Common.UserDataCrl.NoticeApproval;

namespace Evsatra.Frm.AppForm.Portal
{
    public class frmApprovalManage : frmManage
    {
        private Panel pnlBtns;
        private UCFuncBtn ucFBNotice;
        private UCFuncBtn ucFBApproval;

        public event OpenFrmDeleate openEvent;  

        private System.ComponentModel.IContainer components = null;
      
        public frmApprovalManage()
        {
            InitializeComponent();
        }

        private void frmApprovalManage_Load(object sender, EventArgs e)
        {
            this.LoadingPictures();
            // Centres the panel horizontally in the parent, so the form must already be hosted in
            // a parent control when Load fires.
            pnlBtns.Left = (base.Parent.Width - pnlBtns.Width) / 2;
            this.pnlBtns.Visible = true;
            // System users skip the permission check and keep the designer's enabled state.
            if (!Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.IsSys)
            {
                PortalHandler ph = new PortalHandler();
                List<string> permiss = new List<string>();
                // With no user or ID, the list stays empty and ControlEnable decides against that
                // empty list.
                if (Evsatra.Common.SysCommon.Global.GetInstance().UserInfo != null && Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID != null)
                {
                    permiss = ph.GetUserPermiss(Convert.ToInt32(Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID));
                }

                this.ucFBApproval.Enabled = ph.ControlEnable(ucFBApproval.Tag, permiss);
                this.ucFBNotice.Enabled = ph.ControlEnable(ucFBNotice.Tag, permiss);

            }
        }
        /// <summary>
        ///  菜单状态图片加载
        /// </summary>
        private void LoadingPictures()
        {
            for (int i = 0; i < pnlBtns.Controls.Count; i++)
            {
                Control c = pnlBtns.Controls[i];

                if (c is UCFuncBtn)
                {
                    UCFuncBtn ucBtn = c as UCFuncBtn;
                    // The path is PicPath + Tag + suffix, so Tag "行政审批" with "01.png" gives
                    // PicPath + "行政审批01.png".
                    ucBtn.MouseLeaveImage = Image.FromFile(Global.PicPath + ucBtn.Tag?.ToString() + "01.png");
                    ucBtn.MouseEnterImage = Image.FromFile(Global.PicPath + ucBtn.Tag?.ToString() + "02.png");
                    ucBtn.DisabledImage = Image.FromFile(Global.PicPath + ucBtn.Tag?.ToString() + "03.png");
                }
            }
        }


        private void ucFBApproval_Click(object sender, EventArgs e)
        {
            //行政审批
            NoticeApprovalData noticeApp = new NoticeApprovalData();
            String Corp = Global.CorpLicense;
            if (!string.IsNullOrEmpty(Corp))
            {
                // Drops the first character before the URL lookup, so "X123" becomes "123".
                Corp = Corp.Substring(1, Corp.Length - 1);
            }
            String url = noticeApp.GetLoUrl(Corp);

            // Hands the URL to the shell, which opens it outside this application.
            System.Diagnostics.Process.Start(url);
        }

        private void ucFBNotice_Click(object sender, EventArgs e)
        {
            //通知公告
            frmApprovalNotice frmApprovalNotice = new frmApprovalNotice();
            // Blocks this form until the notice dialog closes.
            frmApprovalNotice.ShowDialog();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Tag values set here serve as both permission keys and image file name prefixes in
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApprovalManage));
            this.pnlBtns = new System.Windows.Forms.Panel();
            this.ucFBNotice = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBApproval = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.pnlBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBtns
            // 
            this.pnlBtns.BackColor = System.Drawing.Color.Transparent;
            this.pnlBtns.Controls.Add(this.ucFBNotice);
            this.pnlBtns.Controls.Add(this.ucFBApproval);
            this.pnlBtns.Location = new System.Drawing.Point(38, 53);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(958, 363);
            this.pnlBtns.TabIndex = 1;
            this.pnlBtns.Visible = false;
            // 
            // ucFBNotice
            // 
            this.ucFBNotice.BackColor = System.Drawing.Color.Transparent;
            this.ucFBNotice.DisabledImage = null;
            this.ucFBNotice.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBNotice.Location = new System.Drawing.Point(276, 15);
            this.ucFBNotice.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBNotice.MouseEnterImage = null;
            this.ucFBNotice.MouseLeaveImage = null;
            this.ucFBNotice.Name = "ucFBNotice";
            this.ucFBNotice.Size = new System.Drawing.Size(222, 102);
            this.ucFBNotice.TabIndex = 10;
            this.ucFBNotice.Tag = "通知公告";
            this.ucFBNotice.Click += new System.EventHandler(this.ucFBNotice_Click);
            // 
            // ucFBApproval
            // 
            this.ucFBApproval.BackColor = System.Drawing.Color.Transparent;
            this.ucFBApproval.DisabledImage = null;
            this.ucFBApproval.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBApproval.Location = new System.Drawing.Point(32, 15);
            this.ucFBApproval.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBApproval.MouseEnterImage = null;
            this.ucFBApproval.MouseLeaveImage = null;
            this.ucFBApproval.Name = "ucFBApproval";
            this.ucFBApproval.Size = new System.Drawing.Size(222, 102);
            this.ucFBApproval.TabIndex = 9;
            this.ucFBApproval.Tag = "行政审批";
            this.ucFBApproval.Click += new System.EventHandler(this.ucFBApproval_Click);
            // 
            // frmApprovalManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 468);
            this.Controls.Add(this.pnlBtns);
            this.Name = "frmApprovalManage";
            this.Text = "行政审批";
            this.Load += new System.EventHandler(this.frmApprovalManage_Load);
            this.pnlBtns.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

     
}
