namespace Evsatra.Frm.TradeManage.Purchase
{
    partial class frmImportBillListNew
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMain = new System.Windows.Forms.Panel();
            this.groupOrderData = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelOrderDatas = new System.Windows.Forms.Panel();
            this.lblTips = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnSubmitData = new System.Windows.Forms.Button();
            this.groupTableMatch = new System.Windows.Forms.GroupBox();
            this.lblStepTwo = new System.Windows.Forms.Label();
            this.btnMatchDone = new System.Windows.Forms.Button();
            this.dataGridViewMatch = new System.Windows.Forms.DataGridView();
            this.SheetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SheetData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SystemColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SystemData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupHead = new System.Windows.Forms.GroupBox();
            this.lblProbarValue = new System.Windows.Forms.Label();
            this.probarImportIn = new System.Windows.Forms.ProgressBar();
            this.btnFilePath = new System.Windows.Forms.Button();
            this.lblImportStatus = new System.Windows.Forms.Label();
            this.txtFilePath = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.groupSupplier = new System.Windows.Forms.GroupBox();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblSupplier = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataOrderList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.linkHideOrShow = new System.Windows.Forms.LinkLabel();
            this.panelMain.SuspendLayout();
            this.groupOrderData.SuspendLayout();
            this.groupTableMatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMatch)).BeginInit();
            this.groupHead.SuspendLayout();
            this.groupSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.Controls.Add(this.groupOrderData);
            this.panelMain.Controls.Add(this.groupTableMatch);
            this.panelMain.Controls.Add(this.groupHead);
            this.panelMain.Controls.Add(this.groupSupplier);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1306, 836);
            this.panelMain.TabIndex = 0;
            // 
            // groupOrderData
            // 
            this.groupOrderData.Controls.Add(this.label2);
            this.groupOrderData.Controls.Add(this.panelOrderDatas);
            this.groupOrderData.Controls.Add(this.lblTips);
            this.groupOrderData.Controls.Add(this.lblTotal);
            this.groupOrderData.Controls.Add(this.btnSubmitData);
            this.groupOrderData.Font = new System.Drawing.Font("宋体", 10.5F);
            this.groupOrderData.Location = new System.Drawing.Point(7, 564);
            this.groupOrderData.Name = "groupOrderData";
            this.groupOrderData.Size = new System.Drawing.Size(1271, 537);
            this.groupOrderData.TabIndex = 61;
            this.groupOrderData.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(198, 18);
            this.label2.TabIndex = 60;
            this.label2.Text = "第三步：核对读取数据";
            // 
            // panelOrderDatas
            // 
            this.panelOrderDatas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOrderDatas.AutoScroll = true;
            this.panelOrderDatas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOrderDatas.Location = new System.Drawing.Point(5, 24);
            this.panelOrderDatas.Name = "panelOrderDatas";
            this.panelOrderDatas.Size = new System.Drawing.Size(1255, 420);
            this.panelOrderDatas.TabIndex = 61;
            // 
            // lblTips
            // 
            this.lblTips.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.SystemColors.Control;
            this.lblTips.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(193, 505);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(217, 14);
            this.lblTips.TabIndex = 60;
            this.lblTips.Text = "提交多张订单时，请提取草稿数据";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTotal.Location = new System.Drawing.Point(11, 459);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(498, 16);
            this.lblTotal.TabIndex = 59;
            this.lblTotal.Text = "共计：  订单数：3          品种数：10          金额：100";
            // 
            // btnSubmitData
            // 
            this.btnSubmitData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubmitData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            this.btnSubmitData.FlatAppearance.BorderSize = 0;
            this.btnSubmitData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmitData.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnSubmitData.ForeColor = System.Drawing.Color.White;
            this.btnSubmitData.Location = new System.Drawing.Point(8, 490);
            this.btnSubmitData.Name = "btnSubmitData";
            this.btnSubmitData.Size = new System.Drawing.Size(168, 32);
            this.btnSubmitData.TabIndex = 58;
            this.btnSubmitData.Text = "提交数据";
            this.btnSubmitData.UseVisualStyleBackColor = false;
            this.btnSubmitData.Click += new System.EventHandler(this.btnSubmitData_Click);
            // 
            // groupTableMatch
            // 
            this.groupTableMatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupTableMatch.Controls.Add(this.linkHideOrShow);
            this.groupTableMatch.Controls.Add(this.lblStepTwo);
            this.groupTableMatch.Controls.Add(this.btnMatchDone);
            this.groupTableMatch.Controls.Add(this.dataGridViewMatch);
            this.groupTableMatch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupTableMatch.Location = new System.Drawing.Point(7, 120);
            this.groupTableMatch.Name = "groupTableMatch";
            this.groupTableMatch.Size = new System.Drawing.Size(1271, 437);
            this.groupTableMatch.TabIndex = 60;
            this.groupTableMatch.TabStop = false;
            // 
            // lblStepTwo
            // 
            this.lblStepTwo.AutoSize = true;
            this.lblStepTwo.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblStepTwo.Location = new System.Drawing.Point(4, 0);
            this.lblStepTwo.Name = "lblStepTwo";
            this.lblStepTwo.Size = new System.Drawing.Size(198, 18);
            this.lblStepTwo.TabIndex = 59;
            this.lblStepTwo.Text = "第二步：匹配表格模板";
            // 
            // btnMatchDone
            // 
            this.btnMatchDone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            this.btnMatchDone.FlatAppearance.BorderSize = 0;
            this.btnMatchDone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMatchDone.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnMatchDone.ForeColor = System.Drawing.Color.White;
            this.btnMatchDone.Location = new System.Drawing.Point(8, 395);
            this.btnMatchDone.Name = "btnMatchDone";
            this.btnMatchDone.Size = new System.Drawing.Size(168, 32);
            this.btnMatchDone.TabIndex = 58;
            this.btnMatchDone.Text = "匹配完成, 校对数据";
            this.btnMatchDone.UseVisualStyleBackColor = false;
            this.btnMatchDone.Click += new System.EventHandler(this.btnMatchDone_Click);
            // 
            // dataGridViewMatch
            // 
            this.dataGridViewMatch.AllowUserToAddRows = false;
            this.dataGridViewMatch.AllowUserToDeleteRows = false;
            this.dataGridViewMatch.AllowUserToResizeColumns = false;
            this.dataGridViewMatch.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dataGridViewMatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewMatch.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridViewMatch.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMatch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewMatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SheetColumn,
            this.SheetData,
            this.SystemColumn,
            this.SystemData});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMatch.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewMatch.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewMatch.EnableHeadersVisualStyles = false;
            this.dataGridViewMatch.Location = new System.Drawing.Point(8, 27);
            this.dataGridViewMatch.Name = "dataGridViewMatch";
            this.dataGridViewMatch.RowHeadersVisible = false;
            this.dataGridViewMatch.RowTemplate.Height = 23;
            this.dataGridViewMatch.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewMatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMatch.Size = new System.Drawing.Size(784, 361);
            this.dataGridViewMatch.TabIndex = 57;
            this.dataGridViewMatch.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewMatch_CellBeginEdit);
            this.dataGridViewMatch.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewMatch_DataError);
            this.dataGridViewMatch.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewMatch_EditingControlShowing);
            this.dataGridViewMatch.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridViewMatch_RowStateChanged);
            // 
            // SheetColumn
            // 
            this.SheetColumn.DataPropertyName = "SheetColumn";
            this.SheetColumn.HeaderText = "表格表头";
            this.SheetColumn.Name = "SheetColumn";
            this.SheetColumn.Width = 196;
            // 
            // SheetData
            // 
            this.SheetData.DataPropertyName = "SheetData";
            this.SheetData.HeaderText = "表格数据";
            this.SheetData.Name = "SheetData";
            this.SheetData.Width = 196;
            // 
            // SystemColumn
            // 
            this.SystemColumn.DataPropertyName = "SystemColumn";
            this.SystemColumn.HeaderText = "软件对应列";
            this.SystemColumn.Name = "SystemColumn";
            this.SystemColumn.Width = 195;
            // 
            // SystemData
            // 
            this.SystemData.DataPropertyName = "SystemData";
            this.SystemData.HeaderText = "系统数据";
            this.SystemData.Name = "SystemData";
            this.SystemData.Width = 196;
            // 
            // groupHead
            // 
            this.groupHead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupHead.Controls.Add(this.lblProbarValue);
            this.groupHead.Controls.Add(this.probarImportIn);
            this.groupHead.Controls.Add(this.btnFilePath);
            this.groupHead.Controls.Add(this.lblImportStatus);
            this.groupHead.Controls.Add(this.txtFilePath);
            this.groupHead.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupHead.Location = new System.Drawing.Point(4, 50);
            this.groupHead.Name = "groupHead";
            this.groupHead.Size = new System.Drawing.Size(1274, 70);
            this.groupHead.TabIndex = 59;
            this.groupHead.TabStop = false;
            this.groupHead.Text = "第一步：选择表格文件";
            // 
            // lblProbarValue
            // 
            this.lblProbarValue.AutoSize = true;
            this.lblProbarValue.BackColor = System.Drawing.Color.Transparent;
            this.lblProbarValue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProbarValue.ForeColor = System.Drawing.Color.Red;
            this.lblProbarValue.Location = new System.Drawing.Point(205, 35);
            this.lblProbarValue.Name = "lblProbarValue";
            this.lblProbarValue.Size = new System.Drawing.Size(21, 14);
            this.lblProbarValue.TabIndex = 59;
            this.lblProbarValue.Text = "0%";
            // 
            // probarImportIn
            // 
            this.probarImportIn.Location = new System.Drawing.Point(12, 30);
            this.probarImportIn.Name = "probarImportIn";
            this.probarImportIn.Size = new System.Drawing.Size(425, 25);
            this.probarImportIn.TabIndex = 58;
            this.probarImportIn.Visible = false;
            // 
            // btnFilePath
            // 
            this.btnFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            this.btnFilePath.FlatAppearance.BorderSize = 0;
            this.btnFilePath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilePath.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnFilePath.ForeColor = System.Drawing.Color.White;
            this.btnFilePath.Location = new System.Drawing.Point(522, 29);
            this.btnFilePath.Name = "btnFilePath";
            this.btnFilePath.Size = new System.Drawing.Size(124, 27);
            this.btnFilePath.TabIndex = 56;
            this.btnFilePath.Text = "选择文件";
            this.btnFilePath.UseVisualStyleBackColor = false;
            this.btnFilePath.Click += new System.EventHandler(this.btnFilePath_Click);
            // 
            // lblImportStatus
            // 
            this.lblImportStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblImportStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblImportStatus.Location = new System.Drawing.Point(449, 32);
            this.lblImportStatus.Name = "lblImportStatus";
            this.lblImportStatus.Size = new System.Drawing.Size(72, 24);
            this.lblImportStatus.TabIndex = 57;
            this.lblImportStatus.Text = "导入成功";
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.White;
            this.txtFilePath.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFilePath.Location = new System.Drawing.Point(11, 29);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(427, 27);
            this.txtFilePath.TabIndex = 55;
            // 
            // groupSupplier
            // 
            this.groupSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSupplier.Controls.Add(this.txtSupplier);
            this.groupSupplier.Controls.Add(this.lblSupplier);
            this.groupSupplier.Location = new System.Drawing.Point(4, 4);
            this.groupSupplier.Name = "groupSupplier";
            this.groupSupplier.Size = new System.Drawing.Size(1274, 46);
            this.groupSupplier.TabIndex = 58;
            this.groupSupplier.TabStop = false;
            // 
            // txtSupplier
            // 
            this.txtSupplier.BackColor = System.Drawing.Color.White;
            this.txtSupplier.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSupplier.Location = new System.Drawing.Point(105, 12);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(333, 27);
            this.txtSupplier.TabIndex = 52;
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSupplier.Location = new System.Drawing.Point(7, 15);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(95, 19);
            this.lblSupplier.TabIndex = 53;
            this.lblSupplier.Text = "供应商名称:";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SheetColumn";
            this.dataGridViewTextBoxColumn1.HeaderText = "表格表头";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 118;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "表格数据";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 250;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "系统数据";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 250;
            // 
            // dataOrderList
            // 
            this.dataOrderList.AllowUserToResizeRows = false;
            this.dataOrderList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataOrderList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataOrderList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataOrderList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataOrderList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataOrderList.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataOrderList.EnableHeadersVisualStyles = false;
            this.dataOrderList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dataOrderList.Location = new System.Drawing.Point(3, 58);
            this.dataOrderList.MultiSelect = false;
            this.dataOrderList.Name = "dataOrderList";
            this.dataOrderList.ReadOnly = true;
            this.dataOrderList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataOrderList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataOrderList.RowHeadersVisible = false;
            this.dataOrderList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataOrderList.RowTemplate.Height = 23;
            this.dataOrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataOrderList.Size = new System.Drawing.Size(1410, 211);
            this.dataOrderList.Sort = new string[] {
        "",
        ""};
            this.dataOrderList.TabIndex = 0;
            // 
            // linkHideOrShow
            // 
            this.linkHideOrShow.AutoSize = true;
            this.linkHideOrShow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkHideOrShow.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkHideOrShow.Location = new System.Drawing.Point(210, 3);
            this.linkHideOrShow.Name = "linkHideOrShow";
            this.linkHideOrShow.Size = new System.Drawing.Size(0, 12);
            this.linkHideOrShow.TabIndex = 60;
            this.linkHideOrShow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHideOrShow_LinkClicked);
            // 
            // frmImportBillListNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1306, 836);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmImportBillListNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单商品导入选择New";
            this.Load += new System.EventHandler(this.frmImportBillListNew_Load);
            this.panelMain.ResumeLayout(false);
            this.groupOrderData.ResumeLayout(false);
            this.groupOrderData.PerformLayout();
            this.groupTableMatch.ResumeLayout(false);
            this.groupTableMatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMatch)).EndInit();
            this.groupHead.ResumeLayout(false);
            this.groupHead.PerformLayout();
            this.groupSupplier.ResumeLayout(false);
            this.groupSupplier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataOrderList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Button btnFilePath;
        private System.Windows.Forms.DataGridView dataGridViewMatch;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFilePath;
        private System.Windows.Forms.GroupBox groupSupplier;
        private System.Windows.Forms.GroupBox groupTableMatch;
        private System.Windows.Forms.Button btnMatchDone;
        private System.Windows.Forms.GroupBox groupHead;
        private System.Windows.Forms.GroupBox groupOrderData;
        private System.Windows.Forms.Button btnSubmitData;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.Label lblStepTwo;
        private System.Windows.Forms.Label lblImportStatus;
        private System.Windows.Forms.ProgressBar probarImportIn;
        private System.Windows.Forms.Label lblProbarValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn SheetColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SheetData;
        private System.Windows.Forms.DataGridViewComboBoxColumn SystemColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SystemData;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Panel panelOrderDatas;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dataOrderList;
        private System.Windows.Forms.LinkLabel linkHideOrShow;
    }
}
