namespace Evsatra.Frm.GSPManage.BuyInHistory
{
    partial class frmBuyInHistory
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnSelectGoodCode = new System.Windows.Forms.Button();
            this.btnBase1 = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cbBRxType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.cbBResult = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbBCondition = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbResult = new System.Windows.Forms.CheckBox();
            this.cbCondition = new System.Windows.Forms.CheckBox();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.dgvBuyInHistoryList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyInHistoryList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.cmbType);
            this.panelTop.Controls.Add(this.btnSelectGoodCode);
            this.panelTop.Controls.Add(this.btnBase1);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.cbBRxType);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.cbBResult);
            this.panelTop.Controls.Add(this.cbBCondition);
            this.panelTop.Controls.Add(this.cbResult);
            this.panelTop.Controls.Add(this.cbCondition);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1062, 94);
            this.panelTop.TabIndex = 0;
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(12, 53);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 25);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 86;
            this.label3.Text = "台账类型：";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(83, 17);
            this.cmbType.Name = "cmbType";
            this.cmbType.SelectedValueEX = null;
            this.cmbType.SelectedValueEX_Int = null;
            this.cmbType.SelectedValueEX_Str = "";
            this.cmbType.Size = new System.Drawing.Size(163, 20);
            this.cmbType.TabIndex = 0;
            // 
            // btnSelectGoodCode
            // 
            this.btnSelectGoodCode.Location = new System.Drawing.Point(699, 14);
            this.btnSelectGoodCode.Name = "btnSelectGoodCode";
            this.btnSelectGoodCode.Size = new System.Drawing.Size(27, 23);
            this.btnSelectGoodCode.TabIndex = 11;
            this.btnSelectGoodCode.Text = "...";
            this.btnSelectGoodCode.UseVisualStyleBackColor = true;
            this.btnSelectGoodCode.Click += new System.EventHandler(this.btnSelectGoodCode_Click);
            // 
            // btnBase1
            // 
            this.btnBase1.Location = new System.Drawing.Point(861, 56);
            this.btnBase1.Name = "btnBase1";
            this.btnBase1.Size = new System.Drawing.Size(75, 23);
            this.btnBase1.TabIndex = 10;
            this.btnBase1.Text = "打  印";
            this.btnBase1.UseVisualStyleBackColor = true;
            this.btnBase1.Click += new System.EventHandler(this.btnBase1_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(591, 16);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(103, 21);
            this.txtGoodCode.TabIndex = 2;
            this.txtGoodCode.Leave += new System.EventHandler(this.txtGoodCode_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(472, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 82;
            this.label1.Text = "商品码/条码/助记码:";
            // 
            // cbBRxType
            // 
            this.cbBRxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBRxType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBRxType.FormattingEnabled = true;
            this.cbBRxType.Location = new System.Drawing.Point(852, 14);
            this.cbBRxType.Name = "cbBRxType";
            this.cbBRxType.SelectedValueEX = null;
            this.cbBRxType.SelectedValueEX_Int = null;
            this.cbBRxType.SelectedValueEX_Str = "";
            this.cbBRxType.Size = new System.Drawing.Size(149, 20);
            this.cbBRxType.TabIndex = 3;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(733, 19);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(113, 12);
            this.labelBase1.TabIndex = 81;
            this.labelBase1.Text = "货品经营范围分类：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(327, 16);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(130, 21);
            this.txtGoodName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 81;
            this.label2.Text = "商品名称:";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(942, 56);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 11;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // cbBResult
            // 
            this.cbBResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBResult.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBResult.FormattingEnabled = true;
            this.cbBResult.Location = new System.Drawing.Point(661, 57);
            this.cbBResult.Name = "cbBResult";
            this.cbBResult.SelectedValueEX = null;
            this.cbBResult.SelectedValueEX_Int = null;
            this.cbBResult.SelectedValueEX_Str = "";
            this.cbBResult.Size = new System.Drawing.Size(107, 20);
            this.cbBResult.TabIndex = 8;
            // 
            // cbBCondition
            // 
            this.cbBCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBCondition.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBCondition.FormattingEnabled = true;
            this.cbBCondition.Location = new System.Drawing.Point(409, 55);
            this.cbBCondition.Name = "cbBCondition";
            this.cbBCondition.SelectedValueEX = null;
            this.cbBCondition.SelectedValueEX_Int = null;
            this.cbBCondition.SelectedValueEX_Str = "";
            this.cbBCondition.Size = new System.Drawing.Size(107, 20);
            this.cbBCondition.TabIndex = 6;
            // 
            // cbResult
            // 
            this.cbResult.AutoSize = true;
            this.cbResult.Location = new System.Drawing.Point(536, 59);
            this.cbResult.Name = "cbResult";
            this.cbResult.Size = new System.Drawing.Size(132, 16);
            this.cbResult.TabIndex = 7;
            this.cbResult.Text = "自动填写验收结论：";
            this.cbResult.UseVisualStyleBackColor = true;
            // 
            // cbCondition
            // 
            this.cbCondition.AutoSize = true;
            this.cbCondition.Location = new System.Drawing.Point(284, 59);
            this.cbCondition.Name = "cbCondition";
            this.cbCondition.Size = new System.Drawing.Size(132, 16);
            this.cbCondition.TabIndex = 5;
            this.cbCondition.Text = "自动填写验收情况：";
            this.cbCondition.UseVisualStyleBackColor = true;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(512, 17);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(0, 12);
            this.labelBase4.TabIndex = 76;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(780, 56);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(12, 6);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 55;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Controls.Add(this.btnSetColumn);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 420);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1062, 34);
            this.panelBottom.TabIndex = 15;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(614, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 34);
            this.page_list.TabIndex = 0;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.dgvBuyInHistoryList);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 94);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1062, 326);
            this.panelCenter.TabIndex = 16;
            // 
            // dgvBuyInHistoryList
            // 
            this.dgvBuyInHistoryList.AllowDrop = true;
            this.dgvBuyInHistoryList.AllowUserToAddRows = false;
            this.dgvBuyInHistoryList.AllowUserToDeleteRows = false;
            this.dgvBuyInHistoryList.AllowUserToOrderColumns = true;
            this.dgvBuyInHistoryList.AllowUserToResizeRows = false;
            this.dgvBuyInHistoryList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBuyInHistoryList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBuyInHistoryList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyInHistoryList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBuyInHistoryList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuyInHistoryList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBuyInHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBuyInHistoryList.EnableHeadersVisualStyles = false;
            this.dgvBuyInHistoryList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvBuyInHistoryList.Location = new System.Drawing.Point(0, 0);
            this.dgvBuyInHistoryList.MultiSelect = false;
            this.dgvBuyInHistoryList.Name = "dgvBuyInHistoryList";
            this.dgvBuyInHistoryList.ReadOnly = true;
            this.dgvBuyInHistoryList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyInHistoryList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBuyInHistoryList.RowHeadersVisible = false;
            this.dgvBuyInHistoryList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvBuyInHistoryList.RowTemplate.Height = 23;
            this.dgvBuyInHistoryList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuyInHistoryList.Size = new System.Drawing.Size(1062, 326);
            this.dgvBuyInHistoryList.Sort = new string[] { "", "" };
            this.dgvBuyInHistoryList.TabIndex = 0;
            this.dgvBuyInHistoryList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvBuyInHistoryList_BindingDataSourceChanged);
            this.dgvBuyInHistoryList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBuyInHistoryList_CellFormatting);
            // 
            // frmBuyInHistory
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 454);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmBuyInHistory";
            this.Text = "收货及验收记录";
            this.Load += new System.EventHandler(this.frmBuyInHistory_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyInHistoryList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelCenter;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvBuyInHistoryList;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.CheckBox cbCondition;
        private System.Windows.Forms.CheckBox cbResult;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbBCondition;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbBResult;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbBRxType;
        private System.Windows.Forms.Button btnBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSelectGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbType;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
    }
}
