namespace Evsatra.Frm.TradeManage.GoodStore
{
    partial class FrmGoodStoreMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDoCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dateAdjSubmitTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dateFirstChkTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.txtGStoreName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbMark = new System.Windows.Forms.Label();
            this.txtGStoreCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.lbChkState = new System.Windows.Forms.Label();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.dgvGStoreList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnAudit = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGStoreList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.lbChkState);
            this.panelData.Controls.Add(this.dgvGStoreList);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(795, 389);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnDel);
            this.panelBottom_Base.Controls.Add(this.btnAudit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 436);
            this.panelBottom_Base.Size = new System.Drawing.Size(796, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnAudit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnDel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(786, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(765, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(796, 47);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.label4);
            this.gbMain.Controls.Add(this.txtDoCode);
            this.gbMain.Controls.Add(this.dateAdjSubmitTime);
            this.gbMain.Controls.Add(this.dateFirstChkTime);
            this.gbMain.Controls.Add(this.label1);
            this.gbMain.Controls.Add(this.labelBase11);
            this.gbMain.Controls.Add(this.txtGStoreName);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.txtGStoreCode);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.label3);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(795, 88);
            this.gbMain.TabIndex = 4;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(463, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 50;
            this.label4.Text = "*";
            // 
            // txtDoCode
            // 
            this.txtDoCode.Location = new System.Drawing.Point(558, 25);
            this.txtDoCode.MaxLength = 1000;
            this.txtDoCode.Name = "txtDoCode";
            this.txtDoCode.ReadOnly = true;
            this.txtDoCode.Size = new System.Drawing.Size(131, 21);
            this.txtDoCode.TabIndex = 49;
            // 
            // dateAdjSubmitTime
            // 
            this.dateAdjSubmitTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateAdjSubmitTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateAdjSubmitTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateAdjSubmitTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateAdjSubmitTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateAdjSubmitTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateAdjSubmitTime.Enabled = false;
            this.dateAdjSubmitTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateAdjSubmitTime.Location = new System.Drawing.Point(333, 53);
            this.dateAdjSubmitTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateAdjSubmitTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateAdjSubmitTime.Name = "dateAdjSubmitTime";
            this.dateAdjSubmitTime.Size = new System.Drawing.Size(129, 21);
            this.dateAdjSubmitTime.TabIndex = 44;
            // 
            // dateFirstChkTime
            // 
            this.dateFirstChkTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateFirstChkTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateFirstChkTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateFirstChkTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateFirstChkTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateFirstChkTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateFirstChkTime.Enabled = false;
            this.dateFirstChkTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFirstChkTime.Location = new System.Drawing.Point(90, 53);
            this.dateFirstChkTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateFirstChkTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateFirstChkTime.Name = "dateFirstChkTime";
            this.dateFirstChkTime.Size = new System.Drawing.Size(129, 21);
            this.dateFirstChkTime.TabIndex = 43;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "调整审核时间:";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(6, 57);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(83, 12);
            this.labelBase11.TabIndex = 45;
            this.labelBase11.Text = "首次审核时间:";
            // 
            // txtGStoreName
            // 
            this.txtGStoreName.Location = new System.Drawing.Point(302, 24);
            this.txtGStoreName.MaxLength = 1000;
            this.txtGStoreName.Name = "txtGStoreName";
            this.txtGStoreName.ReadOnly = true;
            this.txtGStoreName.Size = new System.Drawing.Size(158, 21);
            this.txtGStoreName.TabIndex = 42;
            // 
            // txtRemark
            // 
            this.txtRemark.HideSelection = false;
            this.txtRemark.Location = new System.Drawing.Point(558, 53);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(160, 21);
            this.txtRemark.TabIndex = 39;
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(224, 28);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 18;
            this.lbMark.Text = "*";
            // 
            // txtGStoreCode
            // 
            this.txtGStoreCode.Location = new System.Drawing.Point(90, 24);
            this.txtGStoreCode.Name = "txtGStoreCode";
            this.txtGStoreCode.ReadOnly = true;
            this.txtGStoreCode.Size = new System.Drawing.Size(129, 21);
            this.txtGStoreCode.TabIndex = 17;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(30, 28);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 15;
            this.labelBase6.Text = "药单编号:";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(244, 28);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 38;
            this.labelBase4.Text = "药单名称:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(512, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 48;
            this.label3.Text = "助记码:";
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(518, 57);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 40;
            this.labelBase19.Text = "备 注:";
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(651, 332);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 47;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(25, 8);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 166;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(697, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 168;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(615, 8);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 167;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // dgvGStoreList
            // 
            this.dgvGStoreList.AllowUserToOrderColumns = true;
            this.dgvGStoreList.AllowUserToResizeRows = false;
            this.dgvGStoreList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGStoreList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGStoreList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGStoreList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGStoreList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGStoreList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGStoreList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGStoreList.EnableHeadersVisualStyles = false;
            this.dgvGStoreList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvGStoreList.Location = new System.Drawing.Point(0, 88);
            this.dgvGStoreList.MultiSelect = false;
            this.dgvGStoreList.Name = "dgvGStoreList";
            this.dgvGStoreList.ReadOnly = true;
            this.dgvGStoreList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGStoreList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGStoreList.RowHeadersVisible = false;
            this.dgvGStoreList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvGStoreList.RowTemplate.Height = 23;
            this.dgvGStoreList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGStoreList.Size = new System.Drawing.Size(795, 301);
            this.dgvGStoreList.Sort = new string[] {
        "CreateTime",
        ""};
            this.dgvGStoreList.TabIndex = 66;
            this.dgvGStoreList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGStoreList_CellFormatting);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(615, 8);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 171;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // FrmGoodStoreMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 474);
            this.Name = "FrmGoodStoreMain";
            this.Text = "常用药单明细";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmGoodStoreMain_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGStoreList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoCode;
        private System.Windows.Forms.Label lbChkState;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateAdjSubmitTime;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateFirstChkTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelBase11;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGStoreName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label lbMark;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGStoreCode;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelBase19;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDel;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvGStoreList;
        private System.Windows.Forms.Button btnAudit;
    }
}
