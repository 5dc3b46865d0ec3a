namespace Evsatra.Frm.BusinessMM.BatchBargainPrice.BargainPrice
{
    partial class frmBBPDetail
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbCreateUser = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Remark = new System.Windows.Forms.TextBox();
            this.checkB_IsEnabled = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_ActivityName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.cbUserType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvE_goodList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.checkB_AllWeekDays = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkLB_WeekDays = new System.Windows.Forms.CheckedListBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.checkLB_MonthDays = new System.Windows.Forms.CheckedListBox();
            this.checkB_AllMonthDays = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dTP_End = new System.Windows.Forms.DateTimePicker();
            this.dTP_Start = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_Count = new System.Windows.Forms.Label();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_DelOneRow = new System.Windows.Forms.Button();
            this.btn_DelAllRow = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvE_goodList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.splitContainer1);
            this.panelData.Size = new System.Drawing.Size(805, 376);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btn_Close);
            this.panelBottom_Base.Controls.Add(this.btn_Save);
            this.panelBottom_Base.Controls.Add(this.btn_DelAllRow);
            this.panelBottom_Base.Controls.Add(this.btn_DelOneRow);
            this.panelBottom_Base.Controls.Add(this.btn_Add);
            this.panelBottom_Base.Controls.Add(this.lbl_Count);
            this.panelBottom_Base.Controls.Add(this.label10);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 449);
            this.panelBottom_Base.Size = new System.Drawing.Size(806, 37);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.label10, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbl_Count, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btn_Add, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btn_DelOneRow, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btn_DelAllRow, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btn_Save, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btn_Close, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(510, 78);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(796, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 37);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(13, 37);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(13, 73);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(796, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(10, 73);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Controls.Add(this.cbCreateUser);
            this.panelTop_Base.Controls.Add(this.label4);
            this.panelTop_Base.Controls.Add(this.label3);
            this.panelTop_Base.Controls.Add(this.txt_Remark);
            this.panelTop_Base.Controls.Add(this.checkB_IsEnabled);
            this.panelTop_Base.Controls.Add(this.label2);
            this.panelTop_Base.Controls.Add(this.txt_ActivityName);
            this.panelTop_Base.Controls.Add(this.label1);
            this.panelTop_Base.Controls.Add(this.timeSpan1);
            this.panelTop_Base.Controls.Add(this.cbUserType);
            this.panelTop_Base.Controls.Add(this.labelBase5);
            this.panelTop_Base.Size = new System.Drawing.Size(806, 73);
            this.panelTop_Base.Visible = true;
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopLeft_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopRight_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.lbTitle, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.labelBase5, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.cbUserType, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.timeSpan1, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.label1, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.txt_ActivityName, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.label2, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.checkB_IsEnabled, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.txt_Remark, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.label3, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.label4, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.cbCreateUser, 0);
            // 
            // cbCreateUser
            // 
            this.cbCreateUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCreateUser.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbCreateUser.FormattingEnabled = true;
            this.cbCreateUser.Location = new System.Drawing.Point(569, 41);
            this.cbCreateUser.Name = "cbCreateUser";
            this.cbCreateUser.SelectedValueEX = null;
            this.cbCreateUser.SelectedValueEX_Int = null;
            this.cbCreateUser.SelectedValueEX_Str = "";
            this.cbCreateUser.Size = new System.Drawing.Size(100, 20);
            this.cbCreateUser.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(522, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 43;
            this.label4.Text = "申请人";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(218, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 42;
            this.label3.Text = "备注";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(253, 41);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(263, 21);
            this.txt_Remark.TabIndex = 4;
            // 
            // checkB_IsEnabled
            // 
            this.checkB_IsEnabled.AutoSize = true;
            this.checkB_IsEnabled.Location = new System.Drawing.Point(621, 15);
            this.checkB_IsEnabled.Name = "checkB_IsEnabled";
            this.checkB_IsEnabled.Size = new System.Drawing.Size(48, 16);
            this.checkB_IsEnabled.TabIndex = 2;
            this.checkB_IsEnabled.Text = "启用";
            this.checkB_IsEnabled.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(287, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 39;
            this.label2.Text = "活动日期";
            // 
            // txt_ActivityName
            // 
            this.txt_ActivityName.Location = new System.Drawing.Point(106, 13);
            this.txt_ActivityName.Name = "txt_ActivityName";
            this.txt_ActivityName.Size = new System.Drawing.Size(165, 21);
            this.txt_ActivityName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 37;
            this.label1.Text = "活动名称";
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 11, 23, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(343, 8);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 30);
            this.timeSpan1.StartDate = new System.DateTime(2012, 11, 23, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 1;
            // 
            // cbUserType
            // 
            this.cbUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUserType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUserType.FormattingEnabled = true;
            this.cbUserType.Location = new System.Drawing.Point(106, 41);
            this.cbUserType.Name = "cbUserType";
            this.cbUserType.SelectedValueEX = null;
            this.cbUserType.SelectedValueEX_Int = null;
            this.cbUserType.SelectedValueEX_Str = "";
            this.cbUserType.Size = new System.Drawing.Size(100, 20);
            this.cbUserType.TabIndex = 3;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(47, 44);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 35;
            this.labelBase5.Text = "客户类型";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvE_goodList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(805, 376);
            this.splitContainer1.SplitterDistance = 223;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgvE_goodList
            // 
            this.dgvE_goodList.AllowDrop = true;
            this.dgvE_goodList.AllowUserToOrderColumns = true;
            this.dgvE_goodList.AllowUserToResizeRows = false;
            this.dgvE_goodList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvE_goodList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvE_goodList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvE_goodList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvE_goodList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvE_goodList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvE_goodList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvE_goodList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvE_goodList.EnableHeadersVisualStyles = false;
            this.dgvE_goodList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvE_goodList.Location = new System.Drawing.Point(0, 0);
            this.dgvE_goodList.MultiSelect = false;
            this.dgvE_goodList.Name = "dgvE_goodList";
            this.dgvE_goodList.ReadOnly = true;
            this.dgvE_goodList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvE_goodList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvE_goodList.RowHeadersVisible = false;
            this.dgvE_goodList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvE_goodList.RowTemplate.Height = 23;
            this.dgvE_goodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvE_goodList.Size = new System.Drawing.Size(805, 223);
            this.dgvE_goodList.Sort = new string[] {
        "GoodName",
        "asc"};
            this.dgvE_goodList.TabIndex = 6;
            this.dgvE_goodList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvE_goodList_BindingDataSourceChanged);
            this.dgvE_goodList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvE_goodList_CellClick);
            this.dgvE_goodList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvE_goodList_CellDoubleClick);
            this.dgvE_goodList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvE_goodList_CellValidating);
            this.dgvE_goodList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvE_goodList_KeyDown);
            this.dgvE_goodList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvE_goodList_KeyUp);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.checkB_AllWeekDays);
            this.splitContainer2.Panel1.Controls.Add(this.label5);
            this.splitContainer2.Panel1.Controls.Add(this.checkLB_WeekDays);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(805, 149);
            this.splitContainer2.SplitterDistance = 216;
            this.splitContainer2.TabIndex = 0;
            // 
            // checkB_AllWeekDays
            // 
            this.checkB_AllWeekDays.AutoSize = true;
            this.checkB_AllWeekDays.Location = new System.Drawing.Point(86, 7);
            this.checkB_AllWeekDays.Name = "checkB_AllWeekDays";
            this.checkB_AllWeekDays.Size = new System.Drawing.Size(48, 16);
            this.checkB_AllWeekDays.TabIndex = 7;
            this.checkB_AllWeekDays.Text = "全选";
            this.checkB_AllWeekDays.UseVisualStyleBackColor = true;
            this.checkB_AllWeekDays.CheckedChanged += new System.EventHandler(this.checkB_AllWeekDays_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "商品特价(周)";
            // 
            // checkLB_WeekDays
            // 
            this.checkLB_WeekDays.FormattingEnabled = true;
            this.checkLB_WeekDays.Location = new System.Drawing.Point(3, 23);
            this.checkLB_WeekDays.Name = "checkLB_WeekDays";
            this.checkLB_WeekDays.Size = new System.Drawing.Size(202, 116);
            this.checkLB_WeekDays.TabIndex = 8;
            this.checkLB_WeekDays.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkLB_WeekDays_ItemCheck);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.checkLB_MonthDays);
            this.splitContainer3.Panel1.Controls.Add(this.checkB_AllMonthDays);
            this.splitContainer3.Panel1.Controls.Add(this.label6);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dTP_End);
            this.splitContainer3.Panel2.Controls.Add(this.dTP_Start);
            this.splitContainer3.Panel2.Controls.Add(this.label9);
            this.splitContainer3.Panel2.Controls.Add(this.label8);
            this.splitContainer3.Panel2.Controls.Add(this.label7);
            this.splitContainer3.Size = new System.Drawing.Size(585, 149);
            this.splitContainer3.SplitterDistance = 420;
            this.splitContainer3.TabIndex = 0;
            // 
            // checkLB_MonthDays
            // 
            this.checkLB_MonthDays.ColumnWidth = 60;
            this.checkLB_MonthDays.FormattingEnabled = true;
            this.checkLB_MonthDays.Location = new System.Drawing.Point(5, 23);
            this.checkLB_MonthDays.MultiColumn = true;
            this.checkLB_MonthDays.Name = "checkLB_MonthDays";
            this.checkLB_MonthDays.Size = new System.Drawing.Size(400, 116);
            this.checkLB_MonthDays.TabIndex = 10;
            this.checkLB_MonthDays.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkLB_MonthDays_ItemCheck);
            // 
            // checkB_AllMonthDays
            // 
            this.checkB_AllMonthDays.AutoSize = true;
            this.checkB_AllMonthDays.Location = new System.Drawing.Point(86, 7);
            this.checkB_AllMonthDays.Name = "checkB_AllMonthDays";
            this.checkB_AllMonthDays.Size = new System.Drawing.Size(48, 16);
            this.checkB_AllMonthDays.TabIndex = 9;
            this.checkB_AllMonthDays.Text = "全选";
            this.checkB_AllMonthDays.UseVisualStyleBackColor = true;
            this.checkB_AllMonthDays.CheckedChanged += new System.EventHandler(this.checkB_AllMonthDays_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "商品特价(号)";
            // 
            // dTP_End
            // 
            this.dTP_End.CustomFormat = "HH:mm";
            this.dTP_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP_End.Location = new System.Drawing.Point(14, 87);
            this.dTP_End.Name = "dTP_End";
            this.dTP_End.ShowUpDown = true;
            this.dTP_End.Size = new System.Drawing.Size(132, 21);
            this.dTP_End.TabIndex = 12;
            // 
            // dTP_Start
            // 
            this.dTP_Start.CustomFormat = "HH:mm";
            this.dTP_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP_Start.Location = new System.Drawing.Point(14, 48);
            this.dTP_Start.Name = "dTP_Start";
            this.dTP_Start.ShowUpDown = true;
            this.dTP_Start.Size = new System.Drawing.Size(132, 21);
            this.dTP_Start.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "结束时间：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "开始时间：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "商品特价(时间)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "当前记录：";
            // 
            // lbl_Count
            // 
            this.lbl_Count.AutoSize = true;
            this.lbl_Count.Location = new System.Drawing.Point(85, 16);
            this.lbl_Count.Name = "lbl_Count";
            this.lbl_Count.Size = new System.Drawing.Size(11, 12);
            this.lbl_Count.TabIndex = 3;
            this.lbl_Count.Text = "0";
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(150, 11);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(75, 23);
            this.btn_Add.TabIndex = 13;
            this.btn_Add.Text = "新增";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_DelOneRow
            // 
            this.btn_DelOneRow.Location = new System.Drawing.Point(233, 11);
            this.btn_DelOneRow.Name = "btn_DelOneRow";
            this.btn_DelOneRow.Size = new System.Drawing.Size(75, 23);
            this.btn_DelOneRow.TabIndex = 14;
            this.btn_DelOneRow.Text = "删除一行";
            this.btn_DelOneRow.UseVisualStyleBackColor = true;
            this.btn_DelOneRow.Click += new System.EventHandler(this.btn_DelOneRow_Click);
            // 
            // btn_DelAllRow
            // 
            this.btn_DelAllRow.Location = new System.Drawing.Point(316, 11);
            this.btn_DelAllRow.Name = "btn_DelAllRow";
            this.btn_DelAllRow.Size = new System.Drawing.Size(75, 23);
            this.btn_DelAllRow.TabIndex = 15;
            this.btn_DelAllRow.Text = "删除所有行";
            this.btn_DelAllRow.UseVisualStyleBackColor = true;
            this.btn_DelAllRow.Click += new System.EventHandler(this.btn_DelAllRow_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(600, 11);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 16;
            this.btn_Save.Text = "保  存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(700, 11);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 17;
            this.btn_Close.Text = "关  闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmBBPDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 486);
            this.Name = "frmBBPDetail";
            this.Text = "批次特价";
            this.Load += new System.EventHandler(this.frmBBPDetail_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvE_goodList)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvE_goodList;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.CheckedListBox checkLB_WeekDays;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbCreateUser;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Remark;
        private System.Windows.Forms.CheckBox checkB_IsEnabled;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_ActivityName;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbUserType;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.CheckBox checkB_AllWeekDays;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckedListBox checkLB_MonthDays;
        private System.Windows.Forms.CheckBox checkB_AllMonthDays;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dTP_End;
        private System.Windows.Forms.DateTimePicker dTP_Start;
        private System.Windows.Forms.Label lbl_Count;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_DelAllRow;
        private System.Windows.Forms.Button btn_DelOneRow;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
