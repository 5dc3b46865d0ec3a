namespace Evsatra.Common.UserDataCrl.TrdDetail
{
    partial class frmRtnOutDetail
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.cbBillType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtDueAmt = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtRtnNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtBillFileNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.txtInspector = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtOBuyNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dateRtnTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtOper = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.dgvRtnList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.DataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbChkState = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.lbChkState);
            this.panelData.Controls.Add(this.dgvRtnList);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(869, 367);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 414);
            this.panelBottom_Base.Size = new System.Drawing.Size(870, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(105, 14);
            this.lbTitle.Text = "退出单详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(860, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 40);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 40);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(42, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(839, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(870, 47);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.cbBillType);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.txtDueAmt);
            this.gbMain.Controls.Add(this.txtRtnNo);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtBillFileNo);
            this.gbMain.Controls.Add(this.labelBase1);
            this.gbMain.Controls.Add(this.txtInvoiceNo);
            this.gbMain.Controls.Add(this.labelBase18);
            this.gbMain.Controls.Add(this.txtInspector);
            this.gbMain.Controls.Add(this.txtOBuyNo);
            this.gbMain.Controls.Add(this.dateRtnTime);
            this.gbMain.Controls.Add(this.txtOper);
            this.gbMain.Controls.Add(this.labelBase17);
            this.gbMain.Controls.Add(this.labelBase13);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.labelBase5);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase3);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(869, 86);
            this.gbMain.TabIndex = 5;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // cbBillType
            // 
            this.cbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBillType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBillType.FormattingEnabled = true;
            this.cbBillType.Location = new System.Drawing.Point(69, 37);
            this.cbBillType.Name = "cbBillType";
            this.cbBillType.SelectedValueEX = null;
            this.cbBillType.SelectedValueEX_Int = null;
            this.cbBillType.SelectedValueEX_Str = "";
            this.cbBillType.Size = new System.Drawing.Size(129, 20);
            this.cbBillType.TabIndex = 6;
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(278, 12);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(129, 21);
            this.txtSupplier.TabIndex = 3;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(230, 16);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 39;
            this.labelBase2.Text = "供应商:";
            // 
            // txtDueAmt
            // 
            this.txtDueAmt.CustomMaxDecimalLength = 0;
            this.txtDueAmt.CustomMaxIntegerLength = 9;
            this.txtDueAmt.CustomMinDecimalLength = 0;
            this.txtDueAmt.CustomMinIntegerLength = 0;
            this.txtDueAmt.Location = new System.Drawing.Point(718, 36);
            this.txtDueAmt.Name = "txtDueAmt";
            this.txtDueAmt.ReadOnly = true;
            this.txtDueAmt.Size = new System.Drawing.Size(133, 21);
            this.txtDueAmt.TabIndex = 9;
            this.txtDueAmt.Text = "0";
            this.txtDueAmt.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtRtnNo
            // 
            this.txtRtnNo.Location = new System.Drawing.Point(69, 11);
            this.txtRtnNo.Name = "txtRtnNo";
            this.txtRtnNo.ReadOnly = true;
            this.txtRtnNo.Size = new System.Drawing.Size(129, 21);
            this.txtRtnNo.TabIndex = 2;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(510, 62);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(129, 21);
            this.txtRemark.TabIndex = 12;
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(468, 66);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 34;
            this.labelBase19.Text = "备 注:";
            // 
            // txtBillFileNo
            // 
            this.txtBillFileNo.Location = new System.Drawing.Point(510, 37);
            this.txtBillFileNo.Name = "txtBillFileNo";
            this.txtBillFileNo.Size = new System.Drawing.Size(129, 21);
            this.txtBillFileNo.TabIndex = 7;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(438, 41);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(71, 12);
            this.labelBase1.TabIndex = 8;
            this.labelBase1.Text = "票据归档号:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(278, 37);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(129, 21);
            this.txtInvoiceNo.TabIndex = 7;
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(230, 41);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(47, 12);
            this.labelBase18.TabIndex = 8;
            this.labelBase18.Text = "发票号:";
            // 
            // txtInspector
            // 
            this.txtInspector.Location = new System.Drawing.Point(278, 62);
            this.txtInspector.Name = "txtInspector";
            this.txtInspector.Size = new System.Drawing.Size(129, 21);
            this.txtInspector.TabIndex = 11;
            // 
            // txtOBuyNo
            // 
            this.txtOBuyNo.Location = new System.Drawing.Point(510, 11);
            this.txtOBuyNo.Name = "txtOBuyNo";
            this.txtOBuyNo.Size = new System.Drawing.Size(129, 21);
            this.txtOBuyNo.TabIndex = 4;
            // 
            // dateRtnTime
            // 
            this.dateRtnTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateRtnTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateRtnTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateRtnTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateRtnTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateRtnTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateRtnTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateRtnTime.Location = new System.Drawing.Point(718, 11);
            this.dateRtnTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateRtnTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateRtnTime.Name = "dateRtnTime";
            this.dateRtnTime.Size = new System.Drawing.Size(133, 21);
            this.dateRtnTime.TabIndex = 5;
            // 
            // txtOper
            // 
            this.txtOper.Location = new System.Drawing.Point(69, 61);
            this.txtOper.Name = "txtOper";
            this.txtOper.Size = new System.Drawing.Size(129, 21);
            this.txtOper.TabIndex = 10;
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(658, 40);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(59, 12);
            this.labelBase17.TabIndex = 0;
            this.labelBase17.Text = "应付总额:";
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(9, 40);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(59, 12);
            this.labelBase13.TabIndex = 7;
            this.labelBase13.Text = "单据类别:";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(230, 66);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 28;
            this.labelBase4.Text = "检验员:";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(21, 65);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(47, 12);
            this.labelBase5.TabIndex = 27;
            this.labelBase5.Text = "经手人:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(9, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 6;
            this.labelBase6.Text = "退货单号:";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(438, 15);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(71, 12);
            this.labelBase3.TabIndex = 4;
            this.labelBase3.Text = "原进货单号:";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(658, 15);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 5;
            this.labelBase14.Text = "退货时间:";
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetColumn.Location = new System.Drawing.Point(12, 8);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 161;
            this.btnSetColumn.Text = "设置列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // dgvRtnList
            // 
            this.dgvRtnList.AllowUserToOrderColumns = true;
            this.dgvRtnList.AllowUserToResizeRows = false;
            this.dgvRtnList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRtnList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRtnList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRtnList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRtnList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRtnList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewTextBoxColumn9,
            this.DataGridViewTextBoxColumn11,
            this.DataGridViewTextBoxColumn13,
            this.DataGridViewTextBoxColumn15,
            this.DataGridViewTextBoxColumn21,
            this.DataGridViewTextBoxColumn20,
            this.DataGridViewTextBoxColumn18,
            this.DataGridViewTextBoxColumn17,
            this.DataGridViewTextBoxColumn23,
            this.DataGridViewTextBoxColumn24,
            this.DataGridViewTextBoxColumn16,
            this.DataGridViewTextBoxColumn22,
            this.DataGridViewTextBoxColumn19,
            this.DataGridViewTextBoxColumn14,
            this.DataGridViewTextBoxColumn25,
            this.DataGridViewTextBoxColumn26,
            this.DataGridViewTextBoxColumn27,
            this.DataGridViewTextBoxColumn28,
            this.DataGridViewTextBoxColumn29,
            this.DataGridViewTextBoxColumn33,
            this.DataGridViewTextBoxColumn34,
            this.DataGridViewTextBoxColumn35,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewCheckBoxColumn1,
            this.DataGridViewTextBoxColumn8,
            this.DataGridViewTextBoxColumn32,
            this.DataGridViewTextBoxColumn12,
            this.DataGridViewTextBoxColumn36,
            this.DataGridViewTextBoxColumn37,
            this.DataGridViewTextBoxColumn38,
            this.DataGridViewTextBoxColumn30,
            this.DataGridViewTextBoxColumn31,
            this.DataGridViewTextBoxColumn10});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRtnList.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvRtnList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRtnList.EnableHeadersVisualStyles = false;
            this.dgvRtnList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvRtnList.Location = new System.Drawing.Point(0, 86);
            this.dgvRtnList.MultiSelect = false;
            this.dgvRtnList.Name = "dgvRtnList";
            this.dgvRtnList.ReadOnly = true;
            this.dgvRtnList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRtnList.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvRtnList.RowHeadersVisible = false;
            this.dgvRtnList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRtnList.RowTemplate.Height = 23;
            this.dgvRtnList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRtnList.Size = new System.Drawing.Size(869, 281);
            this.dgvRtnList.Sort = new string[] {
        "CreateTime",
        null};
            this.dgvRtnList.TabIndex = 9;
            this.dgvRtnList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRtnList_BindingDataSourceChanged);
            this.dgvRtnList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRtnList_CellFormatting);
            // 
            // DataGridViewTextBoxColumn9
            // 
            this.DataGridViewTextBoxColumn9.DataPropertyName = "GoodCode";
            this.DataGridViewTextBoxColumn9.HeaderText = "商品编码";
            this.DataGridViewTextBoxColumn9.Name = "DataGridViewTextBoxColumn9";
            this.DataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn11
            // 
            this.DataGridViewTextBoxColumn11.DataPropertyName = "GoodName";
            this.DataGridViewTextBoxColumn11.HeaderText = "商品名称";
            this.DataGridViewTextBoxColumn11.Name = "DataGridViewTextBoxColumn11";
            this.DataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn13
            // 
            this.DataGridViewTextBoxColumn13.DataPropertyName = "Factory";
            this.DataGridViewTextBoxColumn13.HeaderText = "生产厂家";
            this.DataGridViewTextBoxColumn13.Name = "DataGridViewTextBoxColumn13";
            this.DataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn15
            // 
            this.DataGridViewTextBoxColumn15.DataPropertyName = "BatchNo";
            this.DataGridViewTextBoxColumn15.HeaderText = "批号";
            this.DataGridViewTextBoxColumn15.Name = "DataGridViewTextBoxColumn15";
            this.DataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn21
            // 
            this.DataGridViewTextBoxColumn21.DataPropertyName = "MftDate";
            this.DataGridViewTextBoxColumn21.HeaderText = "生产日期";
            this.DataGridViewTextBoxColumn21.Name = "DataGridViewTextBoxColumn21";
            this.DataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn20
            // 
            this.DataGridViewTextBoxColumn20.DataPropertyName = "UseMonth";
            this.DataGridViewTextBoxColumn20.HeaderText = "有效期";
            this.DataGridViewTextBoxColumn20.Name = "DataGridViewTextBoxColumn20";
            this.DataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn18
            // 
            this.DataGridViewTextBoxColumn18.DataPropertyName = "Unit";
            this.DataGridViewTextBoxColumn18.HeaderText = "单位";
            this.DataGridViewTextBoxColumn18.Name = "DataGridViewTextBoxColumn18";
            this.DataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn17
            // 
            this.DataGridViewTextBoxColumn17.DataPropertyName = "Quantity";
            this.DataGridViewTextBoxColumn17.HeaderText = "数量";
            this.DataGridViewTextBoxColumn17.Name = "DataGridViewTextBoxColumn17";
            this.DataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn23
            // 
            this.DataGridViewTextBoxColumn23.DataPropertyName = "QlfQty";
            this.DataGridViewTextBoxColumn23.HeaderText = "合格数量";
            this.DataGridViewTextBoxColumn23.Name = "DataGridViewTextBoxColumn23";
            this.DataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn24
            // 
            this.DataGridViewTextBoxColumn24.DataPropertyName = "UnqlfQty";
            this.DataGridViewTextBoxColumn24.HeaderText = "不合格数量";
            this.DataGridViewTextBoxColumn24.Name = "DataGridViewTextBoxColumn24";
            this.DataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn16
            // 
            this.DataGridViewTextBoxColumn16.DataPropertyName = "Price";
            this.DataGridViewTextBoxColumn16.HeaderText = "价格";
            this.DataGridViewTextBoxColumn16.Name = "DataGridViewTextBoxColumn16";
            this.DataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn22
            // 
            this.DataGridViewTextBoxColumn22.DataPropertyName = "RetailPrice";
            this.DataGridViewTextBoxColumn22.HeaderText = "零售价";
            this.DataGridViewTextBoxColumn22.Name = "DataGridViewTextBoxColumn22";
            this.DataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn19
            // 
            this.DataGridViewTextBoxColumn19.DataPropertyName = "TotalAmt";
            this.DataGridViewTextBoxColumn19.HeaderText = "合计金额";
            this.DataGridViewTextBoxColumn19.Name = "DataGridViewTextBoxColumn19";
            this.DataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn14
            // 
            this.DataGridViewTextBoxColumn14.DataPropertyName = "GoodType";
            this.DataGridViewTextBoxColumn14.HeaderText = "商品类型";
            this.DataGridViewTextBoxColumn14.Name = "DataGridViewTextBoxColumn14";
            this.DataGridViewTextBoxColumn14.ReadOnly = true;
            this.DataGridViewTextBoxColumn14.Visible = false;
            // 
            // DataGridViewTextBoxColumn25
            // 
            this.DataGridViewTextBoxColumn25.DataPropertyName = "UnqlfRsn";
            this.DataGridViewTextBoxColumn25.HeaderText = "不合格原因";
            this.DataGridViewTextBoxColumn25.Name = "DataGridViewTextBoxColumn25";
            this.DataGridViewTextBoxColumn25.ReadOnly = true;
            this.DataGridViewTextBoxColumn25.Visible = false;
            // 
            // DataGridViewTextBoxColumn26
            // 
            this.DataGridViewTextBoxColumn26.DataPropertyName = "FaceQlty";
            this.DataGridViewTextBoxColumn26.HeaderText = "外观质量";
            this.DataGridViewTextBoxColumn26.Name = "DataGridViewTextBoxColumn26";
            this.DataGridViewTextBoxColumn26.ReadOnly = true;
            this.DataGridViewTextBoxColumn26.Visible = false;
            // 
            // DataGridViewTextBoxColumn27
            // 
            this.DataGridViewTextBoxColumn27.DataPropertyName = "PackCase";
            this.DataGridViewTextBoxColumn27.HeaderText = "包装情况";
            this.DataGridViewTextBoxColumn27.Name = "DataGridViewTextBoxColumn27";
            this.DataGridViewTextBoxColumn27.ReadOnly = true;
            this.DataGridViewTextBoxColumn27.Visible = false;
            // 
            // DataGridViewTextBoxColumn28
            // 
            this.DataGridViewTextBoxColumn28.DataPropertyName = "QltyCase";
            this.DataGridViewTextBoxColumn28.HeaderText = "质量状况";
            this.DataGridViewTextBoxColumn28.Name = "DataGridViewTextBoxColumn28";
            this.DataGridViewTextBoxColumn28.ReadOnly = true;
            this.DataGridViewTextBoxColumn28.Visible = false;
            // 
            // DataGridViewTextBoxColumn29
            // 
            this.DataGridViewTextBoxColumn29.DataPropertyName = "VerifyRst";
            this.DataGridViewTextBoxColumn29.HeaderText = "验收结论";
            this.DataGridViewTextBoxColumn29.Name = "DataGridViewTextBoxColumn29";
            this.DataGridViewTextBoxColumn29.ReadOnly = true;
            this.DataGridViewTextBoxColumn29.Visible = false;
            // 
            // DataGridViewTextBoxColumn33
            // 
            this.DataGridViewTextBoxColumn33.DataPropertyName = "TrdTime";
            this.DataGridViewTextBoxColumn33.HeaderText = "交易时间";
            this.DataGridViewTextBoxColumn33.Name = "DataGridViewTextBoxColumn33";
            this.DataGridViewTextBoxColumn33.ReadOnly = true;
            this.DataGridViewTextBoxColumn33.Visible = false;
            // 
            // DataGridViewTextBoxColumn34
            // 
            this.DataGridViewTextBoxColumn34.DataPropertyName = "FirstChkTime";
            this.DataGridViewTextBoxColumn34.HeaderText = "首次审核时间";
            this.DataGridViewTextBoxColumn34.Name = "DataGridViewTextBoxColumn34";
            this.DataGridViewTextBoxColumn34.ReadOnly = true;
            this.DataGridViewTextBoxColumn34.Visible = false;
            this.DataGridViewTextBoxColumn34.Width = 120;
            // 
            // DataGridViewTextBoxColumn35
            // 
            this.DataGridViewTextBoxColumn35.DataPropertyName = "AdjSubmitTime";
            this.DataGridViewTextBoxColumn35.HeaderText = "调整提交时间";
            this.DataGridViewTextBoxColumn35.Name = "DataGridViewTextBoxColumn35";
            this.DataGridViewTextBoxColumn35.ReadOnly = true;
            this.DataGridViewTextBoxColumn35.Visible = false;
            this.DataGridViewTextBoxColumn35.Width = 120;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "State";
            this.dataGridViewCheckBoxColumn2.HeaderText = "状态";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Visible = false;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "IsRetailUnit";
            this.dataGridViewCheckBoxColumn1.HeaderText = "拆零单位";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Visible = false;
            // 
            // DataGridViewTextBoxColumn8
            // 
            this.DataGridViewTextBoxColumn8.DataPropertyName = "ID";
            this.DataGridViewTextBoxColumn8.HeaderText = "ID";
            this.DataGridViewTextBoxColumn8.Name = "DataGridViewTextBoxColumn8";
            this.DataGridViewTextBoxColumn8.ReadOnly = true;
            this.DataGridViewTextBoxColumn8.Visible = false;
            // 
            // DataGridViewTextBoxColumn32
            // 
            this.DataGridViewTextBoxColumn32.DataPropertyName = "MonCode";
            this.DataGridViewTextBoxColumn32.HeaderText = "监管码";
            this.DataGridViewTextBoxColumn32.Name = "DataGridViewTextBoxColumn32";
            this.DataGridViewTextBoxColumn32.ReadOnly = true;
            this.DataGridViewTextBoxColumn32.Visible = false;
            // 
            // DataGridViewTextBoxColumn12
            // 
            this.DataGridViewTextBoxColumn12.DataPropertyName = "DrugName";
            this.DataGridViewTextBoxColumn12.HeaderText = "药品名称";
            this.DataGridViewTextBoxColumn12.Name = "DataGridViewTextBoxColumn12";
            this.DataGridViewTextBoxColumn12.ReadOnly = true;
            this.DataGridViewTextBoxColumn12.Visible = false;
            // 
            // DataGridViewTextBoxColumn36
            // 
            this.DataGridViewTextBoxColumn36.DataPropertyName = "SupplierID";
            this.DataGridViewTextBoxColumn36.HeaderText = "供商ID";
            this.DataGridViewTextBoxColumn36.Name = "DataGridViewTextBoxColumn36";
            this.DataGridViewTextBoxColumn36.ReadOnly = true;
            this.DataGridViewTextBoxColumn36.Visible = false;
            // 
            // DataGridViewTextBoxColumn37
            // 
            this.DataGridViewTextBoxColumn37.DataPropertyName = "SupplierName";
            this.DataGridViewTextBoxColumn37.HeaderText = "供应商";
            this.DataGridViewTextBoxColumn37.Name = "DataGridViewTextBoxColumn37";
            this.DataGridViewTextBoxColumn37.ReadOnly = true;
            this.DataGridViewTextBoxColumn37.Visible = false;
            // 
            // DataGridViewTextBoxColumn38
            // 
            this.DataGridViewTextBoxColumn38.DataPropertyName = "InStkNo";
            this.DataGridViewTextBoxColumn38.HeaderText = "入库单号";
            this.DataGridViewTextBoxColumn38.Name = "DataGridViewTextBoxColumn38";
            this.DataGridViewTextBoxColumn38.ReadOnly = true;
            this.DataGridViewTextBoxColumn38.Visible = false;
            // 
            // DataGridViewTextBoxColumn30
            // 
            this.DataGridViewTextBoxColumn30.DataPropertyName = "PackLevel";
            this.DataGridViewTextBoxColumn30.HeaderText = "包装级别";
            this.DataGridViewTextBoxColumn30.Name = "DataGridViewTextBoxColumn30";
            this.DataGridViewTextBoxColumn30.ReadOnly = true;
            this.DataGridViewTextBoxColumn30.Visible = false;
            // 
            // DataGridViewTextBoxColumn31
            // 
            this.DataGridViewTextBoxColumn31.DataPropertyName = "PackRate";
            this.DataGridViewTextBoxColumn31.HeaderText = "包装比例";
            this.DataGridViewTextBoxColumn31.Name = "DataGridViewTextBoxColumn31";
            this.DataGridViewTextBoxColumn31.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn10
            // 
            this.DataGridViewTextBoxColumn10.DataPropertyName = "StdGoodCode";
            this.DataGridViewTextBoxColumn10.HeaderText = "商品标准编码";
            this.DataGridViewTextBoxColumn10.Name = "DataGridViewTextBoxColumn10";
            this.DataGridViewTextBoxColumn10.ReadOnly = true;
            this.DataGridViewTextBoxColumn10.Visible = false;
            this.DataGridViewTextBoxColumn10.Width = 120;
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.BackColor = System.Drawing.Color.Transparent;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(755, 310);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 30;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(777, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 167;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRtnOutDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(870, 454);
            this.Name = "frmRtnOutDetail";
            this.Text = "退出单明细";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmRtnMain_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbBillType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtDueAmt;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRtnNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase19;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInvoiceNo;
        private System.Windows.Forms.Label labelBase18;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInspector;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOBuyNo;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateRtnTime;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOper;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRtnList;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn10;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBillFileNo;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnClose;
    }
}
