namespace Evsatra.Common.UserDataCrl.MemMonInAndOut
{
    partial class frmMemMonInAndOut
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtMemID = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.cmbTrdType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnExcel = new System.Windows.Forms.Button();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.txtMemName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.dgvMemMonHistory = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelDGV = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnSelectMember = new System.Windows.Forms.Button();
            this.pnlQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemMonHistory)).BeginInit();
            this.panelDGV.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(12, 18);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "会员编号：";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(864, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查  询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtMemID
            // 
            this.txtMemID.Location = new System.Drawing.Point(72, 15);
            this.txtMemID.Name = "txtMemID";
            this.txtMemID.ReadOnly = true;
            this.txtMemID.Size = new System.Drawing.Size(126, 21);
            this.txtMemID.TabIndex = 1;
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.btnSelectMember);
            this.pnlQuery.Controls.Add(this.cmbTrdType);
            this.pnlQuery.Controls.Add(this.btnExcel);
            this.pnlQuery.Controls.Add(this.labelBase7);
            this.pnlQuery.Controls.Add(this.timeSpan1);
            this.pnlQuery.Controls.Add(this.txtMemName);
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Controls.Add(this.txtMemID);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.labelBase1);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(1044, 48);
            this.pnlQuery.TabIndex = 0;
            // 
            // cmbTrdType
            // 
            this.cmbTrdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrdType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbTrdType.FormattingEnabled = true;
            this.cmbTrdType.Location = new System.Drawing.Point(764, 16);
            this.cmbTrdType.Name = "cmbTrdType";
            this.cmbTrdType.SelectedValueEX = null;
            this.cmbTrdType.SelectedValueEX_Int = null;
            this.cmbTrdType.SelectedValueEX_Str = "";
            this.cmbTrdType.Size = new System.Drawing.Size(88, 20);
            this.cmbTrdType.TabIndex = 5;
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(945, 13);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 7;
            this.btnExcel.Text = "导出报表";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(717, 19);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(41, 12);
            this.labelBase7.TabIndex = 36;
            this.labelBase7.Text = "类型：";
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2014, 6, 3, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(439, 13);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 27);
            this.timeSpan1.StartDate = new System.DateTime(2014, 6, 3, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 4;
            // 
            // txtMemName
            // 
            this.txtMemName.Location = new System.Drawing.Point(281, 16);
            this.txtMemName.Name = "txtMemName";
            this.txtMemName.Size = new System.Drawing.Size(148, 21);
            this.txtMemName.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(245, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "姓名：";
            // 
            // dgvMemMonHistory
            // 
            this.dgvMemMonHistory.AllowUserToAddRows = false;
            this.dgvMemMonHistory.AllowUserToDeleteRows = false;
            this.dgvMemMonHistory.AllowUserToOrderColumns = true;
            this.dgvMemMonHistory.AllowUserToResizeRows = false;
            this.dgvMemMonHistory.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMemMonHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMemMonHistory.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemMonHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvMemMonHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMemMonHistory.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvMemMonHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMemMonHistory.EnableHeadersVisualStyles = false;
            this.dgvMemMonHistory.GridColor = System.Drawing.Color.CornflowerBlue;
            this.dgvMemMonHistory.Location = new System.Drawing.Point(0, 0);
            this.dgvMemMonHistory.MultiSelect = false;
            this.dgvMemMonHistory.Name = "dgvMemMonHistory";
            this.dgvMemMonHistory.ReadOnly = true;
            this.dgvMemMonHistory.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemMonHistory.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvMemMonHistory.RowHeadersVisible = false;
            this.dgvMemMonHistory.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMemMonHistory.RowTemplate.Height = 23;
            this.dgvMemMonHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMemMonHistory.Size = new System.Drawing.Size(1044, 515);
            this.dgvMemMonHistory.Sort = new string[] {
        "MemID",
        " "};
            this.dgvMemMonHistory.TabIndex = 0;
            this.dgvMemMonHistory.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvMemMonHistory_BindingDataSourceChanged);
            this.dgvMemMonHistory.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMemMonHistory_CellFormatting);
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.DisplayStyle2;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(596, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 40);
            this.page_list.TabIndex = 0;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageAboveText;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // panelDGV
            // 
            this.panelDGV.Controls.Add(this.dgvMemMonHistory);
            this.panelDGV.Controls.Add(this.panelBottom);
            this.panelDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDGV.Location = new System.Drawing.Point(0, 48);
            this.panelDGV.Name = "panelDGV";
            this.panelDGV.Size = new System.Drawing.Size(1044, 555);
            this.panelDGV.TabIndex = 2;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnBCancel);
            this.panelBottom.Controls.Add(this.btnSetColumn);
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 515);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1044, 40);
            this.panelBottom.TabIndex = 2;
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(89, 9);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 59;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(8, 9);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 58;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnSelectMember
            // 
            this.btnSelectMember.Location = new System.Drawing.Point(204, 13);
            this.btnSelectMember.Name = "btnSelectMember";
            this.btnSelectMember.Size = new System.Drawing.Size(33, 23);
            this.btnSelectMember.TabIndex = 2;
            this.btnSelectMember.Text = "...";
            this.btnSelectMember.UseVisualStyleBackColor = true;
            this.btnSelectMember.Click += new System.EventHandler(this.btnSelectMember_Click);
            // 
            // frmMemMonInAndOut
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(1044, 603);
            this.Controls.Add(this.panelDGV);
            this.Controls.Add(this.pnlQuery);
            this.Name = "frmMemMonInAndOut";
            this.Text = "充值消费记录";
            this.Load += new System.EventHandler(this.frmMemMonInAndOut_Load);
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemMonHistory)).EndInit();
            this.panelDGV.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnQuery;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMemID;
        private System.Windows.Forms.Panel pnlQuery;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMemMonHistory;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.Panel panelDGV;
        private System.Windows.Forms.Panel panelBottom;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMemName;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Button btnExcel;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbTrdType;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnSelectMember;
    }
}
