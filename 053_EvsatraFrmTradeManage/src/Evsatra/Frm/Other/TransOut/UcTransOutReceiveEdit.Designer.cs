namespace Evsatra.Frm.Other.TransOut
{
    partial class UcTransOutReceiveEdit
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtContactsTel = new System.Windows.Forms.TextBox();
            this.lblContactsTel = new System.Windows.Forms.Label();
            this.txtContacts = new System.Windows.Forms.TextBox();
            this.lblContacts = new System.Windows.Forms.Label();
            this.cmbAudit = new System.Windows.Forms.ComboBox();
            this.lblAudit = new System.Windows.Forms.Label();
            this.txtTransNo = new System.Windows.Forms.TextBox();
            this.lblTrans = new System.Windows.Forms.Label();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.chkIsBuyIn = new System.Windows.Forms.CheckBox();
            this.pnlData = new System.Windows.Forms.Panel();
            this.dgvData = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRemark.Location = new System.Drawing.Point(539, 49);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(436, 25);
            this.txtRemark.TabIndex = 24;
            // 
            // lblRemark
            // 
            this.lblRemark.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(475, 54);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(52, 15);
            this.lblRemark.TabIndex = 23;
            this.lblRemark.Text = "备注：";
            // 
            // txtContactsTel
            // 
            this.txtContactsTel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtContactsTel.Location = new System.Drawing.Point(105, 49);
            this.txtContactsTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtContactsTel.Name = "txtContactsTel";
            this.txtContactsTel.Size = new System.Drawing.Size(343, 25);
            this.txtContactsTel.TabIndex = 22;
            // 
            // lblContactsTel
            // 
            this.lblContactsTel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblContactsTel.AutoSize = true;
            this.lblContactsTel.Location = new System.Drawing.Point(11, 54);
            this.lblContactsTel.Name = "lblContactsTel";
            this.lblContactsTel.Size = new System.Drawing.Size(97, 15);
            this.lblContactsTel.TabIndex = 21;
            this.lblContactsTel.Text = "联系人电话：";
            // 
            // txtContacts
            // 
            this.txtContacts.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtContacts.Location = new System.Drawing.Point(812, 15);
            this.txtContacts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtContacts.Name = "txtContacts";
            this.txtContacts.Size = new System.Drawing.Size(163, 25);
            this.txtContacts.TabIndex = 20;
            // 
            // lblContacts
            // 
            this.lblContacts.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblContacts.AutoSize = true;
            this.lblContacts.Location = new System.Drawing.Point(741, 20);
            this.lblContacts.Name = "lblContacts";
            this.lblContacts.Size = new System.Drawing.Size(67, 15);
            this.lblContacts.TabIndex = 19;
            this.lblContacts.Text = "联系人：";
            // 
            // cmbAudit
            // 
            this.cmbAudit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudit.FormattingEnabled = true;
            this.cmbAudit.Location = new System.Drawing.Point(539, 16);
            this.cmbAudit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(163, 23);
            this.cmbAudit.TabIndex = 18;
            // 
            // lblAudit
            // 
            this.lblAudit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAudit.AutoSize = true;
            this.lblAudit.Location = new System.Drawing.Point(475, 20);
            this.lblAudit.Name = "lblAudit";
            this.lblAudit.Size = new System.Drawing.Size(67, 15);
            this.lblAudit.TabIndex = 17;
            this.lblAudit.Text = "审核人：";
            // 
            // txtTransNo
            // 
            this.txtTransNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTransNo.Location = new System.Drawing.Point(105, 15);
            this.txtTransNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTransNo.Name = "txtTransNo";
            this.txtTransNo.ReadOnly = true;
            this.txtTransNo.Size = new System.Drawing.Size(263, 25);
            this.txtTransNo.TabIndex = 14;
            // 
            // lblTrans
            // 
            this.lblTrans.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTrans.AutoSize = true;
            this.lblTrans.Location = new System.Drawing.Point(11, 20);
            this.lblTrans.Name = "lblTrans";
            this.lblTrans.Size = new System.Drawing.Size(52, 15);
            this.lblTrans.TabIndex = 13;
            this.lblTrans.Text = "单号：";
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSetColumn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetColumn.Location = new System.Drawing.Point(1205, 9);
            this.btnSetColumn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(105, 32);
            this.btnSetColumn.TabIndex = 67;
            this.btnSetColumn.Text = "设置列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudit.Location = new System.Drawing.Point(1039, 9);
            this.btnAudit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(105, 32);
            this.btnAudit.TabIndex = 66;
            this.btnAudit.Text = "审核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.Location = new System.Drawing.Point(377, 15);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(73, 28);
            this.btnSelect.TabIndex = 70;
            this.btnSelect.Text = "查询";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnPrint);
            this.pnlTop.Controls.Add(this.chkIsBuyIn);
            this.pnlTop.Controls.Add(this.btnSetColumn);
            this.pnlTop.Controls.Add(this.btnSelect);
            this.pnlTop.Controls.Add(this.lblTrans);
            this.pnlTop.Controls.Add(this.txtTransNo);
            this.pnlTop.Controls.Add(this.cmbAudit);
            this.pnlTop.Controls.Add(this.btnAudit);
            this.pnlTop.Controls.Add(this.lblContacts);
            this.pnlTop.Controls.Add(this.txtRemark);
            this.pnlTop.Controls.Add(this.txtContacts);
            this.pnlTop.Controls.Add(this.lblRemark);
            this.pnlTop.Controls.Add(this.txtContactsTel);
            this.pnlTop.Controls.Add(this.lblContactsTel);
            this.pnlTop.Controls.Add(this.lblAudit);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1336, 85);
            this.pnlTop.TabIndex = 71;
            // 
            // chkIsBuyIn
            // 
            this.chkIsBuyIn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkIsBuyIn.AutoSize = true;
            this.chkIsBuyIn.Checked = true;
            this.chkIsBuyIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsBuyIn.Location = new System.Drawing.Point(1027, 54);
            this.chkIsBuyIn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkIsBuyIn.Name = "chkIsBuyIn";
            this.chkIsBuyIn.Size = new System.Drawing.Size(119, 19);
            this.chkIsBuyIn.TabIndex = 71;
            this.chkIsBuyIn.Text = "是否直接入库";
            this.chkIsBuyIn.UseVisualStyleBackColor = true;
            this.chkIsBuyIn.Visible = false;
            // 
            // pnlData
            // 
            this.pnlData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlData.Controls.Add(this.dgvData);
            this.pnlData.Location = new System.Drawing.Point(0, 86);
            this.pnlData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(1336, 365);
            this.pnlData.TabIndex = 72;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowHeadersWidth = 51;
            this.dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(1336, 365);
            this.dgvData.Sort = new string[] {
        "CreateTime",
        "desc"};
            this.dgvData.TabIndex = 62;
            this.dgvData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvData_CellFormatting);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1205, 42);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(105, 35);
            this.btnPrint.TabIndex = 72;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // UcTransOutReceiveEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.pnlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UcTransOutReceiveEdit";
            this.Size = new System.Drawing.Size(1336, 454);
            this.Load += new System.EventHandler(this.UcTransOutReceiveEdit_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtContactsTel;
        private System.Windows.Forms.Label lblContactsTel;
        private System.Windows.Forms.TextBox txtContacts;
        private System.Windows.Forms.Label lblContacts;
        private System.Windows.Forms.ComboBox cmbAudit;
        private System.Windows.Forms.Label lblAudit;
        private System.Windows.Forms.TextBox txtTransNo;
        private System.Windows.Forms.Label lblTrans;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlData;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvData;
        private System.Windows.Forms.CheckBox chkIsBuyIn;
        private System.Windows.Forms.Button btnPrint;
    }
}
