namespace Evsatra.Common.UserDataCrl
{
    partial class frmWSTip
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btnBConfirm = new System.Windows.Forms.Button();
            this.chkBNoTip = new System.Windows.Forms.CheckBox();
            this.lblBDes = new System.Windows.Forms.Label();
            this.cmbBSetItems = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.SuspendLayout();
            // 
            // btnBCancel
            // 
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(124, 117);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 4;
            this.btnBCancel.Text = "取消";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnBConfirm
            // 
            this.btnBConfirm.Location = new System.Drawing.Point(15, 117);
            this.btnBConfirm.Name = "btnBConfirm";
            this.btnBConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnBConfirm.TabIndex = 3;
            this.btnBConfirm.Text = "确定";
            this.btnBConfirm.UseVisualStyleBackColor = true;
            this.btnBConfirm.Click += new System.EventHandler(this.btnBConfirm_Click);
            // 
            // chkBNoTip
            // 
            this.chkBNoTip.AutoSize = true;
            this.chkBNoTip.Location = new System.Drawing.Point(18, 29);
            this.chkBNoTip.Name = "chkBNoTip";
            this.chkBNoTip.Size = new System.Drawing.Size(72, 16);
            this.chkBNoTip.TabIndex = 1;
            this.chkBNoTip.Text = "不再提示";
            this.chkBNoTip.UseVisualStyleBackColor = true;
            this.chkBNoTip.CheckedChanged += new System.EventHandler(this.chkBNoTip_CheckedChanged);
            // 
            // lblBDes
            // 
            this.lblBDes.AutoSize = true;
            this.lblBDes.Location = new System.Drawing.Point(16, 65);
            this.lblBDes.Name = "lblBDes";
            this.lblBDes.Size = new System.Drawing.Size(77, 12);
            this.lblBDes.TabIndex = 0;
            this.lblBDes.Text = "提示间隔时间";
            // 
            // cmbBSetItems
            // 
            this.cmbBSetItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSetItems.FormattingEnabled = true;
            this.cmbBSetItems.Location = new System.Drawing.Point(99, 62);
            this.cmbBSetItems.Name = "cmbBSetItems";
            this.cmbBSetItems.SelectedValueEX = null;
            this.cmbBSetItems.SelectedValueEX_Int = null;
            this.cmbBSetItems.SelectedValueEX_Str = "";
            this.cmbBSetItems.Size = new System.Drawing.Size(100, 20);
            this.cmbBSetItems.TabIndex = 7;
            // 
            // frmWSTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(233, 158);
            this.Controls.Add(this.cmbBSetItems);
            this.Controls.Add(this.btnBCancel);
            this.Controls.Add(this.btnBConfirm);
            this.Controls.Add(this.chkBNoTip);
            this.Controls.Add(this.lblBDes);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWSTip";
            this.ShowIcon = false;
            this.Text = "服务引用地址错误提示设置";
            this.Load += new System.EventHandler(this.frmWSTip_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWSTip_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblBDes;
        private System.Windows.Forms.CheckBox chkBNoTip;
        private System.Windows.Forms.Button btnBConfirm;
        private System.Windows.Forms.Button btnBCancel;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBSetItems;
    }
}
