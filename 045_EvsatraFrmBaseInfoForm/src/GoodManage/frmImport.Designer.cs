namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    partial class frmImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImport));
            this.pnlB_Middle = new System.Windows.Forms.Panel();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.chkMoncode = new System.Windows.Forms.CheckBox();
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase42 = new System.Windows.Forms.Label();
            this.txtBApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.chkBQukImport = new System.Windows.Forms.CheckBox();
            this.txtBBarCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblBBarCode = new System.Windows.Forms.Label();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtBDoCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.lblBDoCode = new System.Windows.Forms.Label();
            this.btnBCancelSelect = new System.Windows.Forms.Button();
            this.btnBImportCancel = new System.Windows.Forms.Button();
            this.btnBAllSelect = new System.Windows.Forms.Button();
            this.btnBImport = new System.Windows.Forms.Button();
            this.dgvExImportList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.labelBase3 = new System.Windows.Forms.Label();
            this.lblTips = new System.Windows.Forms.Label();
            this.pcB = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlB_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pcB);
            this.panelData.Controls.Add(this.lblTips);
            this.panelData.Controls.Add(this.dgvExImportList);
            this.panelData.Controls.Add(this.pnlB_Top);
            this.panelData.Size = new System.Drawing.Size(864, 418);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(247, 14);
            this.lbTitle.Text = "从食品药品监督管理局导入药品信息";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.labelBase3);
            this.panelBottom_Base.Controls.Add(this.btnBCancelSelect);
            this.panelBottom_Base.Controls.Add(this.btnBImportCancel);
            this.panelBottom_Base.Controls.Add(this.btnBAllSelect);
            this.panelBottom_Base.Controls.Add(this.btnBImport);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 465);
            this.panelBottom_Base.Size = new System.Drawing.Size(866, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBImport, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBAllSelect, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBImportCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancelSelect, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.labelBase3, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Controls.Add(this.label1);
            this.panelTop_Base.Size = new System.Drawing.Size(866, 47);
            this.panelTop_Base.TabIndex = 0;
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopLeft_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopRight_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.lbTitle, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.label1, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(837, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(856, 0);
            // 
            // pnlB_Middle
            // 
            this.pnlB_Middle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_Middle.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Middle.Name = "pnlB_Middle";
            this.pnlB_Middle.Size = new System.Drawing.Size(940, 420);
            this.pnlB_Middle.TabIndex = 38;
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.chkMoncode);
            this.pnlB_Top.Controls.Add(this.txtMonCode);
            this.pnlB_Top.Controls.Add(this.labelBase42);
            this.pnlB_Top.Controls.Add(this.txtBApvNo);
            this.pnlB_Top.Controls.Add(this.labelBase4);
            this.pnlB_Top.Controls.Add(this.chkBQukImport);
            this.pnlB_Top.Controls.Add(this.txtBBarCode);
            this.pnlB_Top.Controls.Add(this.lblBBarCode);
            this.pnlB_Top.Controls.Add(this.btnBSearch);
            this.pnlB_Top.Controls.Add(this.labelBase1);
            this.pnlB_Top.Controls.Add(this.txtBDoCode);
            this.pnlB_Top.Controls.Add(this.txtBFactory);
            this.pnlB_Top.Controls.Add(this.txtBGoodName);
            this.pnlB_Top.Controls.Add(this.labelBase2);
            this.pnlB_Top.Controls.Add(this.lblBDoCode);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(864, 61);
            this.pnlB_Top.TabIndex = 1;
            // 
            // chkMoncode
            // 
            this.chkMoncode.AutoSize = true;
            this.chkMoncode.Location = new System.Drawing.Point(516, 36);
            this.chkMoncode.Name = "chkMoncode";
            this.chkMoncode.Size = new System.Drawing.Size(132, 16);
            this.chkMoncode.TabIndex = 14;
            this.chkMoncode.Text = "根据监管码快速导入";
            this.chkMoncode.UseVisualStyleBackColor = true;
            this.chkMoncode.CheckedChanged += new System.EventHandler(this.chkMoncode_CheckedChanged);
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(644, 7);
            this.txtMonCode.MaxLength = 32;
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.ReadOnly = true;
            this.txtMonCode.Size = new System.Drawing.Size(181, 21);
            this.txtMonCode.TabIndex = 13;
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(596, 11);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(47, 12);
            this.labelBase42.TabIndex = 12;
            this.labelBase42.Text = "监管码:";
            // 
            // txtBApvNo
            // 
            this.txtBApvNo.Location = new System.Drawing.Point(64, 7);
            this.txtBApvNo.Name = "txtBApvNo";
            this.txtBApvNo.Size = new System.Drawing.Size(142, 21);
            this.txtBApvNo.TabIndex = 0;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(7, 11);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 6;
            this.labelBase4.Text = "批准文号";
            // 
            // chkBQukImport
            // 
            this.chkBQukImport.AutoSize = true;
            this.chkBQukImport.Location = new System.Drawing.Point(390, 36);
            this.chkBQukImport.Name = "chkBQukImport";
            this.chkBQukImport.Size = new System.Drawing.Size(120, 16);
            this.chkBQukImport.TabIndex = 11;
            this.chkBQukImport.Text = "根据条码快速导入";
            this.chkBQukImport.UseVisualStyleBackColor = true;
            this.chkBQukImport.CheckedChanged += new System.EventHandler(this.chkBQukImport_CheckedChanged);
            // 
            // txtBBarCode
            // 
            this.txtBBarCode.Location = new System.Drawing.Point(259, 34);
            this.txtBBarCode.Name = "txtBBarCode";
            this.txtBBarCode.Size = new System.Drawing.Size(121, 21);
            this.txtBBarCode.TabIndex = 4;
            // 
            // lblBBarCode
            // 
            this.lblBBarCode.AutoSize = true;
            this.lblBBarCode.Location = new System.Drawing.Point(212, 38);
            this.lblBBarCode.Name = "lblBBarCode";
            this.lblBBarCode.Size = new System.Drawing.Size(41, 12);
            this.lblBBarCode.TabIndex = 9;
            this.lblBBarCode.Text = "条形码";
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(750, 34);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 5;
            this.btnBSearch.Text = "查 询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBAgainGet_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(8, 38);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 7;
            this.labelBase1.Text = "药品名称";
            // 
            // txtBDoCode
            // 
            this.txtBDoCode.Location = new System.Drawing.Point(259, 7);
            this.txtBDoCode.Name = "txtBDoCode";
            this.txtBDoCode.Size = new System.Drawing.Size(121, 21);
            this.txtBDoCode.TabIndex = 1;
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(447, 7);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(142, 21);
            this.txtBFactory.TabIndex = 2;
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.Location = new System.Drawing.Point(66, 34);
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.Size = new System.Drawing.Size(142, 21);
            this.txtBGoodName.TabIndex = 3;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(388, 11);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 10;
            this.labelBase2.Text = "生产厂商";
            // 
            // lblBDoCode
            // 
            this.lblBDoCode.AutoSize = true;
            this.lblBDoCode.Location = new System.Drawing.Point(212, 11);
            this.lblBDoCode.Name = "lblBDoCode";
            this.lblBDoCode.Size = new System.Drawing.Size(41, 12);
            this.lblBDoCode.TabIndex = 8;
            this.lblBDoCode.Text = "快捷码";
            // 
            // btnBCancelSelect
            // 
            this.btnBCancelSelect.Location = new System.Drawing.Point(103, 9);
            this.btnBCancelSelect.Name = "btnBCancelSelect";
            this.btnBCancelSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBCancelSelect.TabIndex = 45;
            this.btnBCancelSelect.Text = "取消全选";
            this.btnBCancelSelect.UseVisualStyleBackColor = true;
            this.btnBCancelSelect.Click += new System.EventHandler(this.btnBCancelSelect_Click);
            // 
            // btnBImportCancel
            // 
            this.btnBImportCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBImportCancel.Location = new System.Drawing.Point(302, 9);
            this.btnBImportCancel.Name = "btnBImportCancel";
            this.btnBImportCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBImportCancel.TabIndex = 44;
            this.btnBImportCancel.Text = "取  消";
            this.btnBImportCancel.UseVisualStyleBackColor = true;
            this.btnBImportCancel.Click += new System.EventHandler(this.btnBImportCancel_Click);
            // 
            // btnBAllSelect
            // 
            this.btnBAllSelect.Location = new System.Drawing.Point(24, 9);
            this.btnBAllSelect.Name = "btnBAllSelect";
            this.btnBAllSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBAllSelect.TabIndex = 41;
            this.btnBAllSelect.Text = "全  选";
            this.btnBAllSelect.UseVisualStyleBackColor = true;
            this.btnBAllSelect.Click += new System.EventHandler(this.btnBAllSelect_Click);
            // 
            // btnBImport
            // 
            this.btnBImport.Location = new System.Drawing.Point(220, 9);
            this.btnBImport.Name = "btnBImport";
            this.btnBImport.Size = new System.Drawing.Size(75, 23);
            this.btnBImport.TabIndex = 42;
            this.btnBImport.Text = "导  入";
            this.btnBImport.UseVisualStyleBackColor = true;
            this.btnBImport.Click += new System.EventHandler(this.btnBImport_Click);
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
            this.DataFrom,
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
            this.dgvExImportList.Location = new System.Drawing.Point(0, 61);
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
            this.dgvExImportList.Size = new System.Drawing.Size(864, 357);
            this.dgvExImportList.Sort = new string[] {
        "VID",
        ""};
            this.dgvExImportList.TabIndex = 2;
            this.dgvExImportList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExImportList_CellValueChanged);
            this.dgvExImportList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvExImportList_CellValidating);
            this.dgvExImportList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvExImportList_DataError);
            this.dgvExImportList.SelectionChanged += new System.EventHandler(this.dgvExImportList_SelectionChanged);
            this.dgvExImportList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExImportList_CellContentClick);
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
            // DataFrom
            // 
            this.DataFrom.DataPropertyName = "DataFrom";
            this.DataFrom.HeaderText = "数据来源";
            this.DataFrom.Name = "DataFrom";
            this.DataFrom.ReadOnly = true;
            this.DataFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataFrom.Visible = false;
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
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase3.ForeColor = System.Drawing.Color.Red;
            this.labelBase3.Location = new System.Drawing.Point(438, 14);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(272, 12);
            this.labelBase3.TabIndex = 46;
            this.labelBase3.Text = "单位为空或包装数量小于等于0的记录无法选中";
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.SystemColors.Window;
            this.lblTips.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(266, 188);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(309, 22);
            this.lblTips.TabIndex = 0;
            this.lblTips.Text = "流通服务地址未启用或错误！";
            this.lblTips.Visible = false;
            // 
            // pcB
            // 
            this.pcB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcB.BackColor = System.Drawing.Color.White;
            this.pcB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcB.Location = new System.Drawing.Point(372, 223);
            this.pcB.Name = "pcB";
            this.pcB.Size = new System.Drawing.Size(32, 32);
            this.pcB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcB.TabIndex = 48;
            this.pcB.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(300, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(277, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "（注意：可直接输入批准文号添加药品）";
            // 
            // frmImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btnBImportCancel;
            this.ClientSize = new System.Drawing.Size(866, 505);
            this.Name = "frmImport";
            this.Text = "导入药品标准信息";
            this.Load += new System.EventHandler(this.frmImport_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExImportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlB_Middle;
        private System.Windows.Forms.Panel pnlB_Top;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBarCode;
        private System.Windows.Forms.Label lblBBarCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBApvNo;
        private System.Windows.Forms.Button btnBSearch;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBDoCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGoodName;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label lblBDoCode;
        private System.Windows.Forms.Button btnBCancelSelect;
        private System.Windows.Forms.Button btnBImportCancel;
        private System.Windows.Forms.Button btnBAllSelect;
        private System.Windows.Forms.Button btnBImport;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExImportList;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.PictureBox pcB;
        private System.Windows.Forms.CheckBox chkBQukImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataFrom;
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
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private System.Windows.Forms.Label labelBase42;
        private System.Windows.Forms.CheckBox chkMoncode;
        private System.Windows.Forms.Label label1;
    }
}
