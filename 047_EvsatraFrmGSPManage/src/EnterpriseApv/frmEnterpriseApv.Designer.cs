using Evsatra.Common.SysCommon;
namespace Evsatra.Frm.GSPManage.EnterpriseApv
{
    partial class frmEnterpriseApv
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ucQueryT = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.dgvExSupplierInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.pageMain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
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
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.btnBEdit = new System.Windows.Forms.Button();
            this.btnBDel = new System.Windows.Forms.Button();
            this.btnBDetail = new System.Windows.Forms.Button();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.txtBDoCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnBApvT = new System.Windows.Forms.Button();
            this.btnBBSearch = new System.Windows.Forms.Button();
            this.btnBApvDetails = new System.Windows.Forms.Button();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.txtBName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExSupplierInfo)).BeginInit();
            this.pnlB_Bottom.SuspendLayout();
            this.pageMain.SuspendLayout();
            this.pnlB_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucQueryT
            // 
            this.ucQueryT.BackColor = System.Drawing.Color.Transparent;
            this.ucQueryT.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQueryT.Location = new System.Drawing.Point(772, 0);
            this.ucQueryT.Name = "ucQueryT";
            this.ucQueryT.Size = new System.Drawing.Size(10, 520);
            this.ucQueryT.TabIndex = 23;
            // 
            // dgvExSupplierInfo
            // 
            this.dgvExSupplierInfo.AllowDrop = true;
            this.dgvExSupplierInfo.AllowUserToOrderColumns = true;
            this.dgvExSupplierInfo.AllowUserToResizeRows = false;
            this.dgvExSupplierInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExSupplierInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExSupplierInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExSupplierInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExSupplierInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExSupplierInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExSupplierInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExSupplierInfo.EnableHeadersVisualStyles = false;
            this.dgvExSupplierInfo.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExSupplierInfo.Location = new System.Drawing.Point(0, 57);
            this.dgvExSupplierInfo.MultiSelect = false;
            this.dgvExSupplierInfo.Name = "dgvExSupplierInfo";
            this.dgvExSupplierInfo.ReadOnly = true;
            this.dgvExSupplierInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExSupplierInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExSupplierInfo.RowHeadersVisible = false;
            this.dgvExSupplierInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExSupplierInfo.RowTemplate.Height = 23;
            this.dgvExSupplierInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExSupplierInfo.Size = new System.Drawing.Size(772, 423);
            this.dgvExSupplierInfo.Sort = new string[] {
        "",
        ""};
            this.dgvExSupplierInfo.TabIndex = 26;
            this.dgvExSupplierInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExSupplierInfo_CellDoubleClick);
            this.dgvExSupplierInfo.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExSupplierInfo_DataSourceChanged);
            this.dgvExSupplierInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExSupplierInfo_CellFormatting);
            this.dgvExSupplierInfo.SelectionChanged += new System.EventHandler(this.dgvExSupplierInfo_SelectionChanged);
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.Controls.Add(this.pageMain);
            this.pnlB_Bottom.Controls.Add(this.btnBSetCol);
            this.pnlB_Bottom.Controls.Add(this.btnBEdit);
            this.pnlB_Bottom.Controls.Add(this.btnBDel);
            this.pnlB_Bottom.Controls.Add(this.btnBDetail);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 480);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(772, 40);
            this.pnlB_Bottom.TabIndex = 24;
            // 
            // pageMain
            // 
            this.pageMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageMain.BackColor = System.Drawing.Color.Transparent;
            this.pageMain.BtnTextNext = "下页";
            this.pageMain.BtnTextPrevious = "上页";
            this.pageMain.Controls.Add(this.cbPageSize);
            this.pageMain.Controls.Add(this.btnToPageIndex);
            this.pageMain.Controls.Add(this.lbEnd);
            this.pageMain.Controls.Add(this.txtToPageIndex);
            this.pageMain.Controls.Add(this.lbPre);
            this.pageMain.Controls.Add(this.btnLast);
            this.pageMain.Controls.Add(this.btnNext);
            this.pageMain.Controls.Add(this.btnPrevious);
            this.pageMain.Controls.Add(this.btnFirst);
            this.pageMain.Controls.Add(this.lblPager);
            this.pageMain.Controls.Add(this.comboBoxBase1);
            this.pageMain.Controls.Add(this.btnBase1);
            this.pageMain.Controls.Add(this.labelBase1);
            this.pageMain.Controls.Add(this.numTextBox1);
            this.pageMain.Controls.Add(this.labelBase2);
            this.pageMain.Controls.Add(this.btnBase2);
            this.pageMain.Controls.Add(this.btnBase3);
            this.pageMain.Controls.Add(this.btnBase4);
            this.pageMain.Controls.Add(this.btnBase5);
            this.pageMain.Controls.Add(this.labelBase3);
            this.pageMain.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.ComboBox;
            this.pageMain.IsMakeALL = true;
            this.pageMain.Location = new System.Drawing.Point(361, 3);
            this.pageMain.Name = "pageMain";
            this.pageMain.PageCount = 0;
            this.pageMain.PageSize = 15;
            this.pageMain.RecordCount = 0;
            this.pageMain.Size = new System.Drawing.Size(404, 31);
            this.pageMain.TabIndex = 5;
            this.pageMain.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageAboveText;
            this.pageMain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageMain_PageIndexChanged);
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
            "100"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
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
            this.txtToPageIndex.Value = ((decimal)(1));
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
            this.comboBoxBase1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxBase1.FormattingEnabled = true;
            this.comboBoxBase1.Items.AddRange(new object[] {
            "10",
            "20",
            "35",
            "50",
            "100"});
            this.comboBoxBase1.Location = new System.Drawing.Point(107, 6);
            this.comboBoxBase1.Name = "comboBoxBase1";
            this.comboBoxBase1.SelectedValueEX = null;
            this.comboBoxBase1.SelectedValueEX_Int = null;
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
            this.numTextBox1.Value = ((decimal)(1));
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
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(269, 8);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 4;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // btnBEdit
            // 
            this.btnBEdit.Enabled = false;
            this.btnBEdit.Location = new System.Drawing.Point(6, 8);
            this.btnBEdit.Name = "btnBEdit";
            this.btnBEdit.Size = new System.Drawing.Size(75, 23);
            this.btnBEdit.TabIndex = 1;
            this.btnBEdit.Text = "审  核";
            this.btnBEdit.UseVisualStyleBackColor = true;
            this.btnBEdit.Click += new System.EventHandler(this.btnBEdit_Click);
            // 
            // btnBDel
            // 
            this.btnBDel.Enabled = false;
            this.btnBDel.Location = new System.Drawing.Point(84, 8);
            this.btnBDel.Name = "btnBDel";
            this.btnBDel.Size = new System.Drawing.Size(75, 23);
            this.btnBDel.TabIndex = 2;
            this.btnBDel.Text = "取消审核";
            this.btnBDel.UseVisualStyleBackColor = true;
            this.btnBDel.Click += new System.EventHandler(this.btnBDel_Click);
            // 
            // btnBDetail
            // 
            this.btnBDetail.Location = new System.Drawing.Point(162, 8);
            this.btnBDetail.Name = "btnBDetail";
            this.btnBDetail.Size = new System.Drawing.Size(75, 23);
            this.btnBDetail.TabIndex = 0;
            this.btnBDetail.Text = "详细信息";
            this.btnBDetail.UseVisualStyleBackColor = true;
            this.btnBDetail.Click += new System.EventHandler(this.btnBDetail_Click);
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.txtBDoCode);
            this.pnlB_Top.Controls.Add(this.btnBApvT);
            this.pnlB_Top.Controls.Add(this.btnBBSearch);
            this.pnlB_Top.Controls.Add(this.btnBApvDetails);
            this.pnlB_Top.Controls.Add(this.btnBSearch);
            this.pnlB_Top.Controls.Add(this.txtBName);
            this.pnlB_Top.Controls.Add(this.txtBCode);
            this.pnlB_Top.Controls.Add(this.labelBase8);
            this.pnlB_Top.Controls.Add(this.labelBase9);
            this.pnlB_Top.Controls.Add(this.labelBase10);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(772, 57);
            this.pnlB_Top.TabIndex = 25;
            // 
            // txtBDoCode
            // 
            this.txtBDoCode.Location = new System.Drawing.Point(555, 31);
            this.txtBDoCode.Name = "txtBDoCode";
            this.txtBDoCode.Size = new System.Drawing.Size(117, 21);
            this.txtBDoCode.TabIndex = 13;
            // 
            // btnBApvT
            // 
            this.btnBApvT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBApvT.Location = new System.Drawing.Point(539, 3);
            this.btnBApvT.Name = "btnBApvT";
            this.btnBApvT.Size = new System.Drawing.Size(103, 23);
            this.btnBApvT.TabIndex = 6;
            this.btnBApvT.Text = "首营企业审批表";
            this.btnBApvT.UseVisualStyleBackColor = true;
            this.btnBApvT.Click += new System.EventHandler(this.btnBApvT_Click);
            // 
            // btnBBSearch
            // 
            this.btnBBSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBBSearch.Location = new System.Drawing.Point(464, 3);
            this.btnBBSearch.Name = "btnBBSearch";
            this.btnBBSearch.Size = new System.Drawing.Size(69, 23);
            this.btnBBSearch.TabIndex = 12;
            this.btnBBSearch.Text = "高级查询";
            this.btnBBSearch.UseVisualStyleBackColor = true;
            this.btnBBSearch.Click += new System.EventHandler(this.btnBBSearch_Click);
            // 
            // btnBApvDetails
            // 
            this.btnBApvDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBApvDetails.Location = new System.Drawing.Point(648, 3);
            this.btnBApvDetails.Name = "btnBApvDetails";
            this.btnBApvDetails.Size = new System.Drawing.Size(118, 23);
            this.btnBApvDetails.TabIndex = 7;
            this.btnBApvDetails.Text = "首营企业审批台帐";
            this.btnBApvDetails.UseVisualStyleBackColor = true;
            this.btnBApvDetails.Click += new System.EventHandler(this.btnBApvDetails_Click);
            // 
            // btnBSearch
            // 
            this.btnBSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSearch.Location = new System.Drawing.Point(388, 3);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(70, 23);
            this.btnBSearch.TabIndex = 11;
            this.btnBSearch.Text = "查  询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBSearch_Click);
            // 
            // txtBName
            // 
            this.txtBName.Location = new System.Drawing.Point(324, 31);
            this.txtBName.Name = "txtBName";
            this.txtBName.Size = new System.Drawing.Size(174, 21);
            this.txtBName.TabIndex = 9;
            // 
            // txtBCode
            // 
            this.txtBCode.Location = new System.Drawing.Point(84, 31);
            this.txtBCode.Name = "txtBCode";
            this.txtBCode.Size = new System.Drawing.Size(144, 21);
            this.txtBCode.TabIndex = 8;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(508, 35);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(41, 12);
            this.labelBase8.TabIndex = 2;
            this.labelBase8.Text = "快捷码";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(248, 35);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(65, 12);
            this.labelBase9.TabIndex = 1;
            this.labelBase9.Text = "供应商名称";
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(6, 35);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(65, 12);
            this.labelBase10.TabIndex = 0;
            this.labelBase10.Text = "供应商代码";
            // 
            // frmEnterpriseApv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 520);
            this.Controls.Add(this.dgvExSupplierInfo);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.pnlB_Top);
            this.Controls.Add(this.ucQueryT);
            this.Name = "frmEnterpriseApv";
            this.Text = "首营企业审批表";
            this.Load += new System.EventHandler(this.frmEnterpriseApv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExSupplierInfo)).EndInit();
            this.pnlB_Bottom.ResumeLayout(false);
            this.pageMain.ResumeLayout(false);
            this.pageMain.PerformLayout();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExSupplierInfo;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageMain;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;//每页条数
        private System.Windows.Forms.Button btnToPageIndex;//跳转页码按钮
        private System.Windows.Forms.Label lbEnd;//页
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtToPageIndex;//跳转页码文本框
        private System.Windows.Forms.Label lbPre;//第
        private System.Windows.Forms.Button btnLast;//最后一页
        private System.Windows.Forms.Button btnNext;//下一页
        private System.Windows.Forms.Button btnPrevious;//上一页
        private System.Windows.Forms.Button btnFirst;//第一页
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
        private System.Windows.Forms.Button btnBSetCol;
        private System.Windows.Forms.Button btnBEdit;
        private System.Windows.Forms.Button btnBDel;
        private System.Windows.Forms.Button btnBDetail;
        private System.Windows.Forms.Panel pnlB_Top;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBDoCode;
        private System.Windows.Forms.Button btnBApvT;
        private System.Windows.Forms.Button btnBBSearch;
        private System.Windows.Forms.Button btnBApvDetails;
        private System.Windows.Forms.Button btnBSearch;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBCode;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase10;
    }
}
