namespace Evsatra.Frm.SysManage.RolePermission
{
    partial class frmRolePermission
    {
        private System.Windows.Forms.TreeView tvBPermission;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBRemark;
        private System.Windows.Forms.Label lblBRemark;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBRoleName;
        private System.Windows.Forms.Label lblBRoleName;
        private System.Windows.Forms.Button btnBSave;
        private System.Windows.Forms.Label lblBNameTip;
        private System.Windows.Forms.ErrorProvider errorP;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnBCancelSelect;
        private System.Windows.Forms.Button btnBSelectAll;
        private System.Windows.Forms.Panel pnlBBottome;

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.lblBNameTip = new System.Windows.Forms.Label();
            this.btnBSave = new System.Windows.Forms.Button();
            this.txtBRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblBRemark = new System.Windows.Forms.Label();
            this.txtBRoleName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblBRoleName = new System.Windows.Forms.Label();
            this.tvBPermission = new System.Windows.Forms.TreeView();
            this.errorP = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnBCancelSelect = new System.Windows.Forms.Button();
            this.btnBSelectAll = new System.Windows.Forms.Button();
            this.pnlBBottome = new System.Windows.Forms.Panel();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).BeginInit();
            this.pnlBBottome.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.tvBPermission);
            this.panelData.Controls.Add(this.pnlBBottome);
            this.panelData.Controls.Add(this.lblBNameTip);
            this.panelData.Controls.Add(this.txtBRemark);
            this.panelData.Controls.Add(this.lblBRemark);
            this.panelData.Controls.Add(this.txtBRoleName);
            this.panelData.Controls.Add(this.lblBRoleName);
            this.panelData.Size = new System.Drawing.Size(673, 387);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBSave);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 434);
            this.panelBottom_Base.Size = new System.Drawing.Size(674, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(664, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(643, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(674, 47);
            // 
            // btnBCancel
            // 
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(133, 9);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 6;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // lblBNameTip
            // 
            this.lblBNameTip.AutoSize = true;
            this.lblBNameTip.BackColor = System.Drawing.Color.Transparent;
            this.lblBNameTip.ForeColor = System.Drawing.Color.Red;
            this.lblBNameTip.Location = new System.Drawing.Point(360, 90);
            this.lblBNameTip.Name = "lblBNameTip";
            this.lblBNameTip.Size = new System.Drawing.Size(11, 12);
            this.lblBNameTip.TabIndex = 5;
            this.lblBNameTip.Text = "*";
            // 
            // btnBSave
            // 
            this.btnBSave.Location = new System.Drawing.Point(52, 9);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(75, 23);
            this.btnBSave.TabIndex = 4;
            this.btnBSave.Text = "保  存";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // txtBRemark
            // 
            this.txtBRemark.Location = new System.Drawing.Point(77, 135);
            this.txtBRemark.MaxLength = 255;
            this.txtBRemark.Multiline = true;
            this.txtBRemark.Name = "txtBRemark";
            this.txtBRemark.Size = new System.Drawing.Size(294, 127);
            this.txtBRemark.TabIndex = 3;
            // 
            // lblBRemark
            // 
            this.lblBRemark.AutoSize = true;
            this.lblBRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblBRemark.Location = new System.Drawing.Point(27, 180);
            this.lblBRemark.Name = "lblBRemark";
            this.lblBRemark.Size = new System.Drawing.Size(41, 12);
            this.lblBRemark.TabIndex = 2;
            this.lblBRemark.Text = "备  注";
            // 
            // txtBRoleName
            // 
            this.txtBRoleName.Location = new System.Drawing.Point(77, 87);
            this.txtBRoleName.MaxLength = 32;
            this.txtBRoleName.Name = "txtBRoleName";
            this.txtBRoleName.Size = new System.Drawing.Size(277, 21);
            this.txtBRoleName.TabIndex = 1;
            // 
            // lblBRoleName
            // 
            this.lblBRoleName.AutoSize = true;
            this.lblBRoleName.BackColor = System.Drawing.Color.Transparent;
            this.lblBRoleName.Location = new System.Drawing.Point(18, 90);
            this.lblBRoleName.Name = "lblBRoleName";
            this.lblBRoleName.Size = new System.Drawing.Size(53, 12);
            this.lblBRoleName.TabIndex = 0;
            this.lblBRoleName.Text = "角色名称";
            // 
            // tvBPermission
            // 
            this.tvBPermission.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvBPermission.CheckBoxes = true;
            this.tvBPermission.Dock = System.Windows.Forms.DockStyle.Right;
            this.tvBPermission.ItemHeight = 20;
            this.tvBPermission.Location = new System.Drawing.Point(396, 0);
            this.tvBPermission.Name = "tvBPermission";
            this.tvBPermission.Size = new System.Drawing.Size(277, 352);
            this.tvBPermission.TabIndex = 0;
            this.tvBPermission.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvBPermission_AfterCheck);
            this.tvBPermission.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvBPermission_DrawNode);
            this.tvBPermission.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvBPermission_BeforeCheck);
            // 
            // errorP
            // 
            this.errorP.ContainerControl = this;
            // 
            // btnBCancelSelect
            // 
            this.btnBCancelSelect.Location = new System.Drawing.Point(549, 6);
            this.btnBCancelSelect.Name = "btnBCancelSelect";
            this.btnBCancelSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBCancelSelect.TabIndex = 8;
            this.btnBCancelSelect.Text = "取消全选";
            this.btnBCancelSelect.UseVisualStyleBackColor = true;
            this.btnBCancelSelect.Click += new System.EventHandler(this.btnBCancelSelect_Click);
            // 
            // btnBSelectAll
            // 
            this.btnBSelectAll.Location = new System.Drawing.Point(444, 6);
            this.btnBSelectAll.Name = "btnBSelectAll";
            this.btnBSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnBSelectAll.TabIndex = 7;
            this.btnBSelectAll.Text = "全  选";
            this.btnBSelectAll.UseVisualStyleBackColor = true;
            this.btnBSelectAll.Click += new System.EventHandler(this.btnBSelectAll_Click);
            // 
            // pnlBBottome
            // 
            this.pnlBBottome.BackColor = System.Drawing.Color.Transparent;
            this.pnlBBottome.Controls.Add(this.btnBCancelSelect);
            this.pnlBBottome.Controls.Add(this.btnBSelectAll);
            this.pnlBBottome.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBBottome.Location = new System.Drawing.Point(0, 352);
            this.pnlBBottome.Name = "pnlBBottome";
            this.pnlBBottome.Size = new System.Drawing.Size(673, 35);
            this.pnlBBottome.TabIndex = 9;
            // 
            // frmRolePermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(674, 472);
            this.Name = "frmRolePermission";
            this.Text = "角色及权限管理";
            this.Load += new System.EventHandler(this.frmRolePermission_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).EndInit();
            this.pnlBBottome.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
