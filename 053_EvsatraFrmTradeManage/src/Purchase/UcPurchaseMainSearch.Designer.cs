namespace Evsatra.Frm.TradeManage.Purchase
{
    partial class UcPurchaseMainSearch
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcPurchaseMainSearch));
            this.panelBottom_main = new System.Windows.Forms.Panel();
            this.btnInverseAudit = new System.Windows.Forms.Button();
            this.btnOPMain = new Evsatra.Base.UserCrl.CommonCrl.OpButton();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.textBoxEx7 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxEx8 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxEx5 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxEx6 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxEx4 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxEx3 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxEx2 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tsPurTime = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.dtpEndDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dtpStartDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.lbStart = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnSearchEx_main = new System.Windows.Forms.Button();
            this.btnSearch_main = new System.Windows.Forms.Button();
            this.txtPurNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.dgvPurMainSearch = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.report1 = new FastReport.Report();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.panelBottom_main.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            this.tsPurTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurMainSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.btnInverseAudit);
            this.panelBottom_main.Controls.Add(this.btnOPMain);
            this.panelBottom_main.Controls.Add(this.page);
            this.panelBottom_main.Controls.Add(this.btnSetColumn);
            this.panelBottom_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_main.Location = new System.Drawing.Point(0, 460);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new System.Drawing.Size(1006, 32);
            this.panelBottom_main.TabIndex = 34;
            // 
            // btnInverseAudit
            // 
            this.btnInverseAudit.Location = new System.Drawing.Point(414, 6);
            this.btnInverseAudit.Name = "btnInverseAudit";
            this.btnInverseAudit.Size = new System.Drawing.Size(75, 23);
            this.btnInverseAudit.TabIndex = 7;
            this.btnInverseAudit.Text = "反审核";
            this.btnInverseAudit.UseVisualStyleBackColor = true;
            this.btnInverseAudit.Visible = false;
            this.btnInverseAudit.Click += new System.EventHandler(this.btnInverseAudit_Click);
            // 
            // btnOPMain
            // 
            this.btnOPMain.AddVisible = false;
            this.btnOPMain.AdjustVisible = true;
            this.btnOPMain.AuditVisible = true;
            this.btnOPMain.BackColor = System.Drawing.Color.Transparent;
            this.btnOPMain.CancelVisible = false;
            this.btnOPMain.CloseVisible = false;
            this.btnOPMain.DeleteVisible = true;
            this.btnOPMain.DetailVisible = true;
            this.btnOPMain.EditVisible = true;
            this.btnOPMain.Location = new System.Drawing.Point(3, 5);
            this.btnOPMain.Margin = new System.Windows.Forms.Padding(4);
            this.btnOPMain.Name = "btnOPMain";
            this.btnOPMain.SaveVisible = false;
            this.btnOPMain.Size = new System.Drawing.Size(410, 23);
            this.btnOPMain.TabIndex = 6;
            this.btnOPMain.Visible = false;
            this.btnOPMain.EditClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnEdit_Click);
            this.btnOPMain.DeleteClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnDel_Click);
            this.btnOPMain.DetailClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnDetial_Click);
            this.btnOPMain.AuditClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_AuditClick);
            this.btnOPMain.AdjustClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_AdjustClick);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(574, 2);
            this.page.Margin = new System.Windows.Forms.Padding(4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(428, 28);
            this.page.TabIndex = 4;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(497, 6);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 1;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Visible = false;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_main.Controls.Add(this.textBoxEx7);
            this.panelTop_main.Controls.Add(this.label8);
            this.panelTop_main.Controls.Add(this.textBoxEx8);
            this.panelTop_main.Controls.Add(this.label9);
            this.panelTop_main.Controls.Add(this.textBoxEx5);
            this.panelTop_main.Controls.Add(this.label6);
            this.panelTop_main.Controls.Add(this.textBoxEx6);
            this.panelTop_main.Controls.Add(this.label7);
            this.panelTop_main.Controls.Add(this.textBoxEx4);
            this.panelTop_main.Controls.Add(this.label5);
            this.panelTop_main.Controls.Add(this.textBoxEx3);
            this.panelTop_main.Controls.Add(this.label4);
            this.panelTop_main.Controls.Add(this.textBoxEx2);
            this.panelTop_main.Controls.Add(this.label3);
            this.panelTop_main.Controls.Add(this.textBoxEx1);
            this.panelTop_main.Controls.Add(this.label2);
            this.panelTop_main.Controls.Add(this.btnSupplier);
            this.panelTop_main.Controls.Add(this.txtSupplier);
            this.panelTop_main.Controls.Add(this.labelBase2);
            this.panelTop_main.Controls.Add(this.label1);
            this.panelTop_main.Controls.Add(this.tsPurTime);
            this.panelTop_main.Controls.Add(this.btnShow);
            this.panelTop_main.Controls.Add(this.btnSearchEx_main);
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtPurNo);
            this.panelTop_main.Controls.Add(this.labelBase5);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(1006, 118);
            this.panelTop_main.TabIndex = 0;
            // 
            // textBoxEx7
            // 
            this.textBoxEx7.Location = new System.Drawing.Point(593, 87);
            this.textBoxEx7.Name = "textBoxEx7";
            this.textBoxEx7.Size = new System.Drawing.Size(98, 21);
            this.textBoxEx7.TabIndex = 99;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(555, 91);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 98;
            this.label8.Text = "类别:";
            // 
            // textBoxEx8
            // 
            this.textBoxEx8.Location = new System.Drawing.Point(593, 59);
            this.textBoxEx8.Name = "textBoxEx8";
            this.textBoxEx8.Size = new System.Drawing.Size(98, 21);
            this.textBoxEx8.TabIndex = 97;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(543, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 12);
            this.label9.TabIndex = 96;
            this.label9.Text = "采购员:";
            // 
            // textBoxEx5
            // 
            this.textBoxEx5.Location = new System.Drawing.Point(239, 88);
            this.textBoxEx5.Name = "textBoxEx5";
            this.textBoxEx5.Size = new System.Drawing.Size(285, 21);
            this.textBoxEx5.TabIndex = 95;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(180, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 94;
            this.label6.Text = "生产厂商:";
            // 
            // textBoxEx6
            // 
            this.textBoxEx6.Location = new System.Drawing.Point(67, 88);
            this.textBoxEx6.Name = "textBoxEx6";
            this.textBoxEx6.Size = new System.Drawing.Size(98, 21);
            this.textBoxEx6.TabIndex = 93;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 92;
            this.label7.Text = "剂    型:";
            // 
            // textBoxEx4
            // 
            this.textBoxEx4.Location = new System.Drawing.Point(239, 60);
            this.textBoxEx4.Name = "textBoxEx4";
            this.textBoxEx4.Size = new System.Drawing.Size(285, 21);
            this.textBoxEx4.TabIndex = 91;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(180, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 90;
            this.label5.Text = "商品名称:";
            // 
            // textBoxEx3
            // 
            this.textBoxEx3.Location = new System.Drawing.Point(67, 60);
            this.textBoxEx3.Name = "textBoxEx3";
            this.textBoxEx3.Size = new System.Drawing.Size(98, 21);
            this.textBoxEx3.TabIndex = 89;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 88;
            this.label4.Text = "商品编号:";
            // 
            // textBoxEx2
            // 
            this.textBoxEx2.Location = new System.Drawing.Point(239, 32);
            this.textBoxEx2.Name = "textBoxEx2";
            this.textBoxEx2.Size = new System.Drawing.Size(285, 21);
            this.textBoxEx2.TabIndex = 87;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(180, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 86;
            this.label3.Text = "单位名称:";
            // 
            // textBoxEx1
            // 
            this.textBoxEx1.Location = new System.Drawing.Point(67, 33);
            this.textBoxEx1.Name = "textBoxEx1";
            this.textBoxEx1.Size = new System.Drawing.Size(98, 21);
            this.textBoxEx1.TabIndex = 85;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 84;
            this.label2.Text = "单位编号:";
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(668, 5);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 1;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(537, 6);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(129, 21);
            this.txtSupplier.TabIndex = 9;
            this.txtSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(491, 10);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 83;
            this.labelBase2.Text = "供应商:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 80;
            this.label1.Text = "购货日期:";
            // 
            // tsPurTime
            // 
            this.tsPurTime.BackColor = System.Drawing.Color.Transparent;
            this.tsPurTime.Controls.Add(this.dtpEndDate);
            this.tsPurTime.Controls.Add(this.dtpStartDate);
            this.tsPurTime.Controls.Add(this.lbStart);
            this.tsPurTime.Controls.Add(this.label10);
            this.tsPurTime.customFormat = "yyyy-MM-dd";
            this.tsPurTime.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.tsPurTime.Location = new System.Drawing.Point(67, 3);
            this.tsPurTime.Margin = new System.Windows.Forms.Padding(0);
            this.tsPurTime.Name = "tsPurTime";
            this.tsPurTime.Size = new System.Drawing.Size(260, 24);
            this.tsPurTime.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.tsPurTime.TabIndex = 79;
            this.tsPurTime.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.tsPurTime_eventTimeSpanChanged);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpEndDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtpEndDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtpEndDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtpEndDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(172, 0);
            this.dtpEndDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpEndDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(88, 21);
            this.dtpEndDate.TabIndex = 1;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpStartDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtpStartDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtpStartDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtpStartDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(39, 0);
            this.dtpStartDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpStartDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(88, 21);
            this.dtpStartDate.TabIndex = 0;
            // 
            // lbStart
            // 
            this.lbStart.AutoSize = true;
            this.lbStart.Location = new System.Drawing.Point(0, 4);
            this.lbStart.Name = "lbStart";
            this.lbStart.Size = new System.Drawing.Size(41, 12);
            this.lbStart.TabIndex = 39;
            this.lbStart.Text = "开 始:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(134, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 40;
            this.label10.Text = "结 束:";
            // 
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.Location = new System.Drawing.Point(865, 5);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 45;
            this.btnShow.Text = "打 印";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Visible = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnSearchEx_main
            // 
            this.btnSearchEx_main.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchEx_main.Location = new System.Drawing.Point(788, 5);
            this.btnSearchEx_main.Name = "btnSearchEx_main";
            this.btnSearchEx_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx_main.TabIndex = 8;
            this.btnSearchEx_main.Text = "高级查询";
            this.btnSearchEx_main.UseVisualStyleBackColor = true;
            this.btnSearchEx_main.Visible = false;
            this.btnSearchEx_main.Click += new System.EventHandler(this.btnSearchEx_main_Click);
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch_main.Location = new System.Drawing.Point(707, 5);
            this.btnSearch_main.Name = "btnSearch_main";
            this.btnSearch_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_main.TabIndex = 2;
            this.btnSearch_main.Text = "查 询";
            this.btnSearch_main.UseVisualStyleBackColor = true;
            this.btnSearch_main.Click += new System.EventHandler(this.btnSearch_main_Click);
            // 
            // txtPurNo
            // 
            this.txtPurNo.Location = new System.Drawing.Point(389, 6);
            this.txtPurNo.Name = "txtPurNo";
            this.txtPurNo.Size = new System.Drawing.Size(98, 21);
            this.txtPurNo.TabIndex = 0;
            this.txtPurNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(331, 10);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(59, 12);
            this.labelBase5.TabIndex = 3;
            this.labelBase5.Text = "采购单号:";
            // 
            // dgvPurMainSearch
            // 
            this.dgvPurMainSearch.AllowUserToOrderColumns = true;
            this.dgvPurMainSearch.AllowUserToResizeRows = false;
            this.dgvPurMainSearch.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPurMainSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurMainSearch.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurMainSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurMainSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurMainSearch.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPurMainSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurMainSearch.EnableHeadersVisualStyles = false;
            this.dgvPurMainSearch.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvPurMainSearch.Location = new System.Drawing.Point(0, 118);
            this.dgvPurMainSearch.MultiSelect = false;
            this.dgvPurMainSearch.Name = "dgvPurMainSearch";
            this.dgvPurMainSearch.ReadOnly = true;
            this.dgvPurMainSearch.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurMainSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPurMainSearch.RowHeadersVisible = false;
            this.dgvPurMainSearch.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPurMainSearch.RowTemplate.Height = 23;
            this.dgvPurMainSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurMainSearch.Size = new System.Drawing.Size(1006, 342);
            this.dgvPurMainSearch.Sort = new string[] {
        "PurTime desc",
        " "};
            this.dgvPurMainSearch.TabIndex = 36;
            this.dgvPurMainSearch.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvPurMain_BindingDataSourceChanged);
            this.dgvPurMainSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurMain_CellDoubleClick);
            this.dgvPurMainSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPurMain_CellFormatting);
            this.dgvPurMainSearch.SelectionChanged += new System.EventHandler(this.dgvPurMain_SelectionChanged);
            // 
            // report1
            // 
            this.report1.ReportResourceString = resources.GetString("report1.ReportResourceString");
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(1006, 0);
            this.ucQuery.Margin = new System.Windows.Forms.Padding(4);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(20, 492);
            this.ucQuery.TabIndex = 37;
            // 
            // UcPurchaseMainSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvPurMainSearch);
            this.Controls.Add(this.panelTop_main);
            this.Controls.Add(this.panelBottom_main);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcPurchaseMainSearch";
            this.Size = new System.Drawing.Size(1026, 492);
            this.panelBottom_main.ResumeLayout(false);
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.tsPurTime.ResumeLayout(false);
            this.tsPurTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurMainSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FastReport.Report report1;
        private System.Windows.Forms.Panel panelBottom_main;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Panel panelTop_main;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnSearchEx_main;
        private System.Windows.Forms.Button btnSearch_main;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPurNo;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvPurMainSearch;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan tsPurTime;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtpEndDate;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtpStartDate;
        private System.Windows.Forms.Label lbStart;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnSupplier;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.CommonCrl.OpButton btnOPMain;
        private System.Windows.Forms.Button btnInverseAudit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx1;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx2;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx7;
        private System.Windows.Forms.Label label8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx8;
        private System.Windows.Forms.Label label9;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx5;
        private System.Windows.Forms.Label label6;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx6;
        private System.Windows.Forms.Label label7;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx4;
        private System.Windows.Forms.Label label5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxEx3;
        private System.Windows.Forms.Label label4;
    }
}
