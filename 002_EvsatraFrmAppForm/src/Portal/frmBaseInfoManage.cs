/*
 * Shows a panel of picture buttons that open base-information screens, with each button's Tag
 * serving as both its image file stem and its permission key. On Load, the form loads each
 * button's images, centres the panel and, for non-system users, enables each button only if the
 * user's permission list allows its Tag. Most buttons build a target form and pass it to the
 * openEvent subscriber, which decides how to show it. Parameter settings and password change open
 * as modal dialogs instead.
 */
namespace Evsatra.Frm.AppForm.Portal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Evsatra.Base.UserCrl.BaseForm;
    using Evsatra.Base.UserCrl.CommonCrl;
    using Evsatra.Common.SysCommon;
    using Evsatra.Common.UserDataCrl;

    public class frmBaseInfoManage : frmManage
    {
        private IContainer components = null;
        /// <summary>
        /// Every UCFuncBtn placed here gets its images from LoadingPictures, which walks this
        /// panel's Controls.
        /// </summary>
        private Panel pnlBtns;
        private UCFuncBtn ucFBDataLib;
        private UCFuncBtn ucFBPrsnt;
        private UCFuncBtn ucFBGoodAdj;
        private UCFuncBtn unFBGood;
        private UCFuncBtn unFBMember;
        private UCFuncBtn unFBSupplier;
        private UCFuncBtn ucFBParamSet;
        private UCFuncBtn ucFBUser;
        private UCFuncBtn ucFBIntegral;
        private UCFuncBtn ucFBRolePermission;
        private UCFuncBtn unFBSolvivexFacty;
        private UCFuncBtn ucFBUpdatePwd;

        /// <summary>
        /// Click handlers invoke this directly, so the host must subscribe before any button that
        /// forwards a form is clicked.
        /// </summary>
        public event OpenFrmDeleate openEvent;

        public frmBaseInfoManage()
        {
            this.InitializeComponent();
        }

        private void frmSysManage_Load(object sender, EventArgs e)
        {
            // Images load before Enabled is changed, so DisabledImage is already in place when a
            // button is disabled.
            this.LoadingPictures();
            // Centres the panel horizontally in the parent, so the form must already be parented.
            // Example: a parent width of 1000 and a panel width of 752 give Left = (1000 - 752) /
            // 2 = 124.
            this.pnlBtns.Left = (base.Parent.Width - this.pnlBtns.Width) / 2;
            this.pnlBtns.Visible = true;
            // System users skip this block, so every button keeps the Enabled state set at design
            // time.
            if (!Global.GetInstance().UserInfo.IsSys)
            {
                PortalHandler handler = new PortalHandler();
                // If the user has no ID, the list stays empty and each button's state is whatever
                // ControlEnable returns for an empty list.
                List<string> list = new List<string>();
                if ((Global.GetInstance().UserInfo != null) && Global.GetInstance().UserInfo.ID.HasValue)
                {
                    list = handler.GetUserPermiss(Convert.ToInt32(Global.GetInstance().UserInfo.ID));
                }
                this.ucFBDataLib.Enabled = handler.ControlEnable(this.ucFBDataLib.Tag, list);
                this.ucFBGoodAdj.Enabled = handler.ControlEnable(this.ucFBGoodAdj.Tag, list);
                this.ucFBIntegral.Enabled = handler.ControlEnable(this.ucFBIntegral.Tag, list);
                this.ucFBParamSet.Enabled = handler.ControlEnable(this.ucFBParamSet.Tag, list);
                this.ucFBPrsnt.Enabled = handler.ControlEnable(this.ucFBPrsnt.Tag, list);
                this.ucFBUser.Enabled = handler.ControlEnable(this.ucFBUser.Tag, list);
                this.unFBGood.Enabled = handler.ControlEnable(this.unFBGood.Tag, list);
                this.unFBMember.Enabled = handler.ControlEnable(this.unFBMember.Tag, list);
                this.unFBSupplier.Enabled = handler.ControlEnable(this.unFBSupplier.Tag, list);
                this.ucFBRolePermission.Enabled = handler.ControlEnable(this.ucFBRolePermission.Tag, list);
                this.unFBSolvivexFacty.Enabled = handler.ControlEnable(this.unFBSolvivexFacty.Tag, list);
                this.ucFBUpdatePwd.Enabled = handler.ControlEnable(this.ucFBUpdatePwd.Tag, list);
            }
            // The button is hidden at design time and is shown only for these three corp type
            // codes. Its Enabled state is set separately above.
            if (((Global.CorpTypeCode == "130000") || (Global.CorpTypeCode == "131000")) || (Global.CorpTypeCode == "132000"))
            {
                this.unFBSolvivexFacty.Visible = true;
            }
        }

        private void LoadingPictures()
        {
            // Non-UCFuncBtn controls in the panel are skipped.
            for (int i = 0; i < this.pnlBtns.Controls.Count; i++)
            {
                Control control = this.pnlBtns.Controls[i];
                if (control is UCFuncBtn)
                {
                    UCFuncBtn btn = control as UCFuncBtn;
                    // The file name is PicPath + Tag + suffix. For a Tag T, the images are T01.png
                    // (mouse leave), T02.png (mouse enter) and T03.png (disabled). Image.FromFile
                    // throws if any file is missing.
                    btn.MouseLeaveImage = Image.FromFile(Global.PicPath + btn.Tag + "01.png");
                    btn.MouseEnterImage = Image.FromFile(Global.PicPath + btn.Tag + "02.png");
                    btn.DisabledImage = Image.FromFile(Global.PicPath + btn.Tag + "03.png");
                }
            }
        }

        private void ucFBUser_Click(object sender, EventArgs e)
        {
            Form targetForm = Evsatra.Frm.SysManage.ModulProtal.GetTargetForm(EnumFrm.UserManagementForm);
            this.openEvent(targetForm);
        }

        private void ucFBParamSet_Click(object sender, EventArgs e)
        {
            // Unlike the other buttons, this form is shown modally here and disposed once it
            // closes, rather than handed to openEvent.
            Form targetForm = Evsatra.Frm.BaseInfoForm.ModulProtal.GetTargetForm(EnumFrm.frmDataParam);
            targetForm.ShowDialog();
            targetForm.Dispose();
        }

        private void ucFBDataLib_Click(object sender, EventArgs e)
        {
            Form targetForm = Evsatra.Frm.BaseInfoForm.ModulProtal.GetTargetForm(EnumFrm.frmBaseSetting);
            this.openEvent(targetForm);
        }

        private void unFBGood_Click(object sender, EventArgs e)
        {
            Form targetForm = Evsatra.Frm.BaseInfoForm.ModulProtal.GetTargetForm(EnumFrm.frmGoodInfo);
            this.openEvent(targetForm);
        }

        private void unFBSupplier_Click(object sender, EventArgs e)
        {
            Form targetForm = Evsatra.Frm.BaseInfoForm.ModulProtal.GetTargetForm(EnumFrm.frmSupplier);
            this.openEvent(targetForm);
        }

        private void unFBMember_Click(object sender, EventArgs e)
        {
            Form targetForm = Evsatra.Frm.MemberManage.ModulProtal.GetTargetForm(EnumFrm.frmMemberInfoManage);
            this.openEvent(targetForm);
        }

        private void ucFBGoodAdj_Click(object sender, EventArgs e)
        {
            Form targetForm = Evsatra.Frm.BaseInfoForm.ModulProtal.GetTargetForm(EnumFrm.frmGoodAdjPrc);
            this.openEvent(targetForm);
        }

        private void ucFBPrsnt_Click(object sender, EventArgs e)
        {
            Form targetForm = Evsatra.Frm.BaseInfoForm.ModulProtal.GetTargetForm(EnumFrm.frmPresentSet);
            this.openEvent(targetForm);
        }

        private void ucFBIntegral_Click(object sender, EventArgs e)
        {
            Form targetForm = Evsatra.Frm.MemberManage.ModulProtal.GetTargetForm(EnumFrm.frmIntegralExchangeSet);
            this.openEvent(targetForm);
        }

        private void ucFBRolePermission_Click(object sender, EventArgs e)
        {
            Form targetForm = Evsatra.Frm.SysManage.ModulProtal.GetTargetForm(EnumFrm.RolePermissionForm);
            this.openEvent(targetForm);
        }

        private void unFBSolvivexFacty_Click(object sender, EventArgs e)
        {
            // Built directly, not through a ModulProtal lookup.
            Form targetForm = new Evsatra.Common.UserDataCrl.QuerySolvivexFacty.frmQuerySolvivexFacty();
            this.openEvent(targetForm);
        }

        private void ucFBUpdatePwd_Click(object sender, EventArgs e)
        {
            // The dialog edits the current user model. The global user info is replaced only when
            // the dialog returns OK, so cancelling leaves it unchanged.
            frmEditPwd pwd = new frmEditPwd();
            pwd.Model = Global.GetInstance().UserInfo;
            if (pwd.ShowDialog() == DialogResult.OK)
            {
                Global.GetInstance().UserInfo = pwd.Model;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel starts hidden and every button image is null here. Load fills in the images
        /// and then makes the panel visible. Each button's Tag string must match both its image
        /// files and its permission entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            base.AutoScaleMode = AutoScaleMode.Font;
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmBaseInfoManage));
            this.pnlBtns = new Panel();
            this.unFBSolvivexFacty = new UCFuncBtn();
            this.ucFBRolePermission = new UCFuncBtn();
            this.ucFBParamSet = new UCFuncBtn();
            this.ucFBUser = new UCFuncBtn();
            this.ucFBIntegral = new UCFuncBtn();
            this.ucFBPrsnt = new UCFuncBtn();
            this.ucFBGoodAdj = new UCFuncBtn();
            this.unFBGood = new UCFuncBtn();
            this.unFBMember = new UCFuncBtn();
            this.unFBSupplier = new UCFuncBtn();
            this.ucFBDataLib = new UCFuncBtn();
            this.ucFBUpdatePwd = new UCFuncBtn();
            this.pnlBtns.SuspendLayout();
            base.SuspendLayout();
            this.pnlBtns.BackColor = Color.Transparent;
            this.pnlBtns.Controls.Add(this.ucFBUpdatePwd);
            this.pnlBtns.Controls.Add(this.unFBSolvivexFacty);
            this.pnlBtns.Controls.Add(this.ucFBRolePermission);
            this.pnlBtns.Controls.Add(this.ucFBParamSet);
            this.pnlBtns.Controls.Add(this.ucFBUser);
            this.pnlBtns.Controls.Add(this.ucFBIntegral);
            this.pnlBtns.Controls.Add(this.ucFBPrsnt);
            this.pnlBtns.Controls.Add(this.ucFBGoodAdj);
            this.pnlBtns.Controls.Add(this.unFBGood);
            this.pnlBtns.Controls.Add(this.unFBMember);
            this.pnlBtns.Controls.Add(this.unFBSupplier);
            this.pnlBtns.Controls.Add(this.ucFBDataLib);
            this.pnlBtns.Location = new Point(0x26, 70);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new Size(0x2f0, 460);
            this.pnlBtns.TabIndex = 9;
            this.pnlBtns.Visible = false;
            this.unFBSolvivexFacty.BackColor = Color.Transparent;
            this.unFBSolvivexFacty.DisabledImage = null;
            this.unFBSolvivexFacty.ForeColor = SystemColors.GradientActiveCaption;
            this.unFBSolvivexFacty.Location = new Point(0x20f, 0x157);
            this.unFBSolvivexFacty.Margin = new Padding(1);
            this.unFBSolvivexFacty.MouseEnterImage = null;
            this.unFBSolvivexFacty.MouseLeaveImage = null;
            this.unFBSolvivexFacty.Name = "unFBSolvivexFacty";
            this.unFBSolvivexFacty.Size = new Size(0xde, 0x66);
            this.unFBSolvivexFacty.TabIndex = 20;
            this.unFBSolvivexFacty.Tag = "下级医疗机构管理";
            this.unFBSolvivexFacty.Visible = false;
            this.unFBSolvivexFacty.Click += new EventHandler(this.unFBSolvivexFacty_Click);
            this.ucFBRolePermission.BackColor = Color.Transparent;
            this.ucFBRolePermission.DisabledImage = null;
            this.ucFBRolePermission.ForeColor = SystemColors.GradientActiveCaption;
            this.ucFBRolePermission.Location = new Point(1, 0x157);
            this.ucFBRolePermission.Margin = new Padding(1);
            this.ucFBRolePermission.MouseEnterImage = null;
            this.ucFBRolePermission.MouseLeaveImage = null;
            this.ucFBRolePermission.Name = "ucFBRolePermission";
            this.ucFBRolePermission.Size = new Size(0xde, 0x66);
            this.ucFBRolePermission.TabIndex = 20;
            this.ucFBRolePermission.Tag = "角色管理";
            this.ucFBRolePermission.Click += new EventHandler(this.ucFBRolePermission_Click);
            this.ucFBParamSet.BackColor = Color.Transparent;
            this.ucFBParamSet.DisabledImage = null;
            this.ucFBParamSet.ForeColor = SystemColors.GradientActiveCaption;
            this.ucFBParamSet.Location = new Point(1, 2);
            this.ucFBParamSet.Margin = new Padding(1);
            this.ucFBParamSet.MouseEnterImage = null;
            this.ucFBParamSet.MouseLeaveImage = null;
            this.ucFBParamSet.Name = "ucFBParamSet";
            this.ucFBParamSet.Size = new Size(0xde, 0x67);
            this.ucFBParamSet.TabIndex = 0x11;
            this.ucFBParamSet.Tag = "参数设置";
            this.ucFBParamSet.Click += new EventHandler(this.ucFBParamSet_Click);
            this.ucFBUser.BackColor = Color.Transparent;
            this.ucFBUser.DisabledImage = null;
            this.ucFBUser.ForeColor = SystemColors.GradientActiveCaption;
            this.ucFBUser.Location = new Point(0x108, 2);
            this.ucFBUser.Margin = new Padding(1);
            this.ucFBUser.MouseEnterImage = null;
            this.ucFBUser.MouseLeaveImage = null;
            this.ucFBUser.Name = "ucFBUser";
            this.ucFBUser.Size = new Size(0xde, 0x67);
            this.ucFBUser.TabIndex = 0x10;
            this.ucFBUser.Tag = "用户管理";
            this.ucFBUser.Click += new EventHandler(this.ucFBUser_Click);
            this.ucFBIntegral.BackColor = Color.Transparent;
            this.ucFBIntegral.DisabledImage = null;
            this.ucFBIntegral.ForeColor = SystemColors.GradientActiveCaption;
            this.ucFBIntegral.Location = new Point(0x20f, 0xe3);
            this.ucFBIntegral.Margin = new Padding(1);
            this.ucFBIntegral.MouseEnterImage = null;
            this.ucFBIntegral.MouseLeaveImage = null;
            this.ucFBIntegral.Name = "ucFBIntegral";
            this.ucFBIntegral.Size = new Size(0xde, 0x67);
            this.ucFBIntegral.TabIndex = 15;
            this.ucFBIntegral.Tag = "积分兑换设置";
            this.ucFBIntegral.Click += new EventHandler(this.ucFBIntegral_Click);
            this.ucFBPrsnt.BackColor = Color.Transparent;
            this.ucFBPrsnt.DisabledImage = null;
            this.ucFBPrsnt.ForeColor = SystemColors.GradientActiveCaption;
            this.ucFBPrsnt.Location = new Point(0x108, 0xe3);
            this.ucFBPrsnt.Margin = new Padding(1);
            this.ucFBPrsnt.MouseEnterImage = null;
            this.ucFBPrsnt.MouseLeaveImage = null;
            this.ucFBPrsnt.Name = "ucFBPrsnt";
            this.ucFBPrsnt.Size = new Size(0xde, 0x67);
            this.ucFBPrsnt.TabIndex = 14;
            this.ucFBPrsnt.Tag = "赠品设置";
            this.ucFBPrsnt.Click += new EventHandler(this.ucFBPrsnt_Click);
            this.ucFBGoodAdj.BackColor = Color.Transparent;
            this.ucFBGoodAdj.DisabledImage = null;
            this.ucFBGoodAdj.ForeColor = SystemColors.GradientActiveCaption;
            this.ucFBGoodAdj.Location = new Point(1, 0xe3);
            this.ucFBGoodAdj.Margin = new Padding(1);
            this.ucFBGoodAdj.MouseEnterImage = null;
            this.ucFBGoodAdj.MouseLeaveImage = null;
            this.ucFBGoodAdj.Name = "ucFBGoodAdj";
            this.ucFBGoodAdj.Size = new Size(0xde, 0x67);
            this.ucFBGoodAdj.TabIndex = 13;
            this.ucFBGoodAdj.Tag = "商品调价";
            this.ucFBGoodAdj.Click += new EventHandler(this.ucFBGoodAdj_Click);
            this.unFBGood.BackColor = Color.Transparent;
            this.unFBGood.DisabledImage = null;
            this.unFBGood.ForeColor = SystemColors.GradientActiveCaption;
            this.unFBGood.Location = new Point(1, 0x74);
            this.unFBGood.Margin = new Padding(1);
            this.unFBGood.MouseEnterImage = null;
            this.unFBGood.MouseLeaveImage = null;
            this.unFBGood.Name = "unFBGood";
            this.unFBGood.Size = new Size(0xde, 0x67);
            this.unFBGood.TabIndex = 12;
            this.unFBGood.Tag = "商品管理";
            this.unFBGood.Click += new EventHandler(this.unFBGood_Click);
            this.unFBMember.BackColor = Color.Transparent;
            this.unFBMember.DisabledImage = null;
            this.unFBMember.ForeColor = SystemColors.GradientActiveCaption;
            this.unFBMember.Location = new Point(0x20f, 0x74);
            this.unFBMember.Margin = new Padding(1);
            this.unFBMember.MouseEnterImage = null;
            this.unFBMember.MouseLeaveImage = null;
            this.unFBMember.Name = "unFBMember";
            this.unFBMember.Size = new Size(0xde, 0x67);
            this.unFBMember.TabIndex = 11;
            this.unFBMember.Tag = "会员信息";
            this.unFBMember.Click += new EventHandler(this.unFBMember_Click);
            this.unFBSupplier.BackColor = Color.Transparent;
            this.unFBSupplier.DisabledImage = null;
            this.unFBSupplier.ForeColor = SystemColors.GradientActiveCaption;
            this.unFBSupplier.Location = new Point(0x109, 0x74);
            this.unFBSupplier.Margin = new Padding(1);
            this.unFBSupplier.MouseEnterImage = null;
            this.unFBSupplier.MouseLeaveImage = null;
            this.unFBSupplier.Name = "unFBSupplier";
            this.unFBSupplier.Size = new Size(0xde, 0x67);
            this.unFBSupplier.TabIndex = 10;
            this.unFBSupplier.Tag = "供应商管理";
            this.unFBSupplier.Click += new EventHandler(this.unFBSupplier_Click);
            this.ucFBDataLib.BackColor = Color.Transparent;
            this.ucFBDataLib.DisabledImage = null;
            this.ucFBDataLib.ForeColor = SystemColors.GradientActiveCaption;
            this.ucFBDataLib.Location = new Point(0x20f, 2);
            this.ucFBDataLib.Margin = new Padding(1);
            this.ucFBDataLib.MouseEnterImage = null;
            this.ucFBDataLib.MouseLeaveImage = null;
            this.ucFBDataLib.Name = "ucFBDataLib";
            this.ucFBDataLib.Size = new Size(0xde, 0x67);
            this.ucFBDataLib.TabIndex = 9;
            this.ucFBDataLib.Tag = "基本设置";
            this.ucFBDataLib.Click += new EventHandler(this.ucFBDataLib_Click);
            this.ucFBUpdatePwd.BackColor = Color.Transparent;
            this.ucFBUpdatePwd.DisabledImage = null;
            this.ucFBUpdatePwd.ForeColor = SystemColors.GradientActiveCaption;
            this.ucFBUpdatePwd.Location = new Point(0x109, 0x157);
            this.ucFBUpdatePwd.Margin = new Padding(1);
            this.ucFBUpdatePwd.MouseEnterImage = null;
            this.ucFBUpdatePwd.MouseLeaveImage = null;
            this.ucFBUpdatePwd.Name = "ucFBUpdatePwd";
            this.ucFBUpdatePwd.Size = new Size(0xde, 0x66);
            this.ucFBUpdatePwd.TabIndex = 0x15;
            this.ucFBUpdatePwd.Tag = "修改密码";
            this.ucFBUpdatePwd.Click += new EventHandler(this.ucFBUpdatePwd_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x374, 0x214);
            base.Controls.Add(this.pnlBtns);
            base.Name = "frmBaseInfoManage";
            this.Text = "基础信息";
            base.Load += new EventHandler(this.frmSysManage_Load);
            this.pnlBtns.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
