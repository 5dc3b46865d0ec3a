namespace Evsatra.Common.UserDataCrl.QueryGood
{
    partial class frmQueryGoodByServiceNew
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
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerTop = new System.Windows.Forms.SplitContainer();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.gbPrevDataInfo = new System.Windows.Forms.GroupBox();
            this.chkUnit = new System.Windows.Forms.CheckBox();
            this.chkStyle = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.chkApvNo = new System.Windows.Forms.CheckBox();
            this.chkFactory = new System.Windows.Forms.CheckBox();
            this.chkGoodName = new System.Windows.Forms.CheckBox();
            this.txteApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txteFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSearchEx = new System.Windows.Forms.Button();
            this.txteUnit = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txteStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txteGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dgvGoodList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.pageMain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnEditServerGood = new System.Windows.Forms.Button();
            this.btnSureAndNext = new System.Windows.Forms.Button();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelfSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LatelySaleTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTop)).BeginInit();
            this.splitContainerTop.Panel1.SuspendLayout();
            this.splitContainerTop.Panel2.SuspendLayout();
            this.splitContainerTop.SuspendLayout();
            this.gbPrevDataInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodList)).BeginInit();
            this.pageMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.splitContainerMain);
            this.panelData.Size = new System.Drawing.Size(999, 450);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnSureAndNext);
            this.panelBottom_Base.Controls.Add(this.btnEditServerGood);
            this.panelBottom_Base.Controls.Add(this.pageMain);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 450);
            this.panelBottom_Base.Size = new System.Drawing.Size(1000, 46);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.pageMain, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnEditServerGood, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSureAndNext, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(51, 18);
            this.lbTitle.Size = new System.Drawing.Size(77, 14);
            this.lbTitle.Text = "请选择商品";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(990, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 46);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 46);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(45, 10);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(962, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 10);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Dock = System.Windows.Forms.DockStyle.None;
            this.panelTop_Base.Size = new System.Drawing.Size(993, 10);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Location = new System.Drawing.Point(1, 3);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerTop);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.dgvGoodList);
            this.splitContainerMain.Size = new System.Drawing.Size(992, 443);
            this.splitContainerMain.SplitterDistance = 139;
            this.splitContainerMain.SplitterWidth = 1;
            this.splitContainerMain.TabIndex = 0;
            // 
            // splitContainerTop
            // 
            this.splitContainerTop.IsSplitterFixed = true;
            this.splitContainerTop.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTop.Name = "splitContainerTop";
            this.splitContainerTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTop.Panel1
            // 
            this.splitContainerTop.Panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.splitContainerTop.Panel1.Controls.Add(this.labelBase1);
            // 
            // splitContainerTop.Panel2
            // 
            this.splitContainerTop.Panel2.Controls.Add(this.gbPrevDataInfo);
            this.splitContainerTop.Size = new System.Drawing.Size(992, 139);
            this.splitContainerTop.SplitterDistance = 41;
            this.splitContainerTop.SplitterWidth = 1;
            this.splitContainerTop.TabIndex = 14;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(640, 17);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(0, 12);
            this.labelBase1.TabIndex = 12;
            // 
            // gbPrevDataInfo
            // 
            this.gbPrevDataInfo.Controls.Add(this.chkUnit);
            this.gbPrevDataInfo.Controls.Add(this.chkStyle);
            this.gbPrevDataInfo.Controls.Add(this.btnSearch);
            this.gbPrevDataInfo.Controls.Add(this.chkApvNo);
            this.gbPrevDataInfo.Controls.Add(this.chkFactory);
            this.gbPrevDataInfo.Controls.Add(this.chkGoodName);
            this.gbPrevDataInfo.Controls.Add(this.txteApvNo);
            this.gbPrevDataInfo.Controls.Add(this.txteFactory);
            this.gbPrevDataInfo.Controls.Add(this.btnSearchEx);
            this.gbPrevDataInfo.Controls.Add(this.txteUnit);
            this.gbPrevDataInfo.Controls.Add(this.txteStyle);
            this.gbPrevDataInfo.Controls.Add(this.txteGoodName);
            this.gbPrevDataInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPrevDataInfo.Location = new System.Drawing.Point(0, 0);
            this.gbPrevDataInfo.Name = "gbPrevDataInfo";
            this.gbPrevDataInfo.Size = new System.Drawing.Size(992, 97);
            this.gbPrevDataInfo.TabIndex = 1;
            this.gbPrevDataInfo.TabStop = false;
            this.gbPrevDataInfo.Text = "已选择的商品信息";
            // 
            // chkUnit
            // 
            this.chkUnit.AutoSize = true;
            this.chkUnit.Location = new System.Drawing.Point(655, 29);
            this.chkUnit.Name = "chkUnit";
            this.chkUnit.Size = new System.Drawing.Size(54, 16);
            this.chkUnit.TabIndex = 21;
            this.chkUnit.Text = "单位:";
            this.chkUnit.UseVisualStyleBackColor = true;
            // 
            // chkStyle
            // 
            this.chkStyle.AutoSize = true;
            this.chkStyle.Location = new System.Drawing.Point(364, 28);
            this.chkStyle.Name = "chkStyle";
            this.chkStyle.Size = new System.Drawing.Size(54, 16);
            this.chkStyle.TabIndex = 20;
            this.chkStyle.Text = "规格:";
            this.chkStyle.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(671, 58);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "查询本地";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkApvNo
            // 
            this.chkApvNo.AutoSize = true;
            this.chkApvNo.Checked = true;
            this.chkApvNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkApvNo.Location = new System.Drawing.Point(40, 63);
            this.chkApvNo.Name = "chkApvNo";
            this.chkApvNo.Size = new System.Drawing.Size(78, 16);
            this.chkApvNo.TabIndex = 19;
            this.chkApvNo.Text = "批准文号:";
            this.chkApvNo.UseVisualStyleBackColor = true;
            // 
            // chkFactory
            // 
            this.chkFactory.AutoSize = true;
            this.chkFactory.Location = new System.Drawing.Point(364, 63);
            this.chkFactory.Name = "chkFactory";
            this.chkFactory.Size = new System.Drawing.Size(54, 16);
            this.chkFactory.TabIndex = 18;
            this.chkFactory.Text = "厂家:";
            this.chkFactory.UseVisualStyleBackColor = true;
            // 
            // chkGoodName
            // 
            this.chkGoodName.AutoSize = true;
            this.chkGoodName.Location = new System.Drawing.Point(40, 28);
            this.chkGoodName.Name = "chkGoodName";
            this.chkGoodName.Size = new System.Drawing.Size(78, 16);
            this.chkGoodName.TabIndex = 17;
            this.chkGoodName.Text = "商品名称:";
            this.chkGoodName.UseVisualStyleBackColor = true;
            // 
            // txteApvNo
            // 
            this.txteApvNo.Location = new System.Drawing.Point(121, 60);
            this.txteApvNo.Name = "txteApvNo";
            this.txteApvNo.Size = new System.Drawing.Size(206, 21);
            this.txteApvNo.TabIndex = 15;
            // 
            // txteFactory
            // 
            this.txteFactory.Location = new System.Drawing.Point(421, 60);
            this.txteFactory.Name = "txteFactory";
            this.txteFactory.Size = new System.Drawing.Size(195, 21);
            this.txteFactory.TabIndex = 13;
            // 
            // btnSearchEx
            // 
            this.btnSearchEx.Location = new System.Drawing.Point(755, 58);
            this.btnSearchEx.Name = "btnSearchEx";
            this.btnSearchEx.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx.TabIndex = 10;
            this.btnSearchEx.Text = "云端下载";
            this.btnSearchEx.UseVisualStyleBackColor = true;
            this.btnSearchEx.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // txteUnit
            // 
            this.txteUnit.Location = new System.Drawing.Point(711, 26);
            this.txteUnit.Name = "txteUnit";
            this.txteUnit.Size = new System.Drawing.Size(119, 21);
            this.txteUnit.TabIndex = 11;
            // 
            // txteStyle
            // 
            this.txteStyle.Location = new System.Drawing.Point(421, 25);
            this.txteStyle.Name = "txteStyle";
            this.txteStyle.Size = new System.Drawing.Size(195, 21);
            this.txteStyle.TabIndex = 9;
            // 
            // txteGoodName
            // 
            this.txteGoodName.Location = new System.Drawing.Point(121, 25);
            this.txteGoodName.Name = "txteGoodName";
            this.txteGoodName.Size = new System.Drawing.Size(206, 21);
            this.txteGoodName.TabIndex = 7;
            // 
            // dgvGoodList
            // 
            this.dgvGoodList.AllowUserToAddRows = false;
            this.dgvGoodList.AllowUserToDeleteRows = false;
            this.dgvGoodList.AllowUserToResizeRows = false;
            this.dgvGoodList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGoodList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGoodList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGoodList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.GoodCode,
            this.SelfSelect,
            this.ProductName,
            this.StkQty,
            this.Factory,
            this.ApvNo,
            this.Style,
            this.LatelySaleTime,
            this.Unit,
            this.BarCode,
            this.PackQty,
            this.GoodStdCode,
            this.GbCode,
            this.DoesType,
            this.MinUnit});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoodList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGoodList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvGoodList.EnableHeadersVisualStyles = false;
            this.dgvGoodList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvGoodList.Location = new System.Drawing.Point(0, 0);
            this.dgvGoodList.MultiSelect = false;
            this.dgvGoodList.Name = "dgvGoodList";
            this.dgvGoodList.ReadOnly = true;
            this.dgvGoodList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGoodList.RowHeadersVisible = false;
            this.dgvGoodList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvGoodList.RowTemplate.Height = 23;
            this.dgvGoodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoodList.Size = new System.Drawing.Size(992, 303);
            this.dgvGoodList.Sort = new string[] {
        "VID",
        ""};
            this.dgvGoodList.TabIndex = 4;
            this.dgvGoodList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvGoodList_BindingDataSourceChanged);
            this.dgvGoodList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGoodList_CellContentClick);
            this.dgvGoodList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGoodList_CellMouseDoubleClick);
            this.dgvGoodList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvGoodList_CellValidating);
            this.dgvGoodList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGoodList_CellValueChanged);
            this.dgvGoodList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvGoodList_DataError);
            this.dgvGoodList.SelectionChanged += new System.EventHandler(this.dgvGoodList_SelectionChanged);
            this.dgvGoodList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGoodList_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ProductName";
            this.dataGridViewTextBoxColumn2.HeaderText = "通用名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 180;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Factory";
            this.dataGridViewTextBoxColumn3.HeaderText = "生产厂家";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 180;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ApvNo";
            this.dataGridViewTextBoxColumn4.HeaderText = "批准文号";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 120;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Style";
            this.dataGridViewTextBoxColumn5.HeaderText = "规格";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Unit";
            this.dataGridViewTextBoxColumn6.HeaderText = "单位";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "条形码";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "PackQty";
            this.dataGridViewTextBoxColumn8.HeaderText = "包装数量";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "GoodStdCode";
            this.dataGridViewTextBoxColumn9.HeaderText = "标准码";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "GbCode";
            this.dataGridViewTextBoxColumn10.HeaderText = "本位码";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "DoesType";
            this.dataGridViewTextBoxColumn11.HeaderText = "剂型";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(188, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSure.Location = new System.Drawing.Point(10, 10);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 5;
            this.btnSure.Text = "确  定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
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
            // pageMain
            // 
            this.pageMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pageMain.BackColor = System.Drawing.Color.Transparent;
            this.pageMain.BtnTextNext = "下页";
            this.pageMain.BtnTextPrevious = "上页";
            this.pageMain.Controls.Add(this.cbPageSize);
            this.pageMain.IsMakeALL = true;
            this.pageMain.Location = new System.Drawing.Point(521, 5);
            this.pageMain.Margin = new System.Windows.Forms.Padding(4);
            this.pageMain.Name = "pageMain";
            this.pageMain.PageCount = 1;
            this.pageMain.PageSize = 0;
            this.pageMain.RecordCount = 0;
            this.pageMain.Size = new System.Drawing.Size(462, 31);
            this.pageMain.TabIndex = 4;
            // 
            // btnEditServerGood
            // 
            this.btnEditServerGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditServerGood.Location = new System.Drawing.Point(269, 10);
            this.btnEditServerGood.Name = "btnEditServerGood";
            this.btnEditServerGood.Size = new System.Drawing.Size(75, 23);
            this.btnEditServerGood.TabIndex = 7;
            this.btnEditServerGood.Text = "编 辑";
            this.btnEditServerGood.UseVisualStyleBackColor = true;
            this.btnEditServerGood.Visible = false;
            this.btnEditServerGood.Click += new System.EventHandler(this.btnEditServerGood_Click);
            // 
            // btnSureAndNext
            // 
            this.btnSureAndNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSureAndNext.Location = new System.Drawing.Point(92, 10);
            this.btnSureAndNext.Name = "btnSureAndNext";
            this.btnSureAndNext.Size = new System.Drawing.Size(90, 23);
            this.btnSureAndNext.TabIndex = 8;
            this.btnSureAndNext.Text = "确定并下一个";
            this.btnSureAndNext.UseVisualStyleBackColor = true;
            this.btnSureAndNext.Click += new System.EventHandler(this.btnSureAndNext_Click);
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
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编号";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // SelfSelect
            // 
            this.SelfSelect.DataPropertyName = "SelfSelect";
            this.SelfSelect.HeaderText = "选择";
            this.SelfSelect.Name = "SelfSelect";
            this.SelfSelect.ReadOnly = true;
            this.SelfSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SelfSelect.Visible = false;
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
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Factory.Width = 185;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ApvNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ApvNo.Width = 120;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LatelySaleTime
            // 
            this.LatelySaleTime.DataPropertyName = "LatelySaleTime";
            this.LatelySaleTime.HeaderText = "最后销售时间";
            this.LatelySaleTime.Name = "LatelySaleTime";
            this.LatelySaleTime.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "条形码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            this.BarCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PackQty
            // 
            this.PackQty.DataPropertyName = "PackQty";
            this.PackQty.HeaderText = "包装数量";
            this.PackQty.Name = "PackQty";
            this.PackQty.ReadOnly = true;
            this.PackQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            this.DoesType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MinUnit
            // 
            this.MinUnit.DataPropertyName = "MinUnit";
            this.MinUnit.HeaderText = "最小单位";
            this.MinUnit.Name = "MinUnit";
            this.MinUnit.ReadOnly = true;
            this.MinUnit.Visible = false;
            // 
            // frmQueryGoodByServiceNew
            // 
            this.AcceptButton = this.btnSure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1000, 496);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmQueryGoodByServiceNew";
            this.ShowIcon = false;
            this.Text = "商品选择";
            this.Load += new System.EventHandler(this.frmQueryGoodByService_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerTop.Panel1.ResumeLayout(false);
            this.splitContainerTop.Panel1.PerformLayout();
            this.splitContainerTop.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTop)).EndInit();
            this.splitContainerTop.ResumeLayout(false);
            this.gbPrevDataInfo.ResumeLayout(false);
            this.gbPrevDataInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodList)).EndInit();
            this.pageMain.ResumeLayout(false);
            this.pageMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.SplitContainer splitContainerTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.Button btnSureAndNext;
        private System.Windows.Forms.Button btnEditServerGood;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageMain;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvGoodList;
        private System.Windows.Forms.GroupBox gbPrevDataInfo;
        private System.Windows.Forms.CheckBox chkUnit;
        private System.Windows.Forms.CheckBox chkStyle;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.CheckBox chkApvNo;
        private System.Windows.Forms.CheckBox chkFactory;
        private System.Windows.Forms.CheckBox chkGoodName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txteApvNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txteFactory;
        private System.Windows.Forms.Button btnSearchEx;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txteUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txteStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txteGoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelfSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatelySaleTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewComboBoxColumn MinUnit;
    }
}
