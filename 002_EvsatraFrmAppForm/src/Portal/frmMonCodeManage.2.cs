/*
 * Acts as a portal page whose three function buttons open further forms. On load it gives each
 * button in the panel three images, centres the panel in the parent, and, for users who are not
 * system users, enables each button only if its Tag is among the user's permissions. Every click
 * handler follows the same gate: a key device must be detected, a password is requested if no key
 * value is held yet, and CSHStatus must pass. Only then is the target form built and handed to
 * openEvent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.MonKeyPwd;
using Evsatra.Frm.MonCodeManage;
using Evsatra.Base.DrugCode;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.AppForm.Portal
{
    public partial class frmMonCodeManage : frmManage
    {
        /// <summary>
        /// Raised by each click handler with the form that should be opened.
        /// </summary>
        public event frmManage.OpenFrmDeleate openEvent;

        public frmMonCodeManage()
        {
            InitializeComponent();
        }

        private void frmMonCodeManage_Load(object sender, EventArgs e)
        {
            LoadingPictures();
            // The parent is 1028 wide and the panel 865, so Left becomes (1028 - 865) / 2 = 81.
            // The designer leaves the panel hidden, so it only appears once it is centred and its
            // images are set.
            pnlBtns.Left = (this.Parent.Width - pnlBtns.Width) / 2;
            pnlBtns.Visible = true;
            // System users skip the permission check, so every button keeps its default enabled
            // state.
            if (!Global.GetInstance().UserInfo.IsSys)
            {
                PortalHandler _handler = new PortalHandler();
                List<string> _Permissions = new List<string>();
                // Without a user ID the permission list stays empty, and that empty list is still
                // passed to ControlEnable for each button.
                if (Global.GetInstance().UserInfo != null && Global.GetInstance().UserInfo.ID != null)
                {
                    _Permissions = _handler.GetUserPermiss(Convert.ToInt32(Global.GetInstance().UserInfo.ID));
                }
                // Each button's Tag serves as its permission key and also as its image file prefix
                // in LoadingPictures, so changing a Tag changes both.
                this.ucFBEntPartner.Enabled = _handler.ControlEnable(this.ucFBEntPartner.Tag, _Permissions);
				this.ucFMonCodeReport.Enabled = _handler.ControlEnable(this.ucFMonCodeReport.Tag, _Permissions);
                this.ucPlatformMonCode.Enabled = _handler.ControlEnable(this.ucPlatformMonCode.Tag, _Permissions);
            }
        }

        private void LoadingPictures()
        {
            for (int i = 0; i < pnlBtns.Controls.Count; i++)
            {
                Control c = pnlBtns.Controls[i];
                if (c is UCFuncBtn)
                {
                    UCFuncBtn _Btn = c as UCFuncBtn;
                    // The images come from PicPath + Tag + suffix: 01 for normal, 02 for hover and
                    // 03 for disabled. With Tag "平台单据查询" the normal image is "平台单据查询01.png".
                    // Image.FromFile throws if a file is missing.
                    _Btn.MouseLeaveImage = System.Drawing.Image.FromFile(Global.PicPath + _Btn.Tag?.ToString() + "01.png");
                    _Btn.MouseEnterImage = System.Drawing.Image.FromFile(Global.PicPath + _Btn.Tag?.ToString() + "02.png");
                    _Btn.DisabledImage = System.Drawing.Image.FromFile(Global.PicPath + _Btn.Tag?.ToString() + "03.png");
                }
            }
        }

        private void ucFBEntPartner_Click(object sender, EventArgs e)
        {
            if (GlobalDrugCode.GetInstance().isKey())
            {
                // The password dialog appears only when no key value is stored yet. Closing it
                // with anything but OK aborts the click.
                if (string.IsNullOrEmpty(GlobalDrugCode.GetInstance().uKey)) //未输入过密码
                {
                    frmKeyPwd _frmPwd = new frmKeyPwd();
                    if (_frmPwd.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                string _Message = "";
                // On failure, CSHStatus fills _Message with the text that is shown to the user.
                if (!GlobalDrugCode.GetInstance().CSHStatus(ref _Message))
                {
                    CommonUtil.ShowInformation(_Message);
                    return;
                }
                // Builds the form for this enum entry and hands it to whoever handles openEvent.
                Form frm = ModulProtal.GetTargetForm(EnumFrm.地区内部往来单位查询);
                this.openEvent(frm);

            }
            else
            {
                CommonUtil.ShowInformation("没有检查到key设备，请检查是否正确插入设备！");
            }
        }

        /// <summary>
        /// Same key, password and status gate as ucFBEntPartner_Click, but it opens the
        /// monitoring-code report form.
        /// </summary>
        private void ucFMonCodeReport_Click(object sender, EventArgs e)
        {
            if (GlobalDrugCode.GetInstance().isKey())
            {
                if (string.IsNullOrEmpty(GlobalDrugCode.GetInstance().uKey)) //未输入过密码
                {
                    frmKeyPwd _frmPwd = new frmKeyPwd();
                    if (_frmPwd.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                string _Message = "";
                if (!GlobalDrugCode.GetInstance().CSHStatus(ref _Message))
                {
                    CommonUtil.ShowInformation(_Message);
                    return;
                }
                Form frm = ModulProtal.GetTargetForm(EnumFrm.监管码数据上报);
                this.openEvent(frm);

            }
            else
            {
                CommonUtil.ShowInformation("没有检查到key设备，请检查是否正确插入设备！");
            }
        }

        /// <summary>
        /// Same gate again, but it opens the platform document query form.
        /// </summary>
        private void ucPlatformMonCode_Click(object sender, EventArgs e)
        {
            if (GlobalDrugCode.GetInstance().isKey())
            {
                if (string.IsNullOrEmpty(GlobalDrugCode.GetInstance().uKey)) //未输入过密码
                {
                    frmKeyPwd _frmPwd = new frmKeyPwd();
                    if (_frmPwd.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                string _Message = "";
                if (!GlobalDrugCode.GetInstance().CSHStatus(ref _Message))
                {
                    CommonUtil.ShowInformation(_Message);
                    return;
                }
                Form frm = ModulProtal.GetTargetForm(EnumFrm.平台单据查询);
                this.openEvent(frm);

            }
            else
            {
                CommonUtil.ShowInformation("没有检查到key设备，请检查是否正确插入设备！");
            }
        }
    }
}
