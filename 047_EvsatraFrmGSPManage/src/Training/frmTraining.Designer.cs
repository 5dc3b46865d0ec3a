namespace Evsatra.Frm.GSPManage.Training
{
    partial class frmTraining
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnBase12 = new System.Windows.Forms.Button();
            this.btnBase11 = new System.Windows.Forms.Button();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.tableLayoutPanelBase1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBase2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBase3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnToPageIndex = new System.Windows.Forms.Button();
            this.lbEnd = new System.Windows.Forms.Label();
            this.txtToPageIndex = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.lbPre = new System.Windows.Forms.Label();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.lblPager = new System.Windows.Forms.Label();
            this.comboBoxBase1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnBase1 = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.numTextBox1 = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnBase2 = new System.Windows.Forms.Button();
            this.btnBase3 = new System.Windows.Forms.Button();
            this.btnBase4 = new System.Windows.Forms.Button();
            this.btnBase5 = new System.Windows.Forms.Button();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.comboBoxBase2 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnBase6 = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.numTextBox2 = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.btnBase7 = new System.Windows.Forms.Button();
            this.btnBase8 = new System.Windows.Forms.Button();
            this.btnBase9 = new System.Windows.Forms.Button();
            this.btnBase10 = new System.Windows.Forms.Button();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.dgvTrainingList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelTop.SuspendLayout();
            this.timeSpan1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.page_list.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrainingList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnBase12);
            this.panelTop.Controls.Add(this.btnBase11);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(991, 55);
            this.panelTop.TabIndex = 6;
            // 
            // btnBase12
            // 
            this.btnBase12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnBase12.Location = new System.Drawing.Point(591, 15);
            this.btnBase12.Name = "btnBase12";
            this.btnBase12.Size = new System.Drawing.Size(112, 23);
            this.btnBase12.TabIndex = 5;
            this.btnBase12.Text = "员工培训台账";
            this.btnBase12.UseVisualStyleBackColor = false;
            this.btnBase12.Click += new System.EventHandler(this.btnFastReport_Click);
            // 
            // btnBase11
            // 
            this.btnBase11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnBase11.Location = new System.Drawing.Point(473, 15);
            this.btnBase11.Name = "btnBase11";
            this.btnBase11.Size = new System.Drawing.Size(112, 23);
            this.btnBase11.TabIndex = 4;
            this.btnBase11.Text = "员工培训记录表";
            this.btnBase11.UseVisualStyleBackColor = false;
            this.btnBase11.Click += new System.EventHandler(this.btnFast_Click);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.Controls.Add(this.tableLayoutPanelBase1);
            this.timeSpan1.Controls.Add(this.tableLayoutPanelBase2);
            this.timeSpan1.Controls.Add(this.tableLayoutPanelBase3);
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 9, 7, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(9, 13);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 25);
            this.timeSpan1.StartDate = new System.DateTime(2012, 9, 7, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 1;
            // 
            // tableLayoutPanelBase1
            // 
            this.tableLayoutPanelBase1.ColumnCount = 4;
            this.tableLayoutPanelBase1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelBase1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelBase1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBase1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBase1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBase1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBase1.Name = "tableLayoutPanelBase1";
            this.tableLayoutPanelBase1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelBase1.RowCount = 1;
            this.tableLayoutPanelBase1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelBase1.Size = new System.Drawing.Size(263, 25);
            this.tableLayoutPanelBase1.TabIndex = 0;
            // 
            // tableLayoutPanelBase2
            // 
            this.tableLayoutPanelBase2.ColumnCount = 4;
            this.tableLayoutPanelBase2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelBase2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelBase2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBase2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelBase2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBase2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBase2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBase2.Name = "tableLayoutPanelBase2";
            this.tableLayoutPanelBase2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelBase2.RowCount = 1;
            this.tableLayoutPanelBase2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelBase2.Size = new System.Drawing.Size(263, 25);
            this.tableLayoutPanelBase2.TabIndex = 0;
            // 
            // tableLayoutPanelBase3
            // 
            this.tableLayoutPanelBase3.ColumnCount = 4;
            this.tableLayoutPanelBase3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelBase3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelBase3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBase3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelBase3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBase3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBase3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBase3.Name = "tableLayoutPanelBase3";
            this.tableLayoutPanelBase3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelBase3.RowCount = 1;
            this.tableLayoutPanelBase3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelBase3.Size = new System.Drawing.Size(263, 25);
            this.tableLayoutPanelBase3.TabIndex = 0;
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnReport.Location = new System.Drawing.Point(365, 15);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 3;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(284, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Controls.Add(this.btnDetail);
            this.panelBottom.Controls.Add(this.btnDel);
            this.panelBottom.Controls.Add(this.btnEdit);
            this.panelBottom.Controls.Add(this.btnAdd);
            this.panelBottom.Controls.Add(this.btnSetColumn);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 416);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(991, 35);
            this.panelBottom.TabIndex = 7;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Controls.Add(this.cbPageSize);
            this.page_list.Controls.Add(this.btnToPageIndex);
            this.page_list.Controls.Add(this.lbEnd);
            this.page_list.Controls.Add(this.txtToPageIndex);
            this.page_list.Controls.Add(this.lbPre);
            this.page_list.Controls.Add(this.btnLast);
            this.page_list.Controls.Add(this.btnNext);
            this.page_list.Controls.Add(this.btnPrevious);
            this.page_list.Controls.Add(this.btnFirst);
            this.page_list.Controls.Add(this.lblPager);
            this.page_list.Controls.Add(this.comboBoxBase1);
            this.page_list.Controls.Add(this.btnBase1);
            this.page_list.Controls.Add(this.labelBase1);
            this.page_list.Controls.Add(this.numTextBox1);
            this.page_list.Controls.Add(this.labelBase2);
            this.page_list.Controls.Add(this.btnBase2);
            this.page_list.Controls.Add(this.btnBase3);
            this.page_list.Controls.Add(this.btnBase4);
            this.page_list.Controls.Add(this.btnBase5);
            this.page_list.Controls.Add(this.labelBase3);
            this.page_list.Controls.Add(this.comboBoxBase2);
            this.page_list.Controls.Add(this.btnBase6);
            this.page_list.Controls.Add(this.labelBase4);
            this.page_list.Controls.Add(this.numTextBox2);
            this.page_list.Controls.Add(this.labelBase5);
            this.page_list.Controls.Add(this.btnBase7);
            this.page_list.Controls.Add(this.btnBase8);
            this.page_list.Controls.Add(this.btnBase9);
            this.page_list.Controls.Add(this.btnBase10);
            this.page_list.Controls.Add(this.labelBase6);
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Image;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(543, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 35);
            this.page_list.TabIndex = 5;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = 0;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // btnToPageIndex
            // 
            this.btnToPageIndex.Location = new System.Drawing.Point(356, 4);
            this.btnToPageIndex.Name = "btnToPageIndex";
            this.btnToPageIndex.Size = new System.Drawing.Size(44, 23);
            this.btnToPageIndex.TabIndex = 28;
            this.btnToPageIndex.Text = "跳转";
            this.btnToPageIndex.UseVisualStyleBackColor = true;
            // 
            // lbEnd
            // 
            this.lbEnd.AutoSize = true;
            this.lbEnd.Location = new System.Drawing.Point(339, 9);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Size = new System.Drawing.Size(17, 12);
            this.lbEnd.TabIndex = 27;
            this.lbEnd.Text = "页";
            // 
            // txtToPageIndex
            // 
            this.txtToPageIndex.CustomMaxDecimalLength = 0;
            this.txtToPageIndex.CustomMaxIntegerLength = 9;
            this.txtToPageIndex.CustomMinDecimalLength = 0;
            this.txtToPageIndex.CustomMinIntegerLength = 0;
            this.txtToPageIndex.Location = new System.Drawing.Point(320, 5);
            this.txtToPageIndex.Name = "txtToPageIndex";
            this.txtToPageIndex.Size = new System.Drawing.Size(19, 21);
            this.txtToPageIndex.TabIndex = 26;
            this.txtToPageIndex.Text = "1";
            this.txtToPageIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtToPageIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbPre
            // 
            this.lbPre.AutoSize = true;
            this.lbPre.Location = new System.Drawing.Point(303, 9);
            this.lbPre.Name = "lbPre";
            this.lbPre.Size = new System.Drawing.Size(17, 12);
            this.lbPre.TabIndex = 25;
            this.lbPre.Text = "第";
            // 
            // btnLast
            // 
            this.btnLast.Enabled = false;
            this.btnLast.ImageIndex = 3;
            this.btnLast.Location = new System.Drawing.Point(263, 4);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(35, 23);
            this.btnLast.TabIndex = 24;
            this.btnLast.UseVisualStyleBackColor = true;
            // 
            // btnNext
            // 
            this.btnNext.Enabled = false;
            this.btnNext.ImageIndex = 2;
            this.btnNext.Location = new System.Drawing.Point(228, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(35, 23);
            this.btnNext.TabIndex = 23;
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Enabled = false;
            this.btnPrevious.ImageIndex = 1;
            this.btnPrevious.Location = new System.Drawing.Point(193, 4);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(35, 23);
            this.btnPrevious.TabIndex = 22;
            this.btnPrevious.UseVisualStyleBackColor = true;
            // 
            // btnFirst
            // 
            this.btnFirst.Enabled = false;
            this.btnFirst.ImageIndex = 0;
            this.btnFirst.Location = new System.Drawing.Point(158, 4);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(35, 23);
            this.btnFirst.TabIndex = 21;
            this.btnFirst.UseVisualStyleBackColor = true;
            // 
            // lblPager
            // 
            this.lblPager.AutoSize = true;
            this.lblPager.Location = new System.Drawing.Point(1, 10);
            this.lblPager.Name = "lblPager";
            this.lblPager.Size = new System.Drawing.Size(101, 12);
            this.lblPager.TabIndex = 20;
            this.lblPager.Text = "当前1/0页 总数:0";
            // 
            // comboBoxBase1
            // 
            this.comboBoxBase1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase1.FormattingEnabled = true;
            this.comboBoxBase1.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100"});
            this.comboBoxBase1.Location = new System.Drawing.Point(107, 6);
            this.comboBoxBase1.Name = "comboBoxBase1";
            this.comboBoxBase1.SelectedValueEX = null;
            this.comboBoxBase1.SelectedValueEX_Int = 0;
            this.comboBoxBase1.SelectedValueEX_Str = "";
            this.comboBoxBase1.Size = new System.Drawing.Size(46, 20);
            this.comboBoxBase1.TabIndex = 29;
            // 
            // btnBase1
            // 
            this.btnBase1.Location = new System.Drawing.Point(356, 4);
            this.btnBase1.Name = "btnBase1";
            this.btnBase1.Size = new System.Drawing.Size(44, 23);
            this.btnBase1.TabIndex = 28;
            this.btnBase1.Text = "跳转";
            this.btnBase1.UseVisualStyleBackColor = true;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(339, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(17, 12);
            this.labelBase1.TabIndex = 27;
            this.labelBase1.Text = "页";
            // 
            // numTextBox1
            // 
            this.numTextBox1.CustomMaxDecimalLength = 0;
            this.numTextBox1.CustomMaxIntegerLength = 9;
            this.numTextBox1.CustomMinDecimalLength = 0;
            this.numTextBox1.CustomMinIntegerLength = 0;
            this.numTextBox1.Location = new System.Drawing.Point(320, 5);
            this.numTextBox1.Name = "numTextBox1";
            this.numTextBox1.Size = new System.Drawing.Size(19, 21);
            this.numTextBox1.TabIndex = 26;
            this.numTextBox1.Text = "1";
            this.numTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTextBox1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(303, 9);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(17, 12);
            this.labelBase2.TabIndex = 25;
            this.labelBase2.Text = "第";
            // 
            // btnBase2
            // 
            this.btnBase2.Enabled = false;
            this.btnBase2.ImageIndex = 3;
            this.btnBase2.Location = new System.Drawing.Point(263, 4);
            this.btnBase2.Name = "btnBase2";
            this.btnBase2.Size = new System.Drawing.Size(35, 23);
            this.btnBase2.TabIndex = 24;
            this.btnBase2.UseVisualStyleBackColor = true;
            // 
            // btnBase3
            // 
            this.btnBase3.Enabled = false;
            this.btnBase3.ImageIndex = 2;
            this.btnBase3.Location = new System.Drawing.Point(228, 4);
            this.btnBase3.Name = "btnBase3";
            this.btnBase3.Size = new System.Drawing.Size(35, 23);
            this.btnBase3.TabIndex = 23;
            this.btnBase3.UseVisualStyleBackColor = true;
            // 
            // btnBase4
            // 
            this.btnBase4.Enabled = false;
            this.btnBase4.ImageIndex = 1;
            this.btnBase4.Location = new System.Drawing.Point(193, 4);
            this.btnBase4.Name = "btnBase4";
            this.btnBase4.Size = new System.Drawing.Size(35, 23);
            this.btnBase4.TabIndex = 22;
            this.btnBase4.UseVisualStyleBackColor = true;
            // 
            // btnBase5
            // 
            this.btnBase5.Enabled = false;
            this.btnBase5.ImageIndex = 0;
            this.btnBase5.Location = new System.Drawing.Point(158, 4);
            this.btnBase5.Name = "btnBase5";
            this.btnBase5.Size = new System.Drawing.Size(35, 23);
            this.btnBase5.TabIndex = 21;
            this.btnBase5.UseVisualStyleBackColor = true;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(1, 10);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(101, 12);
            this.labelBase3.TabIndex = 20;
            this.labelBase3.Text = "当前1/0页 总数:0";
            // 
            // comboBoxBase2
            // 
            this.comboBoxBase2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase2.FormattingEnabled = true;
            this.comboBoxBase2.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100"});
            this.comboBoxBase2.Location = new System.Drawing.Point(107, 6);
            this.comboBoxBase2.Name = "comboBoxBase2";
            this.comboBoxBase2.SelectedValueEX = null;
            this.comboBoxBase2.SelectedValueEX_Int = 0;
            this.comboBoxBase2.SelectedValueEX_Str = "";
            this.comboBoxBase2.Size = new System.Drawing.Size(46, 20);
            this.comboBoxBase2.TabIndex = 29;
            // 
            // btnBase6
            // 
            this.btnBase6.Location = new System.Drawing.Point(356, 4);
            this.btnBase6.Name = "btnBase6";
            this.btnBase6.Size = new System.Drawing.Size(44, 23);
            this.btnBase6.TabIndex = 28;
            this.btnBase6.Text = "跳转";
            this.btnBase6.UseVisualStyleBackColor = true;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(339, 9);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(17, 12);
            this.labelBase4.TabIndex = 27;
            this.labelBase4.Text = "页";
            // 
            // numTextBox2
            // 
            this.numTextBox2.CustomMaxDecimalLength = 0;
            this.numTextBox2.CustomMaxIntegerLength = 9;
            this.numTextBox2.CustomMinDecimalLength = 0;
            this.numTextBox2.CustomMinIntegerLength = 0;
            this.numTextBox2.Location = new System.Drawing.Point(320, 5);
            this.numTextBox2.Name = "numTextBox2";
            this.numTextBox2.Size = new System.Drawing.Size(19, 21);
            this.numTextBox2.TabIndex = 26;
            this.numTextBox2.Text = "1";
            this.numTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTextBox2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(303, 9);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(17, 12);
            this.labelBase5.TabIndex = 25;
            this.labelBase5.Text = "第";
            // 
            // btnBase7
            // 
            this.btnBase7.Enabled = false;
            this.btnBase7.ImageIndex = 3;
            this.btnBase7.Location = new System.Drawing.Point(263, 4);
            this.btnBase7.Name = "btnBase7";
            this.btnBase7.Size = new System.Drawing.Size(35, 23);
            this.btnBase7.TabIndex = 24;
            this.btnBase7.UseVisualStyleBackColor = true;
            // 
            // btnBase8
            // 
            this.btnBase8.Enabled = false;
            this.btnBase8.ImageIndex = 2;
            this.btnBase8.Location = new System.Drawing.Point(228, 4);
            this.btnBase8.Name = "btnBase8";
            this.btnBase8.Size = new System.Drawing.Size(35, 23);
            this.btnBase8.TabIndex = 23;
            this.btnBase8.UseVisualStyleBackColor = true;
            // 
            // btnBase9
            // 
            this.btnBase9.Enabled = false;
            this.btnBase9.ImageIndex = 1;
            this.btnBase9.Location = new System.Drawing.Point(193, 4);
            this.btnBase9.Name = "btnBase9";
            this.btnBase9.Size = new System.Drawing.Size(35, 23);
            this.btnBase9.TabIndex = 22;
            this.btnBase9.UseVisualStyleBackColor = true;
            // 
            // btnBase10
            // 
            this.btnBase10.Enabled = false;
            this.btnBase10.ImageIndex = 0;
            this.btnBase10.Location = new System.Drawing.Point(158, 4);
            this.btnBase10.Name = "btnBase10";
            this.btnBase10.Size = new System.Drawing.Size(35, 23);
            this.btnBase10.TabIndex = 21;
            this.btnBase10.UseVisualStyleBackColor = true;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(1, 10);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(101, 12);
            this.labelBase6.TabIndex = 20;
            this.labelBase6.Text = "当前1/0页 总数:0";
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(258, 6);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDetail.TabIndex = 4;
            this.btnDetail.Text = "详细信息";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(176, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删   除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(94, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修  改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(12, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新  增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(366, 6);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 5;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.dgvTrainingList);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 55);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(991, 361);
            this.panelCenter.TabIndex = 8;
            // 
            // dgvTrainingList
            // 
            this.dgvTrainingList.AllowDrop = true;
            this.dgvTrainingList.AllowUserToAddRows = false;
            this.dgvTrainingList.AllowUserToDeleteRows = false;
            this.dgvTrainingList.AllowUserToOrderColumns = true;
            this.dgvTrainingList.AllowUserToResizeRows = false;
            this.dgvTrainingList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTrainingList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTrainingList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTrainingList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTrainingList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTrainingList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTrainingList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTrainingList.EnableHeadersVisualStyles = false;
            this.dgvTrainingList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvTrainingList.Location = new System.Drawing.Point(0, 0);
            this.dgvTrainingList.MultiSelect = false;
            this.dgvTrainingList.Name = "dgvTrainingList";
            this.dgvTrainingList.ReadOnly = true;
            this.dgvTrainingList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTrainingList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTrainingList.RowHeadersVisible = false;
            this.dgvTrainingList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvTrainingList.RowTemplate.Height = 23;
            this.dgvTrainingList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTrainingList.Size = new System.Drawing.Size(991, 361);
            this.dgvTrainingList.Sort = new string[] {
        "",
        ""};
            this.dgvTrainingList.TabIndex = 4;
            this.dgvTrainingList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTrainingList_CellDoubleClick);
            this.dgvTrainingList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvTrainingList_BindingDataSourceChanged);
            // 
            // frmTraining
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 451);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmTraining";
            this.Text = "员工培训记录";
            this.Load += new System.EventHandler(this.frmTraining_Load);
            this.panelTop.ResumeLayout(false);
            this.timeSpan1.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.page_list.ResumeLayout(false);
            this.page_list.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrainingList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnBase12;
        private System.Windows.Forms.Button btnBase11;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBase1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBase2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBase3;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelBottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Button btnToPageIndex;
        private System.Windows.Forms.Label lbEnd;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtToPageIndex;
        private System.Windows.Forms.Label lbPre;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Label lblPager;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxBase1;
        private System.Windows.Forms.Button btnBase1;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numTextBox1;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnBase2;
        private System.Windows.Forms.Button btnBase3;
        private System.Windows.Forms.Button btnBase4;
        private System.Windows.Forms.Button btnBase5;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxBase2;
        private System.Windows.Forms.Button btnBase6;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numTextBox2;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Button btnBase7;
        private System.Windows.Forms.Button btnBase8;
        private System.Windows.Forms.Button btnBase9;
        private System.Windows.Forms.Button btnBase10;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Panel panelCenter;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvTrainingList;
    }
}
