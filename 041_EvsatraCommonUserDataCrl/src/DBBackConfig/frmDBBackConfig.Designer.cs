namespace Evsatra.Common.UserDataCrl.DBBackConfig
{
    partial class frmDBBackConfig
    {
        /// <summary>
        /// 设计器用的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.ckbAutoBackup = new System.Windows.Forms.CheckBox();
            this.txtBackupInterval = new System.Windows.Forms.NumericUpDown();
            this.ckbCloseBack = new System.Windows.Forms.CheckBox();
            this.btnInit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnPath = new System.Windows.Forms.Button();
            this.btnSetTable = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.btnSetTable);
            this.panelData.Controls.Add(this.btnPath);
            this.panelData.Controls.Add(this.txtPath);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.ckbCloseBack);
            this.panelData.Controls.Add(this.txtBackupInterval);
            this.panelData.Controls.Add(this.ckbAutoBackup);
            this.panelData.Controls.Add(this.labelBase2);
            this.panelData.Controls.Add(this.labelBase1);
            this.panelData.Size = new System.Drawing.Size(470, 175);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnInit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 222);
            this.panelBottom_Base.Size = new System.Drawing.Size(472, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnInit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(472, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(443, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(462, 0);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(181, 35);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(101, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "自动备份间隔日期";
            this.labelBase1.Visible = false;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(345, 35);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(17, 12);
            this.labelBase2.TabIndex = 1;
            this.labelBase2.Text = "天";
            this.labelBase2.Visible = false;
            // 
            // ckbAutoBackup
            // 
            this.ckbAutoBackup.AutoSize = true;
            this.ckbAutoBackup.Checked = true;
            this.ckbAutoBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbAutoBackup.Location = new System.Drawing.Point(87, 127);
            this.ckbAutoBackup.Name = "ckbAutoBackup";
            this.ckbAutoBackup.Size = new System.Drawing.Size(144, 16);
            this.ckbAutoBackup.TabIndex = 6;
            this.ckbAutoBackup.Text = "自动备份数据库(每天)";
            this.ckbAutoBackup.UseVisualStyleBackColor = true;
            this.ckbAutoBackup.Visible = false;
            // 
            // txtBackupInterval
            // 
            this.txtBackupInterval.Location = new System.Drawing.Point(288, 31);
            this.txtBackupInterval.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtBackupInterval.Name = "txtBackupInterval";
            this.txtBackupInterval.Size = new System.Drawing.Size(51, 21);
            this.txtBackupInterval.TabIndex = 7;
            this.txtBackupInterval.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.txtBackupInterval.Visible = false;
            // 
            // ckbCloseBack
            // 
            this.ckbCloseBack.AutoSize = true;
            this.ckbCloseBack.Checked = true;
            this.ckbCloseBack.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbCloseBack.Location = new System.Drawing.Point(66, 90);
            this.ckbCloseBack.Name = "ckbCloseBack";
            this.ckbCloseBack.Size = new System.Drawing.Size(180, 16);
            this.ckbCloseBack.TabIndex = 8;
            this.ckbCloseBack.Text = "关闭程序时，提醒备份数据库";
            this.ckbCloseBack.UseVisualStyleBackColor = true;
            // 
            // btnInit
            // 
            this.btnInit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnInit.Location = new System.Drawing.Point(193, 9);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(75, 23);
            this.btnInit.TabIndex = 2;
            this.btnInit.Text = "还原初始值";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(277, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(361, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(64, 35);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(89, 12);
            this.labelBase3.TabIndex = 9;
            this.labelBase3.Text = "自动备份路径：";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(66, 50);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(292, 21);
            this.txtPath.TabIndex = 10;
            // 
            // btnPath
            // 
            this.btnPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPath.Location = new System.Drawing.Point(358, 50);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(46, 23);
            this.btnPath.TabIndex = 11;
            this.btnPath.Text = "浏览";
            this.btnPath.UseVisualStyleBackColor = true;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // btnSetTable
            // 
            this.btnSetTable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSetTable.Location = new System.Drawing.Point(287, 110);
            this.btnSetTable.Name = "btnSetTable";
            this.btnSetTable.Size = new System.Drawing.Size(117, 23);
            this.btnSetTable.TabIndex = 12;
            this.btnSetTable.Text = "设置自动备份内容";
            this.btnSetTable.UseVisualStyleBackColor = true;
            this.btnSetTable.Visible = false;
            this.btnSetTable.Click += new System.EventHandler(this.btnSetTable_Click);
            // 
            // frmDBBackConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(472, 262);
            this.Name = "frmDBBackConfig";
            this.Text = "数据库备份设置";
            this.Load += new System.EventHandler(this.frmDBBackConfig_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupInterval)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.CheckBox ckbCloseBack;
        private System.Windows.Forms.NumericUpDown txtBackupInterval;
        private System.Windows.Forms.CheckBox ckbAutoBackup;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnInit;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Button btnPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnSetTable;
    }
}
