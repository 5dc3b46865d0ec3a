/*
 * A portal page showing two function buttons, approval and notice, in a panel that starts hidden.
 * On load, it gives each button its state images, centres the panel in the host and, for
 * non-system users, enables each button only if its Tag is among the user's permissions. Clicking
 * approval opens a licence-based URL; clicking notice opens a modal notice form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.NoticeApproval;

namespace Evsatra.Frm.AppForm.Portal
{
    public partial class frmApprovalManage : frmManage
    {
        public event frmManage.OpenFrmDeleate openEvent;

        public frmApprovalManage()
        {
            InitializeComponent();
        }
        private void frmApprovalManage_Load(object sender, EventArgs e)
        {
            this.LoadingPictures();
            // Centres the panel horizontally in the host, so a parent 1034 wide and a panel 958
            // wide give Left 38. The form must have a Parent when it loads.
            pnlBtns.Left = (base.Parent.Width - pnlBtns.Width) / 2;
            pnlBtns.Visible = true;

            //添加权限控制,若是管理员账户，则不控制。
            if (!Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.IsSys)
            {
                PortalHandler portalHandler = new PortalHandler();
                List<string> lstPermiss = new List<string>();
                if (Evsatra.Common.SysCommon.Global.GetInstance().UserInfo != null && Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID != null)
                {
                    // Without a user ID, the permission list stays empty and is passed as is to
                    // ControlEnable.
                    lstPermiss = portalHandler.GetUserPermiss(Convert.ToInt32(Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID));
                }
                // The button's Tag serves both as the permission key here and as the image file
                // prefix in LoadingPictures.
                ucFBApproval.Enabled = portalHandler.ControlEnable(ucFBApproval.Tag, lstPermiss);
                ucFBNotice.Enabled = portalHandler.ControlEnable(ucFBNotice.Tag, lstPermiss);
            }
        }

        private void LoadingPictures()
        {
            for (int i = 0; i < pnlBtns.Controls.Count; i++)
            {
                Control c = pnlBtns.Controls[i];
                if (c is Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn)
                {
                    Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn pb = c as Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn;
                    // Image paths are PicPath plus Tag plus 01, 02 or 03 and .png, for the leave,
                    // enter and disabled states; a missing file makes Image.FromFile throw.
                    pb.MouseLeaveImage = Image.FromFile(Evsatra.Common.SysCommon.Global.PicPath + pb.Tag + "01.png");
                    pb.MouseEnterImage = Image.FromFile(Evsatra.Common.SysCommon.Global.PicPath + pb.Tag + "02.png");
                    pb.DisabledImage = Image.FromFile(Evsatra.Common.SysCommon.Global.PicPath + pb.Tag + "03.png");
                }
            }
        }

        private void ucFBApproval_Click(object sender, EventArgs e)
        {
            NoticeApprovalData noticeApprovalData = new NoticeApprovalData();
            string cpLicense = Global.CorpLicense;
            // The first character of the licence is dropped before the URL is built, so A123
            // becomes 123; a null or empty licence is passed on unchanged.
            if (!string.IsNullOrEmpty(cpLicense))
            {
                //去除授权码开头的一位标识
                cpLicense = cpLicense.Substring(1, cpLicense.Length - 1);
            }
            string url = noticeApprovalData.GetLoUrl(cpLicense);
            Process.Start(url);
        }

        private void ucFBNotice_Click(object sender, EventArgs e)
        {
            Evsatra.Common.UserDataCrl.NoticeApproval.frmApprovalNotice form = new Evsatra.Common.UserDataCrl.NoticeApproval.frmApprovalNotice();
            // Blocks this page until the notice form is closed.
            form.ShowDialog();
        }
    }
}
