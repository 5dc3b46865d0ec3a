namespace Evsatra.Frm.TradeManage.RemoteCF
{
    partial class FrmRemoteMain
    {
        /// <summary>
        /// 必需的设计器变量。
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Corp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AuditResult = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsAudit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AuditTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsRightMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAuditPass = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsiAuditFailed = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDetial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAuditPass = new System.Windows.Forms.Button();
            this.btnDetial = new System.Windows.Forms.Button();
            this.btnAudioFailed = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.mol = new Evsatra.Common.UserDataCrl.MyOpaqueLayer();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.cmsRightMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileName,
            this.FileUrl,
            this.Corp,
            this.SaleNo,
            this.AuditResult,
            this.IsAudit,
            this.AuditTime,
            this.GoodCodes});
            this.dgvData.ContextMenuStrip = this.cmsRightMenu;
            this.dgvData.Location = new System.Drawing.Point(2, 24);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 27;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(1018, 694);
            this.dgvData.TabIndex = 0;
            this.dgvData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "文件名";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FileName.Visible = false;
            // 
            // FileUrl
            // 
            this.FileUrl.DataPropertyName = "FileUrl";
            this.FileUrl.HeaderText = "文件Url";
            this.FileUrl.Name = "FileUrl";
            this.FileUrl.ReadOnly = true;
            this.FileUrl.Visible = false;
            // 
            // Corp
            // 
            this.Corp.DataPropertyName = "Corp";
            this.Corp.HeaderText = "客户编号";
            this.Corp.Name = "Corp";
            this.Corp.ReadOnly = true;
            this.Corp.Visible = false;
            // 
            // SaleNo
            // 
            this.SaleNo.DataPropertyName = "SaleNo";
            this.SaleNo.FillWeight = 157.3604F;
            this.SaleNo.HeaderText = "订单编号";
            this.SaleNo.MinimumWidth = 150;
            this.SaleNo.Name = "SaleNo";
            this.SaleNo.ReadOnly = true;
            // 
            // AuditResult
            // 
            this.AuditResult.DataPropertyName = "AuditResult";
            this.AuditResult.FillWeight = 95.67209F;
            this.AuditResult.HeaderText = "审核结果";
            this.AuditResult.Name = "AuditResult";
            this.AuditResult.ReadOnly = true;
            this.AuditResult.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AuditResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // IsAudit
            // 
            this.IsAudit.DataPropertyName = "IsAudit";
            this.IsAudit.FalseValue = "false";
            this.IsAudit.FillWeight = 55.62331F;
            this.IsAudit.HeaderText = "是否审核";
            this.IsAudit.MinimumWidth = 25;
            this.IsAudit.Name = "IsAudit";
            this.IsAudit.ReadOnly = true;
            // 
            // AuditTime
            // 
            this.AuditTime.DataPropertyName = "AuditTime";
            this.AuditTime.FillWeight = 95.67209F;
            this.AuditTime.HeaderText = "审核时间";
            this.AuditTime.MinimumWidth = 100;
            this.AuditTime.Name = "AuditTime";
            this.AuditTime.ReadOnly = true;
            this.AuditTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AuditTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodCodes
            // 
            this.GoodCodes.DataPropertyName = "GoodCodes";
            this.GoodCodes.FillWeight = 95.67209F;
            this.GoodCodes.HeaderText = "药品编号";
            this.GoodCodes.Name = "GoodCodes";
            this.GoodCodes.ReadOnly = true;
            // 
            // cmsRightMenu
            // 
            this.cmsRightMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsRightMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAuditPass,
            this.tmsiAuditFailed,
            this.tsmiDetial,
            this.tsmiRefresh});
            this.cmsRightMenu.Name = "cmsRightMenu";
            this.cmsRightMenu.Size = new System.Drawing.Size(139, 100);
            // 
            // tsmiAuditPass
            // 
            this.tsmiAuditPass.Name = "tsmiAuditPass";
            this.tsmiAuditPass.Size = new System.Drawing.Size(138, 24);
            this.tsmiAuditPass.Text = "通过";
            this.tsmiAuditPass.Click += new System.EventHandler(this.tsmiAuditPass_Click);
            // 
            // tmsiAuditFailed
            // 
            this.tmsiAuditFailed.Name = "tmsiAuditFailed";
            this.tmsiAuditFailed.Size = new System.Drawing.Size(138, 24);
            this.tmsiAuditFailed.Text = "驳回";
            this.tmsiAuditFailed.Click += new System.EventHandler(this.tmsiAuditFailed_Click);
            // 
            // tsmiDetial
            // 
            this.tsmiDetial.Name = "tsmiDetial";
            this.tsmiDetial.Size = new System.Drawing.Size(138, 24);
            this.tsmiDetial.Text = "详细信息";
            this.tsmiDetial.Click += new System.EventHandler(this.tsmiDetial_Click);
            // 
            // tsmiRefresh
            // 
            this.tsmiRefresh.Name = "tsmiRefresh";
            this.tsmiRefresh.Size = new System.Drawing.Size(138, 24);
            this.tsmiRefresh.Text = "刷新";
            this.tsmiRefresh.Click += new System.EventHandler(this.tsmiRefresh_Click);
            // 
            // btnAuditPass
            // 
            this.btnAuditPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAuditPass.Location = new System.Drawing.Point(6, 5);
            this.btnAuditPass.Name = "btnAuditPass";
            this.btnAuditPass.Size = new System.Drawing.Size(87, 30);
            this.btnAuditPass.TabIndex = 2;
            this.btnAuditPass.Text = "通过";
            this.btnAuditPass.UseVisualStyleBackColor = true;
            this.btnAuditPass.Click += new System.EventHandler(this.btnAuditPass_Click);
            // 
            // btnDetial
            // 
            this.btnDetial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetial.Location = new System.Drawing.Point(212, 5);
            this.btnDetial.Name = "btnDetial";
            this.btnDetial.Size = new System.Drawing.Size(87, 30);
            this.btnDetial.TabIndex = 3;
            this.btnDetial.Text = "详细信息";
            this.btnDetial.UseVisualStyleBackColor = true;
            this.btnDetial.Click += new System.EventHandler(this.btnDetial_Click);
            // 
            // btnAudioFailed
            // 
            this.btnAudioFailed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAudioFailed.Location = new System.Drawing.Point(109, 5);
            this.btnAudioFailed.Name = "btnAudioFailed";
            this.btnAudioFailed.Size = new System.Drawing.Size(87, 30);
            this.btnAudioFailed.TabIndex = 4;
            this.btnAudioFailed.Text = "驳回";
            this.btnAudioFailed.UseVisualStyleBackColor = true;
            this.btnAudioFailed.Click += new System.EventHandler(this.btnAudioFailed_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefresh.Location = new System.Drawing.Point(318, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(87, 30);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // mol
            // 
            this.mol.Alpha = 125;
            this.mol.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mol.BackColor = System.Drawing.SystemColors.Control;
            this.mol.Location = new System.Drawing.Point(486, 369);
            this.mol.Name = "mol";
            this.mol.Size = new System.Drawing.Size(52, 51);
            this.mol.TabIndex = 7;
            this.mol.Text = "myOpaqueLayer1";
            this.mol.TransparentBG = true;
            this.mol.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.btnDetial);
            this.panel1.Controls.Add(this.btnAuditPass);
            this.panel1.Controls.Add(this.btnAudioFailed);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Location = new System.Drawing.Point(2, 718);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1018, 39);
            this.panel1.TabIndex = 8;
            // 
            // FrmRemoteMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 788);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mol);
            this.Controls.Add(this.dgvData);
            this.Name = "FrmRemoteMain";
            this.Text = "远程审方";
            this.Load += new System.EventHandler(this.FrmRemoteMain_Load);
            this.Controls.SetChildIndex(this.dgvData, 0);
            this.Controls.SetChildIndex(this.mol, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.cmsRightMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.ContextMenuStrip cmsRightMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiAuditPass;
        private System.Windows.Forms.ToolStripMenuItem tsmiDetial;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileUrl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Corp;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AuditResult;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsAudit;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuditTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCodes;
        private System.Windows.Forms.Button btnAuditPass;
        private System.Windows.Forms.Button btnDetial;
        private System.Windows.Forms.Button btnAudioFailed;
        private System.Windows.Forms.Button btnRefresh;
        private Common.UserDataCrl.MyOpaqueLayer mol;
        private System.Windows.Forms.ToolStripMenuItem tmsiAuditFailed;
        private System.Windows.Forms.Panel panel1;
    }
}
