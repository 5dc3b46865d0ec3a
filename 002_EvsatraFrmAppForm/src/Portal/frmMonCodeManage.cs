/*
 * Loads the portal's function buttons, centres their panel and, for non-system users, enables each
 * button from the user's permission list. Each button's Tag serves both as the prefix of its image
 * files and as its permission key. Each click checks the key device, asks for its password if none
 * is held, checks its status, and only then passes the target form to openEvent.
 */
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Base.Utility;
using Evsatra.Frm.MonCodeManage;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.MonKeyPwd;
using Evsatra.Base.DrugCode;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra;

namespace Evsatra.Frm.AppForm.Portal
{
    public partial class frmMonCodeManage : frmManage
    {
        /// <summary>
        /// Each click handler raises this event without a null check, so the hosting code must
        /// subscribe before any button can be clicked.
        /// </summary>
        public event OpenFrmDeleate openEvent;

        public frmMonCodeManage()
        {
            InitializeComponent();
        }

        private void frmMonCodeManage_Load(object sender, EventArgs e)
        {
            LoadingPictures();

            // Reads Parent.Width, so the form must already be hosted in a parent control when Load
            // fires. Example: parent width 1065 and panel width 865 give Left = 100.
            this.pnlBtns.Left = (this.Parent.Width - this.pnlBtns.Width) / 2;
            this.pnlBtns.Visible = true;

            // System users skip this block, so every button keeps its designer state, which is
            // enabled.
            if (!Global.GetInstance().UserInfo.IsSys)
            {
                PortalHandler h = new PortalHandler();
                List<string> permiss = new List<string>();
                // If there is no user ID, permiss stays empty and is still passed to ControlEnable
                // for each button.
                if (Global.GetInstance().UserInfo != null && Global.GetInstance().UserInfo.ID != null)
                {
                    permiss = h.GetUserPermiss(Convert.ToInt32(Global.GetInstance().UserInfo.ID));
                }

                // The Tag is passed as the key, so changing a Tag changes both the permission
                // lookup and the image file names.
                this.ucFBEntPartner.Enabled = h.ControlEnable(this.ucFBEntPartner.Tag, permiss);
                this.ucFMonCodeReport.Enabled = h.ControlEnable(this.ucFMonCodeReport.Tag, permiss);

                this.ucPlatformMonCode.Enabled = h.ControlEnable(this.ucPlatformMonCode.Tag, permiss);
            }
        }

        private void LoadingPictures()
        {
            // Only UCFuncBtn children get images, and each one needs three files. For example, Tag
            // "A" reads PicPath+"A01.png" for leave, "A02.png" for enter and "A03.png" for
            // disabled. Image.FromFile throws if any file is missing.
            for (int i = 0; i < this.pnlBtns.Controls.Count; i++)
            {
                Control c = this.pnlBtns.Controls[i];
                if (c is UCFuncBtn)
                {
                    UCFuncBtn btn = c as UCFuncBtn;

                    btn.MouseLeaveImage = Image.FromFile(Global.PicPath + btn.Tag + "01.png");
                    btn.MouseEnterImage = Image.FromFile(Global.PicPath + btn.Tag + "02.png");
                    btn.DisabledImage = Image.FromFile(Global.PicPath + btn.Tag + "03.png");

                }
            }
        }

        /// <summary>
        /// The key device must be detected, and a uKey must be held or the password dialog must
        /// return OK. CSHStatus must then succeed, and its failure message is shown. Only after all
        /// three is the partner form raised through openEvent.
        /// </summary>
        private void ucFBEntPartner_Click(object sender, EventArgs e)
        {
            if (GlobalDrugCode.GetInstance().isKey())
            {
                if (string.IsNullOrEmpty(GlobalDrugCode.GetInstance().uKey))
                {
                    frmKeyPwd keyPwd = new frmKeyPwd();
                    DialogResult result = keyPwd.ShowDialog();
                    if (result != DialogResult.OK) return;
                }
                string msg = "";
                if (!GlobalDrugCode.GetInstance().CSHStatus(out msg))
                {
                    CommonUtil.ShowInformation(msg);
                    return;
                }
                Form form = ModulProtal.GetTargetForm(EnumFrm.frmEntPartnerInfo);
                this.openEvent.Invoke(form);
            }
            else
            {
                CommonUtil.ShowInformation("没有检查到key设备，请检查是否正确插入设备！");
            }
        }

        /// <summary>
        /// Follows the same key, password and status checks as ucFBEntPartner_Click, then opens the
        /// report form.
        /// </summary>
        private void ucFMonCodeReport_Click(object sender, EventArgs e)
        {
            if (GlobalDrugCode.GetInstance().isKey())
            {
                if (string.IsNullOrEmpty(GlobalDrugCode.GetInstance().uKey))
                {
                    frmKeyPwd keyPwd = new frmKeyPwd();
                    DialogResult result = keyPwd.ShowDialog();
                    if (result != DialogResult.OK) return;
                }
                string msg = "";
                if (!GlobalDrugCode.GetInstance().CSHStatus(out msg))
                {
                    CommonUtil.ShowInformation(msg);
                    return;
                }
                Form form = ModulProtal.GetTargetForm(EnumFrm.frmMonCodeReportInfo);
                this.openEvent.Invoke(form);
            }
            else
            {
                CommonUtil.ShowInformation("没有检查到key设备，请检查是否正确插入设备！");
            }
        }

        /// <summary>
        /// Follows the same checks again, then opens the platform form for
        /// EnumFrm.frmMonCodePaltInfo.
        /// </summary>
        private void ucPlatformMonCode_Click(object sender, EventArgs e) 
        {
            if (GlobalDrugCode.GetInstance().isKey())
            {
                if (string.IsNullOrEmpty(GlobalDrugCode.GetInstance().uKey))
                {
                    frmKeyPwd keyPwd = new frmKeyPwd();
                    DialogResult result = keyPwd.ShowDialog();
                    if (result != DialogResult.OK) return;
                }
                string msg = "";
                if (!GlobalDrugCode.GetInstance().CSHStatus(out msg))
                {
                    CommonUtil.ShowInformation(msg);
                    return;
                }
                Form form = ModulProtal.GetTargetForm(EnumFrm.frmMonCodePaltInfo);
                this.openEvent.Invoke(form);
            }
            else
            {
                CommonUtil.ShowInformation("没有检查到key设备，请检查是否正确插入设备！");
            }
        }
    }
}
