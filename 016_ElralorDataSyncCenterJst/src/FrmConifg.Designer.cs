namespace Elralor.Data.Sync.Center.Jst
{
    partial class FrmConifg
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPartnerId;
        private System.Windows.Forms.TextBox txtPartnerKey;
        private System.Windows.Forms.TextBox txtToken;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbWms;
        private System.Windows.Forms.CheckBox chkIsUseJst;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnInitWms;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConifg));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPartnerId = new System.Windows.Forms.TextBox();
            this.txtPartnerKey = new System.Windows.Forms.TextBox();
            this.txtToken = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbWms = new System.Windows.Forms.ComboBox();
            this.chkIsUseJst = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnInitWms = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "合作方编号(PartnerId)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "接入密钥(PartnerKey)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "授权码(Token)";
            // 
            // txtPartnerId
            // 
            this.txtPartnerId.Location = new System.Drawing.Point(147, 12);
            this.txtPartnerId.Name = "txtPartnerId";
            this.txtPartnerId.Size = new System.Drawing.Size(250, 21);
            this.txtPartnerId.TabIndex = 1;
            // 
            // txtPartnerKey
            // 
            this.txtPartnerKey.Location = new System.Drawing.Point(147, 49);
            this.txtPartnerKey.Name = "txtPartnerKey";
            this.txtPartnerKey.Size = new System.Drawing.Size(250, 21);
            this.txtPartnerKey.TabIndex = 1;
            // 
            // txtToken
            // 
            this.txtToken.Location = new System.Drawing.Point(147, 82);
            this.txtToken.Name = "txtToken";
            this.txtToken.Size = new System.Drawing.Size(250, 21);
            this.txtToken.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "同步分仓";
            // 
            // cmbWms
            // 
            this.cmbWms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWms.Enabled = false;
            this.cmbWms.FormattingEnabled = true;
            this.cmbWms.Location = new System.Drawing.Point(147, 121);
            this.cmbWms.Name = "cmbWms";
            this.cmbWms.Size = new System.Drawing.Size(191, 20);
            this.cmbWms.TabIndex = 2;
            // 
            // chkIsUseJst
            // 
            this.chkIsUseJst.AutoSize = true;
            this.chkIsUseJst.Checked = true;
            this.chkIsUseJst.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsUseJst.Location = new System.Drawing.Point(20, 153);
            this.chkIsUseJst.Name = "chkIsUseJst";
            this.chkIsUseJst.Size = new System.Drawing.Size(48, 16);
            this.chkIsUseJst.TabIndex = 3;
            this.chkIsUseJst.Text = "启用";
            this.chkIsUseJst.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(322, 153);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnInitWms
            // 
            this.btnInitWms.Location = new System.Drawing.Point(344, 119);
            this.btnInitWms.Name = "btnInitWms";
            this.btnInitWms.Size = new System.Drawing.Size(58, 23);
            this.btnInitWms.TabIndex = 4;
            this.btnInitWms.Text = "获取";
            this.btnInitWms.UseVisualStyleBackColor = true;
            this.btnInitWms.Click += new System.EventHandler(this.btnInitWms_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FrmConifg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 181);
            this.Controls.Add(this.btnInitWms);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkIsUseJst);
            this.Controls.Add(this.cmbWms);
            this.Controls.Add(this.txtToken);
            this.Controls.Add(this.txtPartnerKey);
            this.Controls.Add(this.txtPartnerId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConifg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "聚水潭测试";
            this.Load += new System.EventHandler(this.FrmConifg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
