namespace  Evsatra.Frm.TradeManage.GoodStore
{
    partial class UcGoodStoreList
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelBottom_list = new System.Windows.Forms.Panel();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelTop_list = new System.Windows.Forms.Panel();
            this.tsMakerTime = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.dateTimeEx1 = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dateTimeEx2 = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGStoreCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.btnSelectGoodCode = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSearchEx = new System.Windows.Forms.Button();
            this.btnSearch_list = new System.Windows.Forms.Button();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvGStoreList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelBottom_list.SuspendLayout();
            this.page.SuspendLayout();
            this.panelTop_list.SuspendLayout();
            this.tsMakerTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGStoreList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom_list
            // 
            this.panelBottom_list.Controls.Add(this.page);
            this.panelBottom_list.Controls.Add(this.btnSetColumn);
            this.panelBottom_list.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_list.Location = new System.Drawing.Point(0, 357);
            this.panelBottom_list.Name = "panelBottom_list";
            this.panelBottom_list.Size = new System.Drawing.Size(1027, 32);
            this.panelBottom_list.TabIndex = 4;
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.Controls.Add(this.cbPageSize);
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(604, 0);
            this.page.Margin = new System.Windows.Forms.Padding(4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(423, 31);
            this.page.TabIndex = 53;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(10, 4);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 52;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelTop_list
            // 
            this.panelTop_list.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_list.Controls.Add(this.tsMakerTime);
            this.panelTop_list.Controls.Add(this.txtGStoreCode);
            this.panelTop_list.Controls.Add(this.label5);
            this.panelTop_list.Controls.Add(this.btnSelectGoodCode);
            this.panelTop_list.Controls.Add(this.txtGoodCode);
            this.panelTop_list.Controls.Add(this.label1);
            this.panelTop_list.Controls.Add(this.btnReport);
            this.panelTop_list.Controls.Add(this.btnSearchEx);
            this.panelTop_list.Controls.Add(this.btnSearch_list);
            this.panelTop_list.Controls.Add(this.txtGoodName);
            this.panelTop_list.Controls.Add(this.labelBase1);
            this.panelTop_list.Controls.Add(this.label2);
            this.panelTop_list.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_list.Location = new System.Drawing.Point(0, 0);
            this.panelTop_list.Name = "panelTop_list";
            this.panelTop_list.Size = new System.Drawing.Size(1027, 64);
            this.panelTop_list.TabIndex = 5;
            // 
            // tsMakerTime
            // 
            this.tsMakerTime.BackColor = System.Drawing.Color.Transparent;
            this.tsMakerTime.Controls.Add(this.dateTimeEx1);
            this.tsMakerTime.Controls.Add(this.dateTimeEx2);
            this.tsMakerTime.Controls.Add(this.label3);
            this.tsMakerTime.Controls.Add(this.label4);
            this.tsMakerTime.customFormat = "yyyy-MM-dd";
            this.tsMakerTime.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.tsMakerTime.Location = new System.Drawing.Point(155, 31);
            this.tsMakerTime.Margin = new System.Windows.Forms.Padding(0);
            this.tsMakerTime.Name = "tsMakerTime";
            this.tsMakerTime.Size = new System.Drawing.Size(265, 24);
            this.tsMakerTime.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.tsMakerTime.TabIndex = 87;
            // 
            // dateTimeEx1
            // 
            this.dateTimeEx1.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimeEx1.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateTimeEx1.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateTimeEx1.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeEx1.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateTimeEx1.CustomFormat = "yyyy-MM-dd";
            this.dateTimeEx1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeEx1.Location = new System.Drawing.Point(172, 0);
            this.dateTimeEx1.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateTimeEx1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeEx1.Name = "dateTimeEx1";
            this.dateTimeEx1.Size = new System.Drawing.Size(88, 21);
            this.dateTimeEx1.TabIndex = 1;
            // 
            // dateTimeEx2
            // 
            this.dateTimeEx2.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimeEx2.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateTimeEx2.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateTimeEx2.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeEx2.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateTimeEx2.CustomFormat = "yyyy-MM-dd";
            this.dateTimeEx2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeEx2.Location = new System.Drawing.Point(39, 0);
            this.dateTimeEx2.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateTimeEx2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeEx2.Name = "dateTimeEx2";
            this.dateTimeEx2.Size = new System.Drawing.Size(88, 21);
            this.dateTimeEx2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 39;
            this.label3.Text = "开 始:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(134, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 40;
            this.label4.Text = "结 束:";
            // 
            // txtGStoreCode
            // 
            this.txtGStoreCode.Location = new System.Drawing.Point(155, 4);
            this.txtGStoreCode.Name = "txtGStoreCode";
            this.txtGStoreCode.Size = new System.Drawing.Size(265, 21);
            this.txtGStoreCode.TabIndex = 85;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 12);
            this.label5.TabIndex = 86;
            this.label5.Text = "药单编号/助记码/备注:";
            // 
            // btnSelectGoodCode
            // 
            this.btnSelectGoodCode.Location = new System.Drawing.Point(866, 4);
            this.btnSelectGoodCode.Name = "btnSelectGoodCode";
            this.btnSelectGoodCode.Size = new System.Drawing.Size(27, 23);
            this.btnSelectGoodCode.TabIndex = 84;
            this.btnSelectGoodCode.Text = "...";
            this.btnSelectGoodCode.UseVisualStyleBackColor = true;
            this.btnSelectGoodCode.Click += new System.EventHandler(this.btnSelectGoodCode_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(756, 5);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(110, 21);
            this.txtGoodCode.TabIndex = 83;
            this.txtGoodCode.Leave += new System.EventHandler(this.txtGoodCode_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(637, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 82;
            this.label1.Text = "商品码/条码/助记码:";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(739, 32);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 8;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSearchEx
            // 
            this.btnSearchEx.Location = new System.Drawing.Point(818, 32);
            this.btnSearchEx.Name = "btnSearchEx";
            this.btnSearchEx.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx.TabIndex = 7;
            this.btnSearchEx.Text = "高级查询";
            this.btnSearchEx.UseVisualStyleBackColor = true;
            this.btnSearchEx.Visible = false;
            // 
            // btnSearch_list
            // 
            this.btnSearch_list.Location = new System.Drawing.Point(658, 32);
            this.btnSearch_list.Name = "btnSearch_list";
            this.btnSearch_list.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_list.TabIndex = 4;
            this.btnSearch_list.Text = "查 询";
            this.btnSearch_list.UseVisualStyleBackColor = true;
            this.btnSearch_list.Click += new System.EventHandler(this.btnSearch_list_Click);
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(497, 5);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(127, 21);
            this.txtGoodName.TabIndex = 1;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(438, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 5;
            this.labelBase1.Text = "通用名称:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(94, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 88;
            this.label2.Text = "制单日期:";
            // 
            // dgvGStoreList
            // 
            this.dgvGStoreList.AllowUserToOrderColumns = true;
            this.dgvGStoreList.AllowUserToResizeRows = false;
            this.dgvGStoreList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGStoreList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGStoreList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGStoreList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvGStoreList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGStoreList.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvGStoreList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGStoreList.EnableHeadersVisualStyles = false;
            this.dgvGStoreList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvGStoreList.Location = new System.Drawing.Point(0, 64);
            this.dgvGStoreList.MultiSelect = false;
            this.dgvGStoreList.Name = "dgvGStoreList";
            this.dgvGStoreList.ReadOnly = true;
            this.dgvGStoreList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGStoreList.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvGStoreList.RowHeadersVisible = false;
            this.dgvGStoreList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvGStoreList.RowTemplate.Height = 23;
            this.dgvGStoreList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGStoreList.Size = new System.Drawing.Size(1027, 293);
            this.dgvGStoreList.Sort = new string[] {
        "CreateTime",
        "desc"};
            this.dgvGStoreList.TabIndex = 67;
            this.dgvGStoreList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvGStoreList_BindingDataSourceChanged);
            this.dgvGStoreList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGStoreList_CellFormatting);
            // 
            // UcGoodStoreList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvGStoreList);
            this.Controls.Add(this.panelTop_list);
            this.Controls.Add(this.panelBottom_list);
            this.Name = "UcGoodStoreList";
            this.Size = new System.Drawing.Size(1027, 389);
            this.panelBottom_list.ResumeLayout(false);
            this.page.ResumeLayout(false);
            this.page.PerformLayout();
            this.panelTop_list.ResumeLayout(false);
            this.panelTop_list.PerformLayout();
            this.tsMakerTime.ResumeLayout(false);
            this.tsMakerTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGStoreList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottom_list;
        private Base.UserCrl.BaseCrl.WinFormPager page;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Panel panelTop_list;
        private System.Windows.Forms.Button btnSelectGoodCode;
        private Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSearchEx;
        private System.Windows.Forms.Button btnSearch_list;
        private Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase1;
        private Base.UserCrl.BaseCrl.DataGridViewEx dgvGStoreList;
        private System.Windows.Forms.Label label2;
        private Base.UserCrl.BaseCrl.TimeSpan tsMakerTime;
        private Base.UserCrl.BaseCrl.DateTimeEx dateTimeEx1;
        private Base.UserCrl.BaseCrl.DateTimeEx dateTimeEx2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Base.UserCrl.BaseCrl.TextBoxEx txtGStoreCode;
        private System.Windows.Forms.Label label5;

    }
}
