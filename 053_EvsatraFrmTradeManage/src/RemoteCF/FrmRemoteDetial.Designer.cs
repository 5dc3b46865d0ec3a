namespace Evsatra.Frm.TradeManage.RemoteCF
{
    partial class FrmRemoteDetial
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpbGoodsinfo = new System.Windows.Forms.GroupBox();
            this.dgvGoodsInfo = new System.Windows.Forms.DataGridView();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrugType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAudioFailed = new System.Windows.Forms.Button();
            this.btnAuditPass = new System.Windows.Forms.Button();
            this.grpbStatic = new System.Windows.Forms.GroupBox();
            this.lblChkState = new System.Windows.Forms.Label();
            this.mol = new Evsatra.Common.UserDataCrl.MyOpaqueLayer();
            this.picStatic = new CCWin.SkinControl.SkinPictureBox();
            this.splLayout = new System.Windows.Forms.SplitContainer();
            this.grpbGoodsinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsInfo)).BeginInit();
            this.grpbStatic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splLayout)).BeginInit();
            this.splLayout.Panel1.SuspendLayout();
            this.splLayout.Panel2.SuspendLayout();
            this.splLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbGoodsinfo
            // 
            this.grpbGoodsinfo.AutoSize = true;
            this.grpbGoodsinfo.Controls.Add(this.dgvGoodsInfo);
            this.grpbGoodsinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbGoodsinfo.Location = new System.Drawing.Point(0, 0);
            this.grpbGoodsinfo.Margin = new System.Windows.Forms.Padding(4);
            this.grpbGoodsinfo.Name = "grpbGoodsinfo";
            this.grpbGoodsinfo.Padding = new System.Windows.Forms.Padding(4);
            this.grpbGoodsinfo.Size = new System.Drawing.Size(888, 116);
            this.grpbGoodsinfo.TabIndex = 9;
            this.grpbGoodsinfo.TabStop = false;
            this.grpbGoodsinfo.Text = "药品信息";
            // 
            // dgvGoodsInfo
            // 
            this.dgvGoodsInfo.AllowUserToAddRows = false;
            this.dgvGoodsInfo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvGoodsInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGoodsInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGoodsInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.GoodName,
            this.DrugType,
            this.DoesType,
            this.Style,
            this.UseMonth,
            this.Factory,
            this.FactoryAddr});
            this.dgvGoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodsInfo.Location = new System.Drawing.Point(4, 22);
            this.dgvGoodsInfo.Margin = new System.Windows.Forms.Padding(4);
            this.dgvGoodsInfo.MultiSelect = false;
            this.dgvGoodsInfo.Name = "dgvGoodsInfo";
            this.dgvGoodsInfo.ReadOnly = true;
            this.dgvGoodsInfo.RowHeadersVisible = false;
            this.dgvGoodsInfo.RowTemplate.Height = 23;
            this.dgvGoodsInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoodsInfo.Size = new System.Drawing.Size(880, 90);
            this.dgvGoodsInfo.TabIndex = 0;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "药品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "药品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // DrugType
            // 
            this.DrugType.DataPropertyName = "DrugType";
            this.DrugType.HeaderText = "药品分类";
            this.DrugType.Name = "DrugType";
            this.DrugType.ReadOnly = true;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // UseMonth
            // 
            this.UseMonth.DataPropertyName = "UseMonth";
            this.UseMonth.HeaderText = "有效期月份";
            this.UseMonth.Name = "UseMonth";
            this.UseMonth.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "生产地址";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            // 
            // btnAudioFailed
            // 
            this.btnAudioFailed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAudioFailed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudioFailed.Location = new System.Drawing.Point(131, 691);
            this.btnAudioFailed.Margin = new System.Windows.Forms.Padding(4);
            this.btnAudioFailed.Name = "btnAudioFailed";
            this.btnAudioFailed.Size = new System.Drawing.Size(80, 29);
            this.btnAudioFailed.TabIndex = 8;
            this.btnAudioFailed.Text = "驳回";
            this.btnAudioFailed.UseVisualStyleBackColor = true;
            this.btnAudioFailed.Click += new System.EventHandler(this.btnFaild_Click);
            // 
            // btnAuditPass
            // 
            this.btnAuditPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAuditPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAuditPass.Location = new System.Drawing.Point(16, 691);
            this.btnAuditPass.Margin = new System.Windows.Forms.Padding(4);
            this.btnAuditPass.Name = "btnAuditPass";
            this.btnAuditPass.Size = new System.Drawing.Size(80, 29);
            this.btnAuditPass.TabIndex = 7;
            this.btnAuditPass.Text = "通过";
            this.btnAuditPass.UseVisualStyleBackColor = true;
            this.btnAuditPass.Click += new System.EventHandler(this.btnSuccess_Click);
            // 
            // grpbStatic
            // 
            this.grpbStatic.AutoSize = true;
            this.grpbStatic.Controls.Add(this.mol);
            this.grpbStatic.Controls.Add(this.lblChkState);
            this.grpbStatic.Controls.Add(this.picStatic);
            this.grpbStatic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbStatic.Location = new System.Drawing.Point(0, 0);
            this.grpbStatic.Margin = new System.Windows.Forms.Padding(4);
            this.grpbStatic.Name = "grpbStatic";
            this.grpbStatic.Padding = new System.Windows.Forms.Padding(4);
            this.grpbStatic.Size = new System.Drawing.Size(888, 563);
            this.grpbStatic.TabIndex = 10;
            this.grpbStatic.TabStop = false;
            this.grpbStatic.Text = "处方信息";
            // 
            // lblChkState
            // 
            this.lblChkState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblChkState.AutoSize = true;
            this.lblChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lblChkState.ForeColor = System.Drawing.Color.Red;
            this.lblChkState.Location = new System.Drawing.Point(394, 270);
            this.lblChkState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblChkState.Name = "lblChkState";
            this.lblChkState.Size = new System.Drawing.Size(96, 27);
            this.lblChkState.TabIndex = 65;
            this.lblChkState.Tag = "0";
            this.lblChkState.Text = "未审核";
            this.lblChkState.Visible = false;
            // 
            // mol
            // 
            this.mol.Alpha = 125;
            this.mol.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mol.BackColor = System.Drawing.SystemColors.Control;
            this.mol.Location = new System.Drawing.Point(418, 256);
            this.mol.Name = "mol";
            this.mol.Size = new System.Drawing.Size(53, 51);
            this.mol.TabIndex = 8;
            this.mol.Text = "myOpaqueLayer1";
            this.mol.TransparentBG = true;
            this.mol.Visible = false;
            // 
            // picStatic
            // 
            this.picStatic.BackColor = System.Drawing.Color.Transparent;
            this.picStatic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picStatic.Location = new System.Drawing.Point(4, 22);
            this.picStatic.Name = "picStatic";
            this.picStatic.Size = new System.Drawing.Size(880, 537);
            this.picStatic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStatic.TabIndex = 9;
            this.picStatic.TabStop = false;
            // 
            // splLayout
            // 
            this.splLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splLayout.Location = new System.Drawing.Point(4, 1);
            this.splLayout.Name = "splLayout";
            this.splLayout.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splLayout.Panel1
            // 
            this.splLayout.Panel1.Controls.Add(this.grpbStatic);
            // 
            // splLayout.Panel2
            // 
            this.splLayout.Panel2.Controls.Add(this.grpbGoodsinfo);
            this.splLayout.Size = new System.Drawing.Size(888, 683);
            this.splLayout.SplitterDistance = 563;
            this.splLayout.TabIndex = 11;
            // 
            // FrmRemoteDetial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 726);
            this.Controls.Add(this.splLayout);
            this.Controls.Add(this.btnAudioFailed);
            this.Controls.Add(this.btnAuditPass);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmRemoteDetial";
            this.Text = "处方详细信息";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRemoteDetial_FormClosed);
            this.Load += new System.EventHandler(this.FrmGoodStatic_Load);
            this.grpbGoodsinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsInfo)).EndInit();
            this.grpbStatic.ResumeLayout(false);
            this.grpbStatic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatic)).EndInit();
            this.splLayout.Panel1.ResumeLayout(false);
            this.splLayout.Panel1.PerformLayout();
            this.splLayout.Panel2.ResumeLayout(false);
            this.splLayout.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splLayout)).EndInit();
            this.splLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpbGoodsinfo;
        private System.Windows.Forms.DataGridView dgvGoodsInfo;
        private System.Windows.Forms.Button btnAudioFailed;
        private System.Windows.Forms.Button btnAuditPass;
        private System.Windows.Forms.GroupBox grpbStatic;
        private Evsatra.Common.UserDataCrl.MyOpaqueLayer mol;
        private System.Windows.Forms.SplitContainer splLayout;
        private CCWin.SkinControl.SkinPictureBox picStatic;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrugType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.Label lblChkState;
    }
}
