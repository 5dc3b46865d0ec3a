/*
 * Asks a pharmacist to pick their name from a list and enter a password before the sale goes on.
 * On load, the list is filled from the user service. On OK, the name and the hashed password are
 * matched against active users whose IsDoctor is 2 or 3. Exactly one match fills strName and strID
 * and returns OK to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.AppSale.RcpForSale
{
    public class frmRcpDoctor : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbDoct;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoct;
        private CCWin.SkinControl.SkinLabel lbDoct;
        private CCWin.SkinControl.SkinLabel label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPwd;
        private CCWin.SkinControl.SkinButton btnExit;
        private CCWin.SkinControl.SkinButton btnOK;
        private CCWin.SkinControl.SkinLabel label2;
        private CCWin.SkinControl.SkinLabel labelBase8;
        private Evsatra.Frm.AppSale.RcpForSale.RcpForSaleService bll = new Evsatra.Frm.AppSale.RcpForSale.RcpForSaleService();
        /// <summary>
        /// strName and strID stay empty unless checking succeeds, so callers should read them only
        /// after an OK result.
        /// </summary>
        public string strName = "";
        public string strID = "";
        private System.ComponentModel.IContainer components = null;
        public frmRcpDoctor()
        {
            InitializeComponent();
        }
        private void frmRcpDoctor_Load(object sender, EventArgs e)
        {
            try
            {
                //设置编辑界面风格
                Evsatra.Common.SysCommon.StyleSet.SetfrmEdit(this);

                BindCmBox();
                Evsatra.Base.Utility.CommonUtil.SetControlFocus(cbDoct);
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppSale", "加载失败！", ex, false);
            }
        }

        /// <summary>
        /// 加载执业药师到Combox控件
        /// </summary>
        public void BindCmBox()
        {
            Evsatra.Common.SysCommon.ComboBoxItemService bll = new Evsatra.Common.SysCommon.ComboBoxItemService();
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> cmboxItem = bll.GetDoctUserList(0);

            // Binding a DataSource replaces the fixed items set in the designer, so only the
            // service's list is shown.
            this.cbDoct.DataSource = cmboxItem;
            this.cbDoct.DisplayMember = "Text";
            this.cbDoct.ValueMember = "Value";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 counts as no choice, so the first bound item can never be accepted. The
                // name is checked before the password, and focus goes to the first missing one.
                if (cbDoct.SelectedIndex == 0)
                {
                    Evsatra.Base.Utility.CommonUtil.SetControlFocus(cbDoct);
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("请选择执业或从业药师！");
                    return;
                }
                if (txtPwd.Text.Trim().CompareTo("") == 0)
                {
                    Evsatra.Base.Utility.CommonUtil.SetControlFocus(txtPwd);
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("密码不能为空！");
                    return;
                }
                // A single quote in the name is doubled. The password is trimmed, so leading and
                // trailing spaces are ignored, then compared as its MD5 hash. Only users with
                // state 0 qualify.
                List<JXC_S_User> listUser = bll.GetUserList("UserName='" + cbDoct.Text.Trim().Replace("'", "''") + "' and password='" + Evsatra.Base.Utility.Secret.MD5(txtPwd.Text.Trim()) + "' and state = 0 and (IsDoctor = 2 or IsDoctor = 3)", null);
                // Zero matches and several matches both go to the warning, and the dialog stays
                // open.
                if (listUser.Count == 1)
                {
                    strName = cbDoct.Text.Trim();
                    strID = cbDoct.SelectedValue.ToString();
                    // On a modal form, setting DialogResult closes it and returns OK to
                    // ShowDialog.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    Evsatra.Base.Utility.CommonUtil.SetControlFocus(cbDoct);
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("药师用户名或密码验证错误！");
                }

            }
            catch (Exception ex)
            {
                // Any error is logged, and the dialog stays open with no result set.
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppSale", "确定出错！", ex, false);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter acts like Tab. With tab order combo, password, OK, Enter in the password box
            // moves to OK rather than clicking it.
            if (e.KeyChar.Equals('\r'))
            {
                SendKeys.Send("{tab}");
            }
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
        /// txtDoct sits almost on top of cbDoct but has TabStop off, so Tab never lands on it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbDoct = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtDoct = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbDoct = new CCWin.SkinControl.SkinLabel();
            this.label1 = new CCWin.SkinControl.SkinLabel();
            this.txtPwd = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnExit = new CCWin.SkinControl.SkinButton();
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.labelBase8 = new CCWin.SkinControl.SkinLabel();
            this.label2 = new CCWin.SkinControl.SkinLabel();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.label2);
            this.panelData.Controls.Add(this.labelBase8);
            this.panelData.Controls.Add(this.txtPwd);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Controls.Add(this.cbDoct);
            this.panelData.Controls.Add(this.txtDoct);
            this.panelData.Controls.Add(this.lbDoct);
            this.panelData.Size = new System.Drawing.Size(317, 116);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnOK);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 163);
            this.panelBottom_Base.Size = new System.Drawing.Size(318, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOK, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(308, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(287, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(318, 47);
            // 
            // cbDoct
            // 
            this.cbDoct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDoct.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbDoct.FormattingEnabled = true;
            this.cbDoct.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbDoct.Location = new System.Drawing.Point(111, 22);
            this.cbDoct.Name = "cbDoct";
            this.cbDoct.SelectedValueEX = null;
            this.cbDoct.SelectedValueEX_Int = null;
            this.cbDoct.SelectedValueEX_Str = "";
            this.cbDoct.Size = new System.Drawing.Size(129, 20);
            this.cbDoct.TabIndex = 0;
            this.cbDoct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // txtDoct
            // 
            this.txtDoct.Location = new System.Drawing.Point(112, 22);
            this.txtDoct.MaxLength = 256;
            this.txtDoct.Name = "txtDoct";
            this.txtDoct.Size = new System.Drawing.Size(129, 21);
            this.txtDoct.TabIndex = 2;
            this.txtDoct.TabStop = false;
            // 
            // lbDoct
            // 
            this.lbDoct.AutoSize = true;
            this.lbDoct.Location = new System.Drawing.Point(12, 27);
            this.lbDoct.Name = "lbDoct";
            this.lbDoct.Size = new System.Drawing.Size(101, 12);
            this.lbDoct.TabIndex = 3;
            this.lbDoct.Text = "执业及从业药师：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(72, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "密码：";
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(111, 64);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(130, 21);
            this.txtPwd.TabIndex = 1;
            this.txtPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(230, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(145, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确  定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(247, 27);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(11, 12);
            this.labelBase8.TabIndex = 20;
            this.labelBase8.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(247, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "*";
            // 
            // frmRcpDoctor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 201);
            this.Name = "frmRcpDoctor";
            this.Text = "执业及从业药师验证";
            this.Load += new System.EventHandler(this.frmRcpDoctor_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
