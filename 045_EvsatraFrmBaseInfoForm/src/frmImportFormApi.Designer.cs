namespace Evsatra.Frm.BaseInfoForm
{
    partial class frmImportFormApi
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkOffline = new System.Windows.Forms.CheckBox();
            this.txtBKeyword = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.pcB = new System.Windows.Forms.PictureBox();
            this.lblTips = new System.Windows.Forms.Label();
            this.dgvExImportList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelfSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PackQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnBCancelSelect = new System.Windows.Forms.Button();
            this.btnBImportCancel = new System.Windows.Forms.Button();
            this.btnBAllSelect = new System.Windows.Forms.Button();
            this.btnBImport = new System.Windows.Forms.Button();
            this.page_main = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).BeginInit();
            this.page_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.splitContainer1);
            this.panelData.Margin = new System.Windows.Forms.Padding(4);
            this.panelData.Size = new System.Drawing.Size(902, 394);
            // 
            // lbTitle
            // 
            this.lbTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTitle.Size = new System.Drawing.Size(247, 14);
            this.lbTitle.Text = "从食品药品监督管理局导入药品信息";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.page_main);
            this.panelBottom_Base.Controls.Add(this.btnBCancelSelect);
            this.panelBottom_Base.Controls.Add(this.btnBImportCancel);
            this.panelBottom_Base.Controls.Add(this.btnBAllSelect);
            this.panelBottom_Base.Controls.Add(this.btnBImport);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 441);
            this.panelBottom_Base.Margin = new System.Windows.Forms.Padding(4);
            this.panelBottom_Base.Size = new System.Drawing.Size(904, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBImport, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBAllSelect, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBImportCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancelSelect, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page_main, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Controls.Add(this.label1);
            this.panelTop_Base.Margin = new System.Windows.Forms.Padding(4);
            this.panelTop_Base.Size = new System.Drawing.Size(904, 47);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopLeft_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopRight_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.lbTitle, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.label1, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(875, 0);
            this.panelTopRight_Base.Margin = new System.Windows.Forms.Padding(4);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(894, 0);
            this.panelBottomRight_Base.Margin = new System.Windows.Forms.Padding(4);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(301, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(277, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "（注意：可直接输入批准文号添加药品）";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkOffline);
            this.splitContainer1.Panel1.Controls.Add(this.txtBKeyword);
            this.splitContainer1.Panel1.Controls.Add(this.labelBase4);
            this.splitContainer1.Panel1.Controls.Add(this.btnBSearch);
            this.splitContainer1.Panel1.Controls.Add(this.labelBase1);
            this.splitContainer1.Panel1.Controls.Add(this.txtBFactory);
            this.splitContainer1.Panel1.Controls.Add(this.txtBGoodName);
            this.splitContainer1.Panel1.Controls.Add(this.labelBase2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pcB);
            this.splitContainer1.Panel2.Controls.Add(this.lblTips);
            this.splitContainer1.Panel2.Controls.Add(this.dgvExImportList);
            this.splitContainer1.Size = new System.Drawing.Size(902, 394);
            this.splitContainer1.SplitterDistance = 39;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // chkOffline
            // 
            this.chkOffline.AutoSize = true;
            this.chkOffline.Location = new System.Drawing.Point(747, 16);
            this.chkOffline.Name = "chkOffline";
            this.chkOffline.Size = new System.Drawing.Size(48, 16);
            this.chkOffline.TabIndex = 26;
            this.chkOffline.Text = "离线";
            this.chkOffline.UseVisualStyleBackColor = true;
            this.chkOffline.CheckedChanged += new System.EventHandler(this.chkOffline_CheckedChanged);
            // 
            // txtBKeyword
            // 
            this.txtBKeyword.ForeColor = System.Drawing.Color.Gainsboro;
            this.txtBKeyword.Location = new System.Drawing.Point(64, 14);
            this.txtBKeyword.Name = "txtBKeyword";
            this.txtBKeyword.Size = new System.Drawing.Size(198, 21);
            this.txtBKeyword.TabIndex = 15;
            this.txtBKeyword.Text = "助记码/本位码/批准文号/商品条码";
            this.toolTip1.SetToolTip(this.txtBKeyword, "助记码/本位码/批准文号/商品条码");
            this.txtBKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBKeyword_KeyDown);
            this.txtBKeyword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBKeyword_KeyUp);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(18, 19);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(41, 12);
            this.labelBase4.TabIndex = 21;
            this.labelBase4.Text = "关键字";
            this.toolTip1.SetToolTip(this.labelBase4, "助记码/本位码/批准文号/商品条码");
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(816, 11);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 20;
            this.btnBSearch.Text = "查 询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBAgainGet_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(279, 19);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 22;
            this.labelBase1.Text = "药品名称";
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(590, 14);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(151, 21);
            this.txtBFactory.TabIndex = 17;
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.Location = new System.Drawing.Point(337, 14);
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.Size = new System.Drawing.Size(178, 21);
            this.txtBGoodName.TabIndex = 16;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(531, 19);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 25;
            this.labelBase2.Text = "生产厂商";
            // 
            // pcB
            // 
            this.pcB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcB.BackColor = System.Drawing.Color.White;
            this.pcB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcB.Location = new System.Drawing.Point(404, 190);
            this.pcB.Name = "pcB";
            this.pcB.Size = new System.Drawing.Size(32, 32);
            this.pcB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcB.TabIndex = 50;
            this.pcB.TabStop = false;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.SystemColors.Window;
            this.lblTips.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(261, 128);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(309, 22);
            this.lblTips.TabIndex = 49;
            this.lblTips.Text = "流通服务地址未启用或错误！";
            this.lblTips.Visible = false;
            // 
            // dgvExImportList
            // 
            this.dgvExImportList.AllowUserToAddRows = false;
            this.dgvExImportList.AllowUserToDeleteRows = false;
            this.dgvExImportList.AllowUserToResizeRows = false;
            this.dgvExImportList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExImportList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExImportList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExImportList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExImportList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExImportList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.SelfSelect,
            this.ProductName,
            this.Factory,
            this.DoesType,
            this.Style,
            this.Unit,
            this.PackQty,
            this.ApvNo,
            this.GoodStdCode,
            this.GbCode,
            this.BarCode,
            this.MinUnit});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExImportList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExImportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExImportList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvExImportList.EnableHeadersVisualStyles = false;
            this.dgvExImportList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExImportList.Location = new System.Drawing.Point(0, 0);
            this.dgvExImportList.MultiSelect = false;
            this.dgvExImportList.Name = "dgvExImportList";
            this.dgvExImportList.ReadOnly = true;
            this.dgvExImportList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExImportList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExImportList.RowHeadersVisible = false;
            this.dgvExImportList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExImportList.RowTemplate.Height = 23;
            this.dgvExImportList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvExImportList.Size = new System.Drawing.Size(902, 354);
            this.dgvExImportList.Sort = new string[] {
        "VID",
        ""};
            this.dgvExImportList.TabIndex = 3;
            this.dgvExImportList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExImportList_BindingDataSourceChanged);
            this.dgvExImportList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExImportList_CellContentClick);
            this.dgvExImportList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvExImportList_CellMouseDoubleClick);
            this.dgvExImportList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvExImportList_CellValidating);
            this.dgvExImportList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExImportList_CellValueChanged);
            this.dgvExImportList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvExImportList_DataError);
            this.dgvExImportList.SelectionChanged += new System.EventHandler(this.dgvExImportList_SelectionChanged);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            // 
            // SelfSelect
            // 
            this.SelfSelect.DataPropertyName = "SelfSelect";
            this.SelfSelect.HeaderText = "选择";
            this.SelfSelect.Name = "SelfSelect";
            this.SelfSelect.ReadOnly = true;
            this.SelfSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SelfSelect.Width = 40;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "通用名";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductName.Width = 180;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Factory.Width = 180;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            this.DoesType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PackQty
            // 
            this.PackQty.DataPropertyName = "PackQty";
            this.PackQty.HeaderText = "包装数量";
            this.PackQty.Name = "PackQty";
            this.PackQty.ReadOnly = true;
            this.PackQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ApvNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodStdCode.Visible = false;
            // 
            // GbCode
            // 
            this.GbCode.DataPropertyName = "GbCode";
            this.GbCode.HeaderText = "本位码";
            this.GbCode.Name = "GbCode";
            this.GbCode.ReadOnly = true;
            this.GbCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GbCode.Visible = false;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "条形码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            this.BarCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MinUnit
            // 
            this.MinUnit.DataPropertyName = "MinUnit";
            this.MinUnit.HeaderText = "最小单位";
            this.MinUnit.Name = "MinUnit";
            this.MinUnit.ReadOnly = true;
            this.MinUnit.Visible = false;
            // 
            // btnBCancelSelect
            // 
            this.btnBCancelSelect.Location = new System.Drawing.Point(103, 10);
            this.btnBCancelSelect.Name = "btnBCancelSelect";
            this.btnBCancelSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBCancelSelect.TabIndex = 49;
            this.btnBCancelSelect.Text = "取消全选";
            this.btnBCancelSelect.UseVisualStyleBackColor = true;
            this.btnBCancelSelect.Click += new System.EventHandler(this.btnBCancelSelect_Click);
            // 
            // btnBImportCancel
            // 
            this.btnBImportCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBImportCancel.Location = new System.Drawing.Point(261, 10);
            this.btnBImportCancel.Name = "btnBImportCancel";
            this.btnBImportCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBImportCancel.TabIndex = 48;
            this.btnBImportCancel.Text = "取  消";
            this.btnBImportCancel.UseVisualStyleBackColor = true;
            this.btnBImportCancel.Click += new System.EventHandler(this.btnBImportCancel_Click);
            // 
            // btnBAllSelect
            // 
            this.btnBAllSelect.Location = new System.Drawing.Point(24, 10);
            this.btnBAllSelect.Name = "btnBAllSelect";
            this.btnBAllSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBAllSelect.TabIndex = 46;
            this.btnBAllSelect.Text = "全  选";
            this.btnBAllSelect.UseVisualStyleBackColor = true;
            this.btnBAllSelect.Click += new System.EventHandler(this.btnBAllSelect_Click);
            // 
            // btnBImport
            // 
            this.btnBImport.Location = new System.Drawing.Point(182, 10);
            this.btnBImport.Name = "btnBImport";
            this.btnBImport.Size = new System.Drawing.Size(75, 23);
            this.btnBImport.TabIndex = 47;
            this.btnBImport.Text = "导  入";
            this.btnBImport.UseVisualStyleBackColor = true;
            this.btnBImport.Click += new System.EventHandler(this.btnBImport_Click);
            // 
            // page_main
            // 
            this.page_main.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page_main.BackColor = System.Drawing.Color.Transparent;
            this.page_main.BtnTextNext = "下页";
            this.page_main.BtnTextPrevious = "上页";
            this.page_main.Controls.Add(this.cbPageSize);
            this.page_main.IsMakeALL = true;
            this.page_main.Location = new System.Drawing.Point(428, 5);
            this.page_main.Margin = new System.Windows.Forms.Padding(4);
            this.page_main.Name = "page_main";
            this.page_main.PageCount = 1;
            this.page_main.PageSize = 0;
            this.page_main.RecordCount = 0;
            this.page_main.Size = new System.Drawing.Size(456, 28);
            this.page_main.TabIndex = 51;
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
            "全部",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // frmImportFormApi
            // 
            this.AcceptButton = this.btnBSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 481);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmImportFormApi";
            this.Text = " 导入药品标准信息";
            this.Load += new System.EventHandler(this.frmImportFormApi_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).EndInit();
            this.page_main.ResumeLayout(false);
            this.page_main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBKeyword;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnBSearch;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGoodName;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExImportList;
        private System.Windows.Forms.Button btnBCancelSelect;
        private System.Windows.Forms.Button btnBImportCancel;
        private System.Windows.Forms.Button btnBAllSelect;
        private System.Windows.Forms.Button btnBImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelfSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewComboBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn MinUnit;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_main;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.PictureBox pcB;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkOffline;
    }
}
