namespace Evsatra.Frm.TradeManage.Chk
{
    partial class frmChkMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvChkList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtSaleTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.dateChkTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.cbChkType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.cbChkStaff = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase8 = new System.Windows.Forms.Label();
            this.txtChkNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtDiffTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase9 = new System.Windows.Forms.Label();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.lbChkState = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChkList)).BeginInit();
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.lbChkState);
            this.panelData.Controls.Add(this.dgvChkList);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(869, 367);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.txtDiffTotalAmt);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Controls.Add(this.btnDel);
            this.panelBottom_Base.Controls.Add(this.btnAudit);
            this.panelBottom_Base.Controls.Add(this.labelBase9);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 414);
            this.panelBottom_Base.Size = new System.Drawing.Size(870, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.labelBase9, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnAudit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnDel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.txtDiffTotalAmt, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(105, 14);
            this.lbTitle.Text = "盘点单详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(860, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 40);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 40);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(42, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(839, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(870, 47);
            // 
            // dgvChkList
            // 
            this.dgvChkList.AllowUserToOrderColumns = true;
            this.dgvChkList.AllowUserToResizeRows = false;
            this.dgvChkList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvChkList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChkList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChkList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChkList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChkList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChkList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChkList.EnableHeadersVisualStyles = false;
            this.dgvChkList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvChkList.Location = new System.Drawing.Point(0, 74);
            this.dgvChkList.MultiSelect = false;
            this.dgvChkList.Name = "dgvChkList";
            this.dgvChkList.ReadOnly = true;
            this.dgvChkList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChkList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvChkList.RowHeadersVisible = false;
            this.dgvChkList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvChkList.RowTemplate.Height = 23;
            this.dgvChkList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChkList.Size = new System.Drawing.Size(869, 293);
            this.dgvChkList.Sort = new string[] {
        "ChkSqo",
        null};
            this.dgvChkList.TabIndex = 10;
            this.dgvChkList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvChkList_BindingDataSourceChanged);
            this.dgvChkList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvLOList_CellFormatting);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.txtSaleTotalAmt);
            this.gbMain.Controls.Add(this.txtTotalAmt);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase7);
            this.gbMain.Controls.Add(this.dateChkTime);
            this.gbMain.Controls.Add(this.cbChkType);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.cbChkStaff);
            this.gbMain.Controls.Add(this.labelBase8);
            this.gbMain.Controls.Add(this.txtChkNo);
            this.gbMain.Controls.Add(this.labelBase3);
            this.gbMain.Controls.Add(this.labelBase1);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(869, 74);
            this.gbMain.TabIndex = 11;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(504, 42);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(330, 21);
            this.txtRemark.TabIndex = 24;
            // 
            // txtSaleTotalAmt
            // 
            this.txtSaleTotalAmt.Location = new System.Drawing.Point(305, 42);
            this.txtSaleTotalAmt.Name = "txtSaleTotalAmt";
            this.txtSaleTotalAmt.ReadOnly = true;
            this.txtSaleTotalAmt.Size = new System.Drawing.Size(116, 21);
            this.txtSaleTotalAmt.TabIndex = 25;
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Location = new System.Drawing.Point(98, 42);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(116, 21);
            this.txtTotalAmt.TabIndex = 25;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(14, 45);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(83, 12);
            this.labelBase4.TabIndex = 20;
            this.labelBase4.Text = "批次进价总额:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(245, 45);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 20;
            this.labelBase6.Text = "售价总额:";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(468, 45);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(35, 12);
            this.labelBase7.TabIndex = 22;
            this.labelBase7.Text = "备注:";
            // 
            // dateChkTime
            // 
            this.dateChkTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateChkTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateChkTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateChkTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateChkTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateChkTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateChkTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateChkTime.Location = new System.Drawing.Point(504, 14);
            this.dateChkTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateChkTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateChkTime.Name = "dateChkTime";
            this.dateChkTime.Size = new System.Drawing.Size(146, 21);
            this.dateChkTime.TabIndex = 19;
            // 
            // cbChkType
            // 
            this.cbChkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChkType.FormattingEnabled = true;
            this.cbChkType.Location = new System.Drawing.Point(305, 15);
            this.cbChkType.Name = "cbChkType";
            this.cbChkType.SelectedValueEX = null;
            this.cbChkType.SelectedValueEX_Int = null;
            this.cbChkType.SelectedValueEX_Str = "";
            this.cbChkType.Size = new System.Drawing.Size(100, 20);
            this.cbChkType.TabIndex = 18;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(245, 18);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 6;
            this.labelBase2.Text = "盘点方式:";
            // 
            // cbChkStaff
            // 
            this.cbChkStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChkStaff.FormattingEnabled = true;
            this.cbChkStaff.Location = new System.Drawing.Point(735, 15);
            this.cbChkStaff.Name = "cbChkStaff";
            this.cbChkStaff.SelectedValueEX = null;
            this.cbChkStaff.SelectedValueEX_Int = null;
            this.cbChkStaff.SelectedValueEX_Str = "";
            this.cbChkStaff.Size = new System.Drawing.Size(100, 20);
            this.cbChkStaff.TabIndex = 17;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(687, 19);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(47, 12);
            this.labelBase8.TabIndex = 5;
            this.labelBase8.Text = "盘点人:";
            // 
            // txtChkNo
            // 
            this.txtChkNo.Location = new System.Drawing.Point(98, 15);
            this.txtChkNo.Name = "txtChkNo";
            this.txtChkNo.ReadOnly = true;
            this.txtChkNo.Size = new System.Drawing.Size(116, 21);
            this.txtChkNo.TabIndex = 14;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(444, 18);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 4;
            this.labelBase3.Text = "盘点时间:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(38, 18);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 7;
            this.labelBase1.Text = "盘点单号:";
            // 
            // txtDiffTotalAmt
            // 
            this.txtDiffTotalAmt.Location = new System.Drawing.Point(191, 10);
            this.txtDiffTotalAmt.Name = "txtDiffTotalAmt";
            this.txtDiffTotalAmt.ReadOnly = true;
            this.txtDiffTotalAmt.Size = new System.Drawing.Size(116, 21);
            this.txtDiffTotalAmt.TabIndex = 23;
            this.txtDiffTotalAmt.Visible = false;
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(119, 14);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(71, 12);
            this.labelBase9.TabIndex = 21;
            this.labelBase9.Text = "差异总金额:";
            this.labelBase9.Visible = false;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetColumn.Location = new System.Drawing.Point(14, 8);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 164;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(695, 8);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 163;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(695, 8);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 162;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.BackColor = System.Drawing.Color.Transparent;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(755, 310);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 31;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未生效";
            this.lbChkState.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(777, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 164;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmChkMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(870, 454);
            this.Name = "frmChkMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点明细";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmChkMain_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChkList)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvChkList;
        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateChkTime;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbChkType;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbChkStaff;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtChkNo;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDiffTotalAmt;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTotalAmt;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.Button btnClose;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSaleTotalAmt;
        private System.Windows.Forms.Label labelBase4;
    }
}
