namespace Evsatra.Frm.GSPManage.DrugRecall.user
{
    partial class UcDREdit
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.lbRowCount = new System.Windows.Forms.Label();
            this.btnDelALL = new System.Windows.Forms.Button();
            this.btnAddRow = new System.Windows.Forms.Button();
            this.btnDelRow = new System.Windows.Forms.Button();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnBase1 = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtUnit = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtReason = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMethods = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtLevel = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtDRNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSelect = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dtDRDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.lblMark = new System.Windows.Forms.Label();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.dgvDRList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Purchaser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchaserDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchaserQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecallQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdverseReaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBottom.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDRList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.label9);
            this.panelBottom.Controls.Add(this.lbRowCount);
            this.panelBottom.Controls.Add(this.btnDelALL);
            this.panelBottom.Controls.Add(this.btnAddRow);
            this.panelBottom.Controls.Add(this.btnDelRow);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 492);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1015, 31);
            this.panelBottom.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(360, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(392, 16);
            this.label9.TabIndex = 34;
            this.label9.Text = "注意：添加召回情况时，购买人和购买日期不能为空！";
            // 
            // lbRowCount
            // 
            this.lbRowCount.AutoSize = true;
            this.lbRowCount.Location = new System.Drawing.Point(3, 10);
            this.lbRowCount.Name = "lbRowCount";
            this.lbRowCount.Size = new System.Drawing.Size(65, 12);
            this.lbRowCount.TabIndex = 8;
            this.lbRowCount.Text = "当前记录:0";
            // 
            // btnDelALL
            // 
            this.btnDelALL.Location = new System.Drawing.Point(266, 4);
            this.btnDelALL.Name = "btnDelALL";
            this.btnDelALL.Size = new System.Drawing.Size(75, 23);
            this.btnDelALL.TabIndex = 5;
            this.btnDelALL.Text = "删除所有行";
            this.btnDelALL.UseVisualStyleBackColor = true;
            this.btnDelALL.Click += new System.EventHandler(this.btnDelALL_Click);
            // 
            // btnAddRow
            // 
            this.btnAddRow.Location = new System.Drawing.Point(104, 4);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(75, 23);
            this.btnAddRow.TabIndex = 3;
            this.btnAddRow.Text = "新增一行";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // btnDelRow
            // 
            this.btnDelRow.Location = new System.Drawing.Point(185, 4);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Size = new System.Drawing.Size(75, 23);
            this.btnDelRow.TabIndex = 4;
            this.btnDelRow.Text = "删除一行";
            this.btnDelRow.UseVisualStyleBackColor = true;
            this.btnDelRow.Click += new System.EventHandler(this.btnDelRow_Click);
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.btnCancel);
            this.panelMenu.Controls.Add(this.btnBase1);
            this.panelMenu.Controls.Add(this.btnSave);
            this.panelMenu.Controls.Add(this.btnDel);
            this.panelMenu.Controls.Add(this.btnEdit);
            this.panelMenu.Controls.Add(this.btnAdd);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(1015, 35);
            this.panelMenu.TabIndex = 15;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(841, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBase1
            // 
            this.btnBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBase1.Location = new System.Drawing.Point(930, 6);
            this.btnBase1.Name = "btnBase1";
            this.btnBase1.Size = new System.Drawing.Size(75, 23);
            this.btnBase1.TabIndex = 5;
            this.btnBase1.Text = "打  印";
            this.btnBase1.UseVisualStyleBackColor = true;
            this.btnBase1.Click += new System.EventHandler(this.btnBase1_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(760, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(679, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删  除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(598, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "修  改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(517, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新  增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtUnit);
            this.panelTop.Controls.Add(this.txtQuantity);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.txtReason);
            this.panelTop.Controls.Add(this.label8);
            this.panelTop.Controls.Add(this.label7);
            this.panelTop.Controls.Add(this.txtMethods);
            this.panelTop.Controls.Add(this.label6);
            this.panelTop.Controls.Add(this.txtLevel);
            this.panelTop.Controls.Add(this.label5);
            this.panelTop.Controls.Add(this.txtBatchNo);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.txtStyle);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.txtFactory);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.panelMenu);
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.labelBase3);
            this.panelTop.Controls.Add(this.txtDRNo);
            this.panelTop.Controls.Add(this.btnSelect);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.dtDRDate);
            this.panelTop.Controls.Add(this.lblMark);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1015, 153);
            this.panelTop.TabIndex = 5;
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(894, 42);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(90, 21);
            this.txtUnit.TabIndex = 1;
            this.txtUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(894, 76);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.ReadOnly = true;
            this.txtQuantity.Size = new System.Drawing.Size(90, 21);
            this.txtQuantity.TabIndex = 23;
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(854, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "单位：";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(620, 108);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(364, 21);
            this.txtReason.TabIndex = 7;
            this.txtReason.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(549, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "召回原因：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(818, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "召回总数量：";
            // 
            // txtMethods
            // 
            this.txtMethods.Location = new System.Drawing.Point(343, 108);
            this.txtMethods.Name = "txtMethods";
            this.txtMethods.Size = new System.Drawing.Size(186, 21);
            this.txtMethods.TabIndex = 6;
            this.txtMethods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(274, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "召回方式：";
            // 
            // txtLevel
            // 
            this.txtLevel.Location = new System.Drawing.Point(114, 108);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.Size = new System.Drawing.Size(133, 21);
            this.txtLevel.TabIndex = 5;
            this.txtLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "召回级别：";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(620, 76);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(121, 21);
            this.txtBatchNo.TabIndex = 4;
            this.txtBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(573, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "批号：";
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(114, 76);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.Size = new System.Drawing.Size(133, 21);
            this.txtStyle.TabIndex = 2;
            this.txtStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(67, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "规格：";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(343, 76);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(186, 21);
            this.txtFactory.TabIndex = 3;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(274, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "生产企业：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(622, 42);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(130, 21);
            this.txtGoodName.TabIndex = 18;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(549, 46);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(65, 12);
            this.labelBase2.TabIndex = 17;
            this.labelBase2.Text = "药品名称：";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.ForeColor = System.Drawing.Color.Red;
            this.labelBase3.Location = new System.Drawing.Point(758, 46);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(11, 12);
            this.labelBase3.TabIndex = 21;
            this.labelBase3.Text = "*";
            // 
            // txtDRNo
            // 
            this.txtDRNo.Location = new System.Drawing.Point(114, 42);
            this.txtDRNo.Name = "txtDRNo";
            this.txtDRNo.ReadOnly = true;
            this.txtDRNo.Size = new System.Drawing.Size(133, 21);
            this.txtDRNo.TabIndex = 9;
            this.txtDRNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(775, 41);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(33, 23);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(272, 46);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 14;
            this.labelBase4.Text = "召回日期：";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(44, 46);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 10;
            this.labelBase1.Text = "召回单号：";
            // 
            // dtDRDate
            // 
            this.dtDRDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtDRDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtDRDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtDRDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtDRDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtDRDate.CustomFormat = "yyyy-MM-dd";
            this.dtDRDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDRDate.Location = new System.Drawing.Point(343, 42);
            this.dtDRDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtDRDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtDRDate.Name = "dtDRDate";
            this.dtDRDate.Size = new System.Drawing.Size(120, 21);
            this.dtDRDate.TabIndex = 8;
            this.dtDRDate.Value = new System.DateTime(2012, 6, 29, 0, 0, 0, 0);
            this.dtDRDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.Location = new System.Drawing.Point(253, 46);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(11, 12);
            this.lblMark.TabIndex = 13;
            this.lblMark.Text = "*";
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // dgvDRList
            // 
            this.dgvDRList.AllowDrop = true;
            this.dgvDRList.AllowUserToOrderColumns = true;
            this.dgvDRList.AllowUserToResizeRows = false;
            this.dgvDRList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDRList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDRList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDRList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDRList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDRList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Purchaser,
            this.PurchaserDate,
            this.PurchaserQuantity,
            this.RecallQuantity,
            this.UseQuantity,
            this.AdverseReaction,
            this.Telephone});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDRList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDRList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDRList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDRList.EnableHeadersVisualStyles = false;
            this.dgvDRList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvDRList.Location = new System.Drawing.Point(0, 153);
            this.dgvDRList.MultiSelect = false;
            this.dgvDRList.Name = "dgvDRList";
            this.dgvDRList.ReadOnly = true;
            this.dgvDRList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDRList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDRList.RowHeadersVisible = false;
            this.dgvDRList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvDRList.RowTemplate.Height = 23;
            this.dgvDRList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDRList.Size = new System.Drawing.Size(1015, 370);
            this.dgvDRList.Sort = new string[] {
        "ID",
        ""};
            this.dgvDRList.TabIndex = 6;
            this.dgvDRList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDRList_CellValueChanged);
            this.dgvDRList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvMTList_BindingDataSourceChanged);
            this.dgvDRList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDRList_CellFormatting);
            this.dgvDRList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDRList_CellValidating);
            this.dgvDRList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDRList_EditingControlShowing);
            this.dgvDRList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDRList_DataError);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // Purchaser
            // 
            this.Purchaser.DataPropertyName = "Purchaser";
            this.Purchaser.HeaderText = "购买人";
            this.Purchaser.Name = "Purchaser";
            this.Purchaser.ReadOnly = true;
            this.Purchaser.Width = 200;
            // 
            // PurchaserDate
            // 
            this.PurchaserDate.DataPropertyName = "PurchaserDate";
            this.PurchaserDate.HeaderText = "购买日期";
            this.PurchaserDate.Name = "PurchaserDate";
            this.PurchaserDate.ReadOnly = true;
            this.PurchaserDate.Width = 200;
            // 
            // PurchaserQuantity
            // 
            this.PurchaserQuantity.DataPropertyName = "PurchaserQuantity";
            this.PurchaserQuantity.HeaderText = "购买数量";
            this.PurchaserQuantity.Name = "PurchaserQuantity";
            this.PurchaserQuantity.ReadOnly = true;
            this.PurchaserQuantity.Width = 200;
            // 
            // RecallQuantity
            // 
            this.RecallQuantity.DataPropertyName = "RecallQuantity";
            this.RecallQuantity.HeaderText = "召回数量";
            this.RecallQuantity.Name = "RecallQuantity";
            this.RecallQuantity.ReadOnly = true;
            this.RecallQuantity.Width = 200;
            // 
            // UseQuantity
            // 
            this.UseQuantity.DataPropertyName = "UseQuantity";
            this.UseQuantity.HeaderText = "使用数量";
            this.UseQuantity.Name = "UseQuantity";
            this.UseQuantity.ReadOnly = true;
            this.UseQuantity.Width = 200;
            // 
            // AdverseReaction
            // 
            this.AdverseReaction.DataPropertyName = "AdverseReaction";
            this.AdverseReaction.HeaderText = "用药后不良反应情况";
            this.AdverseReaction.Name = "AdverseReaction";
            this.AdverseReaction.ReadOnly = true;
            this.AdverseReaction.Width = 300;
            // 
            // Telephone
            // 
            this.Telephone.DataPropertyName = "Telephone";
            this.Telephone.HeaderText = "联系方式";
            this.Telephone.Name = "Telephone";
            this.Telephone.ReadOnly = true;
            this.Telephone.Width = 200;
            // 
            // UcDREdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.dgvDRList);
            this.Controls.Add(this.panelTop);
            this.Name = "UcDREdit";
            this.Size = new System.Drawing.Size(1015, 523);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelMenu.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDRList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label lbRowCount;
        private System.Windows.Forms.Button btnDelALL;
        private System.Windows.Forms.Button btnAddRow;
        private System.Windows.Forms.Button btnDelRow;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.Button btnBase1;
        public System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvDRList;
        private System.Windows.Forms.Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDRNo;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtDRDate;
        private System.Windows.Forms.Label lblMark;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtReason;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMethods;
        private System.Windows.Forms.Label label6;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtLevel;
        private System.Windows.Forms.Label label5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtQuantity;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Purchaser;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaserDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaserQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecallQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdverseReaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telephone;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUnit;
        private System.Windows.Forms.Label label9;
    }
}
