namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    partial class frmGiftEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEGfitID = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.chkIsEach = new System.Windows.Forms.CheckBox();
            this.lblts2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbGiftLevel = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblts1 = new System.Windows.Forms.Label();
            this.chkGiftState = new System.Windows.Forms.CheckBox();
            this.ntxtGiftGoodDiffAmt = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.ntxtGiftGoodBuyAmt = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.chkGiftIsMember = new System.Windows.Forms.CheckBox();
            this.TimeSpanGift = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtGiftGood = new System.Windows.Forms.RadioButton();
            this.rbtDiffAmt = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBGiftName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tabGift = new System.Windows.Forms.TabControl();
            this.tpGiftDate = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lboxSpecialDate = new System.Windows.Forms.ListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtpSpecialDate = new System.Windows.Forms.DateTimePicker();
            this.btnBDelDate = new System.Windows.Forms.Button();
            this.btnBAddDate = new System.Windows.Forms.Button();
            this.ucCheckDayAndWeek1 = new UcCheckDayAndWeek();
            this.tpGiftList = new System.Windows.Forms.TabPage();
            this.dgvGiftList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsCanRetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnGiftList_Clear = new System.Windows.Forms.Button();
            this.btnGiftList_AddBatch = new System.Windows.Forms.Button();
            this.btnGiftList_Del = new System.Windows.Forms.Button();
            this.tpGiftGood = new System.Windows.Forms.TabPage();
            this.dgvGiftGoodEx = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode_Gift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName_Gift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory_Gift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style_Gift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit_Gift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty_Gift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GiftPrice_Gift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GiftBatchNo_Gift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HasGiftQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsCanRetail_Gift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkIsCanRetail = new System.Windows.Forms.CheckBox();
            this.goodSelectControl2 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.nudTotalQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.checkedComboBoxEdit1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGiftGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.ntxtGiftPrice = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.btnGiftGood_Del = new System.Windows.Forms.Button();
            this.btnGiftGood_Add = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.nudEQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnBSave = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabGift.SuspendLayout();
            this.tpGiftDate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tpGiftList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGiftList)).BeginInit();
            this.panel4.SuspendLayout();
            this.tpGiftGood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGiftGoodEx)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEQty)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.tabGift);
            this.panelData.Controls.Add(this.panel1);
            this.panelData.Size = new System.Drawing.Size(660, 463);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnBSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 510);
            this.panelBottom_Base.Size = new System.Drawing.Size(661, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(651, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(630, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(661, 47);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtEGfitID);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.chkIsEach);
            this.panel1.Controls.Add(this.lblts2);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.cbGiftLevel);
            this.panel1.Controls.Add(this.lblts1);
            this.panel1.Controls.Add(this.chkGiftState);
            this.panel1.Controls.Add(this.ntxtGiftGoodDiffAmt);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ntxtGiftGoodBuyAmt);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.chkGiftIsMember);
            this.panel1.Controls.Add(this.TimeSpanGift);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtBGiftName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(660, 184);
            this.panel1.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(36, 163);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(392, 12);
            this.label7.TabIndex = 48;
            this.label7.Text = "3、购买金额等于0时，勾选'购买金额每满,立减(或赠送)'设置无效";
            // 
            // txtEGfitID
            // 
            this.txtEGfitID.BackColor = System.Drawing.SystemColors.Control;
            this.txtEGfitID.Enabled = false;
            this.txtEGfitID.Location = new System.Drawing.Point(71, 14);
            this.txtEGfitID.Name = "txtEGfitID";
            this.txtEGfitID.Size = new System.Drawing.Size(82, 21);
            this.txtEGfitID.TabIndex = 47;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 46;
            this.label6.Text = "活动编号";
            // 
            // chkIsEach
            // 
            this.chkIsEach.AutoSize = true;
            this.chkIsEach.BackColor = System.Drawing.Color.Transparent;
            this.chkIsEach.Checked = true;
            this.chkIsEach.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsEach.Location = new System.Drawing.Point(186, 103);
            this.chkIsEach.Name = "chkIsEach";
            this.chkIsEach.Size = new System.Drawing.Size(180, 16);
            this.chkIsEach.TabIndex = 45;
            this.chkIsEach.Text = "购买金额每满，立减(或赠送)";
            this.chkIsEach.UseVisualStyleBackColor = false;
            // 
            // lblts2
            // 
            this.lblts2.AutoSize = true;
            this.lblts2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblts2.ForeColor = System.Drawing.Color.Red;
            this.lblts2.Location = new System.Drawing.Point(36, 144);
            this.lblts2.Name = "lblts2";
            this.lblts2.Size = new System.Drawing.Size(519, 12);
            this.lblts2.TabIndex = 44;
            this.lblts2.Text = "2、当活动级别相同时，使用最后添加的活动设置；赠送礼品设置总数量不能大于库存数量";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 43;
            this.label12.Text = "活动级别";
            // 
            // cbGiftLevel
            // 
            this.cbGiftLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGiftLevel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbGiftLevel.FormattingEnabled = true;
            this.cbGiftLevel.Location = new System.Drawing.Point(71, 101);
            this.cbGiftLevel.Name = "cbGiftLevel";
            this.cbGiftLevel.SelectedValueEX = null;
            this.cbGiftLevel.SelectedValueEX_Int = null;
            this.cbGiftLevel.SelectedValueEX_Str = "";
            this.cbGiftLevel.Size = new System.Drawing.Size(100, 20);
            this.cbGiftLevel.TabIndex = 42;
            // 
            // lblts1
            // 
            this.lblts1.AutoSize = true;
            this.lblts1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblts1.ForeColor = System.Drawing.Color.Red;
            this.lblts1.Location = new System.Drawing.Point(10, 127);
            this.lblts1.Name = "lblts1";
            this.lblts1.Size = new System.Drawing.Size(363, 12);
            this.lblts1.TabIndex = 41;
            this.lblts1.Text = "注：1、同一商品存在多个活动时，使用活动级别最高活动设置";
            // 
            // chkGiftState
            // 
            this.chkGiftState.AutoSize = true;
            this.chkGiftState.BackColor = System.Drawing.Color.Transparent;
            this.chkGiftState.Checked = true;
            this.chkGiftState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGiftState.Location = new System.Drawing.Point(350, 77);
            this.chkGiftState.Name = "chkGiftState";
            this.chkGiftState.Size = new System.Drawing.Size(48, 16);
            this.chkGiftState.TabIndex = 15;
            this.chkGiftState.Text = "启用";
            this.chkGiftState.UseVisualStyleBackColor = false;
            // 
            // ntxtGiftGoodDiffAmt
            // 
            this.ntxtGiftGoodDiffAmt.CustomMaxDecimalLength = 4;
            this.ntxtGiftGoodDiffAmt.CustomMaxIntegerLength = 7;
            this.ntxtGiftGoodDiffAmt.CustomMinDecimalLength = 0;
            this.ntxtGiftGoodDiffAmt.CustomMinIntegerLength = 0;
            this.ntxtGiftGoodDiffAmt.Location = new System.Drawing.Point(243, 75);
            this.ntxtGiftGoodDiffAmt.MaxLength = 12;
            this.ntxtGiftGoodDiffAmt.Name = "ntxtGiftGoodDiffAmt";
            this.ntxtGiftGoodDiffAmt.Size = new System.Drawing.Size(96, 21);
            this.ntxtGiftGoodDiffAmt.TabIndex = 14;
            this.ntxtGiftGoodDiffAmt.Text = "0.0000";
            this.ntxtGiftGoodDiffAmt.Value = new decimal(new int[] { 0, 0, 0, 262144 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(184, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "减免金额";
            // 
            // ntxtGiftGoodBuyAmt
            // 
            this.ntxtGiftGoodBuyAmt.CustomMaxDecimalLength = 4;
            this.ntxtGiftGoodBuyAmt.CustomMaxIntegerLength = 7;
            this.ntxtGiftGoodBuyAmt.CustomMinDecimalLength = 0;
            this.ntxtGiftGoodBuyAmt.CustomMinIntegerLength = 0;
            this.ntxtGiftGoodBuyAmt.Location = new System.Drawing.Point(71, 74);
            this.ntxtGiftGoodBuyAmt.MaxLength = 12;
            this.ntxtGiftGoodBuyAmt.Name = "ntxtGiftGoodBuyAmt";
            this.ntxtGiftGoodBuyAmt.Size = new System.Drawing.Size(100, 21);
            this.ntxtGiftGoodBuyAmt.TabIndex = 12;
            this.ntxtGiftGoodBuyAmt.Text = "0.0000";
            this.ntxtGiftGoodBuyAmt.Value = new decimal(new int[] { 0, 0, 0, 262144 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "购买金额";
            // 
            // chkGiftIsMember
            // 
            this.chkGiftIsMember.AutoSize = true;
            this.chkGiftIsMember.BackColor = System.Drawing.Color.Transparent;
            this.chkGiftIsMember.Location = new System.Drawing.Point(350, 47);
            this.chkGiftIsMember.Name = "chkGiftIsMember";
            this.chkGiftIsMember.Size = new System.Drawing.Size(84, 16);
            this.chkGiftIsMember.TabIndex = 10;
            this.chkGiftIsMember.Text = "仅会员购买";
            this.chkGiftIsMember.UseVisualStyleBackColor = false;
            // 
            // TimeSpanGift
            // 
            this.TimeSpanGift.BackColor = System.Drawing.Color.Transparent;
            this.TimeSpanGift.customFormat = "yyyy-MM-dd";
            this.TimeSpanGift.EndDate = new System.DateTime(2012, 11, 23, 23, 59, 59, 0);
            this.TimeSpanGift.Location = new System.Drawing.Point(65, 41);
            this.TimeSpanGift.Margin = new System.Windows.Forms.Padding(0);
            this.TimeSpanGift.Name = "TimeSpanGift";
            this.TimeSpanGift.Size = new System.Drawing.Size(278, 26);
            this.TimeSpanGift.StartDate = new System.DateTime(2012, 11, 23, 0, 0, 0, 0);
            this.TimeSpanGift.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "活动日期";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbtGiftGood);
            this.panel2.Controls.Add(this.rbtDiffAmt);
            this.panel2.Location = new System.Drawing.Point(408, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(153, 29);
            this.panel2.TabIndex = 7;
            // 
            // rbtGiftGood
            // 
            this.rbtGiftGood.AutoSize = true;
            this.rbtGiftGood.Location = new System.Drawing.Point(80, 5);
            this.rbtGiftGood.Name = "rbtGiftGood";
            this.rbtGiftGood.Size = new System.Drawing.Size(71, 16);
            this.rbtGiftGood.TabIndex = 3;
            this.rbtGiftGood.Text = "赠送礼品";
            this.rbtGiftGood.UseVisualStyleBackColor = true;
            // 
            // rbtDiffAmt
            // 
            this.rbtDiffAmt.AutoSize = true;
            this.rbtDiffAmt.Checked = true;
            this.rbtDiffAmt.Location = new System.Drawing.Point(3, 5);
            this.rbtDiffAmt.Name = "rbtDiffAmt";
            this.rbtDiffAmt.Size = new System.Drawing.Size(71, 16);
            this.rbtDiffAmt.TabIndex = 2;
            this.rbtDiffAmt.TabStop = true;
            this.rbtDiffAmt.Text = "减免金额";
            this.rbtDiffAmt.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(350, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "活动类型";
            // 
            // txtBGiftName
            // 
            this.txtBGiftName.BackColor = System.Drawing.Color.White;
            this.txtBGiftName.Location = new System.Drawing.Point(210, 14);
            this.txtBGiftName.Name = "txtBGiftName";
            this.txtBGiftName.Size = new System.Drawing.Size(129, 21);
            this.txtBGiftName.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(157, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "活动名称";
            // 
            // tabGift
            // 
            this.tabGift.Controls.Add(this.tpGiftDate);
            this.tabGift.Controls.Add(this.tpGiftList);
            this.tabGift.Controls.Add(this.tpGiftGood);
            this.tabGift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGift.Location = new System.Drawing.Point(0, 184);
            this.tabGift.Name = "tabGift";
            this.tabGift.SelectedIndex = 0;
            this.tabGift.Size = new System.Drawing.Size(660, 279);
            this.tabGift.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabGift.TabIndex = 2;
            // 
            // tpGiftDate
            // 
            this.tpGiftDate.Controls.Add(this.groupBox1);
            this.tpGiftDate.Controls.Add(this.ucCheckDayAndWeek1);
            this.tpGiftDate.Location = new System.Drawing.Point(4, 22);
            this.tpGiftDate.Name = "tpGiftDate";
            this.tpGiftDate.Padding = new System.Windows.Forms.Padding(3);
            this.tpGiftDate.Size = new System.Drawing.Size(652, 253);
            this.tpGiftDate.TabIndex = 0;
            this.tpGiftDate.Text = "活动日期";
            this.tpGiftDate.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lboxSpecialDate);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(348, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 6, 6, 4);
            this.groupBox1.Size = new System.Drawing.Size(301, 247);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "特定日期";
            // 
            // lboxSpecialDate
            // 
            this.lboxSpecialDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.lboxSpecialDate.FormattingEnabled = true;
            this.lboxSpecialDate.ItemHeight = 12;
            this.lboxSpecialDate.Location = new System.Drawing.Point(6, 55);
            this.lboxSpecialDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lboxSpecialDate.Name = "lboxSpecialDate";
            this.lboxSpecialDate.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lboxSpecialDate.Size = new System.Drawing.Size(238, 176);
            this.lboxSpecialDate.TabIndex = 46;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(6, 231);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(162, 12);
            this.label10.TabIndex = 45;
            this.label10.Text = "注：特定日期只能添加10个";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dtpSpecialDate);
            this.panel3.Controls.Add(this.btnBDelDate);
            this.panel3.Controls.Add(this.btnBAddDate);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(6, 20);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(289, 35);
            this.panel3.TabIndex = 43;
            // 
            // dtpSpecialDate
            // 
            this.dtpSpecialDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSpecialDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSpecialDate.Location = new System.Drawing.Point(6, 6);
            this.dtpSpecialDate.Name = "dtpSpecialDate";
            this.dtpSpecialDate.Size = new System.Drawing.Size(94, 21);
            this.dtpSpecialDate.TabIndex = 1;
            // 
            // btnBDelDate
            // 
            this.btnBDelDate.Location = new System.Drawing.Point(183, 5);
            this.btnBDelDate.Name = "btnBDelDate";
            this.btnBDelDate.Size = new System.Drawing.Size(55, 23);
            this.btnBDelDate.TabIndex = 42;
            this.btnBDelDate.Text = "删除";
            this.btnBDelDate.UseVisualStyleBackColor = true;
            this.btnBDelDate.Click += new System.EventHandler(this.btnBDelDate_Click);
            // 
            // btnBAddDate
            // 
            this.btnBAddDate.Location = new System.Drawing.Point(124, 5);
            this.btnBAddDate.Name = "btnBAddDate";
            this.btnBAddDate.Size = new System.Drawing.Size(55, 23);
            this.btnBAddDate.TabIndex = 41;
            this.btnBAddDate.Text = "添加";
            this.btnBAddDate.UseVisualStyleBackColor = true;
            this.btnBAddDate.Click += new System.EventHandler(this.btnBAddDate_Click);
            // 
            // ucCheckDayAndWeek1
            // 
            this.ucCheckDayAndWeek1.CheckDayAndWeek = "";
            this.ucCheckDayAndWeek1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucCheckDayAndWeek1.Location = new System.Drawing.Point(3, 3);
            this.ucCheckDayAndWeek1.Name = "ucCheckDayAndWeek1";
            this.ucCheckDayAndWeek1.Size = new System.Drawing.Size(345, 247);
            this.ucCheckDayAndWeek1.TabIndex = 0;
            // 
            // tpGiftList
            // 
            this.tpGiftList.Controls.Add(this.dgvGiftList);
            this.tpGiftList.Controls.Add(this.panel4);
            this.tpGiftList.Location = new System.Drawing.Point(4, 22);
            this.tpGiftList.Name = "tpGiftList";
            this.tpGiftList.Padding = new System.Windows.Forms.Padding(3);
            this.tpGiftList.Size = new System.Drawing.Size(652, 253);
            this.tpGiftList.TabIndex = 1;
            this.tpGiftList.Text = "指定活动商品";
            this.tpGiftList.UseVisualStyleBackColor = true;
            // 
            // dgvGiftList
            // 
            this.dgvGiftList.AllowUserToResizeRows = false;
            this.dgvGiftList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGiftList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGiftList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGiftList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGiftList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGiftList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGiftList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.GoodName,
            this.Factory,
            this.Style,
            this.Unit,
            this.Quantity,
            this.IsCanRetail});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGiftList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGiftList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGiftList.EnableHeadersVisualStyles = false;
            this.dgvGiftList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvGiftList.Location = new System.Drawing.Point(3, 40);
            this.dgvGiftList.MultiSelect = false;
            this.dgvGiftList.Name = "dgvGiftList";
            this.dgvGiftList.ReadOnly = true;
            this.dgvGiftList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGiftList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGiftList.RowHeadersVisible = false;
            this.dgvGiftList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvGiftList.RowTemplate.Height = 23;
            this.dgvGiftList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGiftList.Size = new System.Drawing.Size(646, 210);
            this.dgvGiftList.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvGiftList.TabIndex = 3;
            this.dgvGiftList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGiftList_CellFormatting);
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Visible = false;
            // 
            // IsCanRetail
            // 
            this.IsCanRetail.DataPropertyName = "IsCanRetail";
            this.IsCanRetail.HeaderText = "是否拆零";
            this.IsCanRetail.Name = "IsCanRetail";
            this.IsCanRetail.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnGiftList_Clear);
            this.panel4.Controls.Add(this.btnGiftList_AddBatch);
            this.panel4.Controls.Add(this.btnGiftList_Del);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(646, 37);
            this.panel4.TabIndex = 2;
            // 
            // btnGiftList_Clear
            // 
            this.btnGiftList_Clear.Location = new System.Drawing.Point(566, 8);
            this.btnGiftList_Clear.Name = "btnGiftList_Clear";
            this.btnGiftList_Clear.Size = new System.Drawing.Size(75, 23);
            this.btnGiftList_Clear.TabIndex = 91;
            this.btnGiftList_Clear.Text = "清 空";
            this.btnGiftList_Clear.UseVisualStyleBackColor = true;
            this.btnGiftList_Clear.Click += new System.EventHandler(this.btnGiftList_Clear_Click);
            // 
            // btnGiftList_AddBatch
            // 
            this.btnGiftList_AddBatch.Location = new System.Drawing.Point(404, 8);
            this.btnGiftList_AddBatch.Name = "btnGiftList_AddBatch";
            this.btnGiftList_AddBatch.Size = new System.Drawing.Size(75, 23);
            this.btnGiftList_AddBatch.TabIndex = 90;
            this.btnGiftList_AddBatch.Text = "批量添加";
            this.btnGiftList_AddBatch.UseVisualStyleBackColor = true;
            this.btnGiftList_AddBatch.Click += new System.EventHandler(this.btnGiftList_AddBatch_Click);
            // 
            // btnGiftList_Del
            // 
            this.btnGiftList_Del.Location = new System.Drawing.Point(485, 8);
            this.btnGiftList_Del.Name = "btnGiftList_Del";
            this.btnGiftList_Del.Size = new System.Drawing.Size(75, 23);
            this.btnGiftList_Del.TabIndex = 89;
            this.btnGiftList_Del.Text = "删 除";
            this.btnGiftList_Del.UseVisualStyleBackColor = true;
            this.btnGiftList_Del.Click += new System.EventHandler(this.btnGiftList_Del_Click);
            // 
            // tpGiftGood
            // 
            this.tpGiftGood.Controls.Add(this.dgvGiftGoodEx);
            this.tpGiftGood.Controls.Add(this.panel5);
            this.tpGiftGood.Location = new System.Drawing.Point(4, 22);
            this.tpGiftGood.Name = "tpGiftGood";
            this.tpGiftGood.Size = new System.Drawing.Size(417, 10);
            this.tpGiftGood.TabIndex = 2;
            this.tpGiftGood.Text = "赠送礼品";
            this.tpGiftGood.UseVisualStyleBackColor = true;
            // 
            // dgvGiftGoodEx
            // 
            this.dgvGiftGoodEx.AllowUserToResizeRows = false;
            this.dgvGiftGoodEx.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGiftGoodEx.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGiftGoodEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGiftGoodEx.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGiftGoodEx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGiftGoodEx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGiftGoodEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode_Gift,
            this.GoodName_Gift,
            this.Factory_Gift,
            this.Style_Gift,
            this.Unit_Gift,
            this.Qty_Gift,
            this.GiftPrice_Gift,
            this.GiftBatchNo_Gift,
            this.TotalQty,
            this.HasGiftQty,
            this.IsCanRetail_Gift});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGiftGoodEx.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGiftGoodEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGiftGoodEx.EnableHeadersVisualStyles = false;
            this.dgvGiftGoodEx.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvGiftGoodEx.Location = new System.Drawing.Point(0, 67);
            this.dgvGiftGoodEx.MultiSelect = false;
            this.dgvGiftGoodEx.Name = "dgvGiftGoodEx";
            this.dgvGiftGoodEx.ReadOnly = true;
            this.dgvGiftGoodEx.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGiftGoodEx.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGiftGoodEx.RowHeadersVisible = false;
            this.dgvGiftGoodEx.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvGiftGoodEx.RowTemplate.Height = 23;
            this.dgvGiftGoodEx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGiftGoodEx.Size = new System.Drawing.Size(417, 0);
            this.dgvGiftGoodEx.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvGiftGoodEx.TabIndex = 4;
            this.dgvGiftGoodEx.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGiftGoodEx_CellFormatting);
            // 
            // GoodCode_Gift
            // 
            this.GoodCode_Gift.DataPropertyName = "GoodCode";
            this.GoodCode_Gift.HeaderText = "商品编号";
            this.GoodCode_Gift.Name = "GoodCode_Gift";
            this.GoodCode_Gift.ReadOnly = true;
            // 
            // GoodName_Gift
            // 
            this.GoodName_Gift.DataPropertyName = "GoodName";
            this.GoodName_Gift.FillWeight = 81.7823F;
            this.GoodName_Gift.HeaderText = "商品名称";
            this.GoodName_Gift.Name = "GoodName_Gift";
            this.GoodName_Gift.ReadOnly = true;
            // 
            // Factory_Gift
            // 
            this.Factory_Gift.DataPropertyName = "Factory";
            this.Factory_Gift.FillWeight = 81.7823F;
            this.Factory_Gift.HeaderText = "生产厂家";
            this.Factory_Gift.Name = "Factory_Gift";
            this.Factory_Gift.ReadOnly = true;
            // 
            // Style_Gift
            // 
            this.Style_Gift.DataPropertyName = "Style";
            this.Style_Gift.FillWeight = 81.7823F;
            this.Style_Gift.HeaderText = "规格";
            this.Style_Gift.Name = "Style_Gift";
            this.Style_Gift.ReadOnly = true;
            // 
            // Unit_Gift
            // 
            this.Unit_Gift.DataPropertyName = "Unit";
            this.Unit_Gift.FillWeight = 81.7823F;
            this.Unit_Gift.HeaderText = "单位";
            this.Unit_Gift.Name = "Unit_Gift";
            this.Unit_Gift.ReadOnly = true;
            // 
            // Qty_Gift
            // 
            this.Qty_Gift.DataPropertyName = "Qty";
            this.Qty_Gift.FillWeight = 81.7823F;
            this.Qty_Gift.HeaderText = "赠送数量";
            this.Qty_Gift.Name = "Qty_Gift";
            this.Qty_Gift.ReadOnly = true;
            // 
            // GiftPrice_Gift
            // 
            this.GiftPrice_Gift.DataPropertyName = "GiftPrice";
            this.GiftPrice_Gift.FillWeight = 81.7823F;
            this.GiftPrice_Gift.HeaderText = "赠送价格";
            this.GiftPrice_Gift.Name = "GiftPrice_Gift";
            this.GiftPrice_Gift.ReadOnly = true;
            // 
            // GiftBatchNo_Gift
            // 
            this.GiftBatchNo_Gift.DataPropertyName = "GiftBatchNo";
            this.GiftBatchNo_Gift.FillWeight = 81.7823F;
            this.GiftBatchNo_Gift.HeaderText = "批号";
            this.GiftBatchNo_Gift.Name = "GiftBatchNo_Gift";
            this.GiftBatchNo_Gift.ReadOnly = true;
            // 
            // TotalQty
            // 
            this.TotalQty.DataPropertyName = "TotalQty";
            this.TotalQty.FillWeight = 81.7823F;
            this.TotalQty.HeaderText = "总赠送数量";
            this.TotalQty.Name = "TotalQty";
            this.TotalQty.ReadOnly = true;
            // 
            // HasGiftQty
            // 
            this.HasGiftQty.DataPropertyName = "HasGiftQty";
            this.HasGiftQty.HeaderText = "已赠送数量";
            this.HasGiftQty.Name = "HasGiftQty";
            this.HasGiftQty.ReadOnly = true;
            this.HasGiftQty.Visible = false;
            // 
            // IsCanRetail_Gift
            // 
            this.IsCanRetail_Gift.DataPropertyName = "IsCanRetail";
            this.IsCanRetail_Gift.FillWeight = 81.7823F;
            this.IsCanRetail_Gift.HeaderText = "是否拆零";
            this.IsCanRetail_Gift.Name = "IsCanRetail_Gift";
            this.IsCanRetail_Gift.ReadOnly = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkIsCanRetail);
            this.panel5.Controls.Add(this.goodSelectControl2);
            this.panel5.Controls.Add(this.nudTotalQty);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.checkedComboBoxEdit1);
            this.panel5.Controls.Add(this.txtGiftGoodName);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.ntxtGiftPrice);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.btnGiftGood_Del);
            this.panel5.Controls.Add(this.btnGiftGood_Add);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.nudEQty);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(417, 67);
            this.panel5.TabIndex = 3;
            // 
            // chkIsCanRetail
            // 
            this.chkIsCanRetail.AutoSize = true;
            this.chkIsCanRetail.BackColor = System.Drawing.Color.Transparent;
            this.chkIsCanRetail.Location = new System.Drawing.Point(378, 12);
            this.chkIsCanRetail.Name = "chkIsCanRetail";
            this.chkIsCanRetail.Size = new System.Drawing.Size(48, 16);
            this.chkIsCanRetail.TabIndex = 99;
            this.chkIsCanRetail.Text = "拆零";
            this.chkIsCanRetail.UseVisualStyleBackColor = false;
            this.chkIsCanRetail.Click += new System.EventHandler(this.chkIsCanRetail_Click);
            // 
            // goodSelectControl2
            // 
            this.goodSelectControl2.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl2.IsHaveStock = true;
            this.goodSelectControl2.Location = new System.Drawing.Point(3, 8);
            this.goodSelectControl2.Margin = new System.Windows.Forms.Padding(4);
            this.goodSelectControl2.Model = null;
            this.goodSelectControl2.ModelRemote = ((EvsaTra.Base.Busi.Api.Chain.ChainApiSelectProductInfoReturn)(null));
            this.goodSelectControl2.Name = "goodSelectControl2";
            this.goodSelectControl2.Size = new System.Drawing.Size(198, 23);
            this.goodSelectControl2.State = 1;
            this.goodSelectControl2.TabIndex = 98;
            this.goodSelectControl2.Leave += new System.EventHandler(this.goodSelectControl2_Leave);
            // 
            // nudTotalQty
            // 
            this.nudTotalQty.Location = new System.Drawing.Point(390, 35);
            this.nudTotalQty.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudTotalQty.Name = "nudTotalQty";
            this.nudTotalQty.Size = new System.Drawing.Size(75, 21);
            this.nudTotalQty.TabIndex = 97;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(318, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 96;
            this.label14.Text = "赠送总数量:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(432, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 95;
            this.label13.Text = "批号:";
            // 
            // checkedComboBoxEdit1
            // 
            this.checkedComboBoxEdit1.EditValue = "";
            this.checkedComboBoxEdit1.Location = new System.Drawing.Point(473, 8);
            this.checkedComboBoxEdit1.Name = "checkedComboBoxEdit1";
            this.checkedComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit1.Properties.PopupFormSize = new System.Drawing.Size(320, 230);
            this.checkedComboBoxEdit1.Size = new System.Drawing.Size(159, 20);
            this.checkedComboBoxEdit1.TabIndex = 94;
            // 
            // txtGiftGoodName
            // 
            this.txtGiftGoodName.Location = new System.Drawing.Point(263, 10);
            this.txtGiftGoodName.Name = "txtGiftGoodName";
            this.txtGiftGoodName.ReadOnly = true;
            this.txtGiftGoodName.Size = new System.Drawing.Size(109, 21);
            this.txtGiftGoodName.TabIndex = 92;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(204, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 93;
            this.label11.Text = "商品名称:";
            // 
            // ntxtGiftPrice
            // 
            this.ntxtGiftPrice.CustomMaxDecimalLength = 4;
            this.ntxtGiftPrice.CustomMaxIntegerLength = 7;
            this.ntxtGiftPrice.CustomMinDecimalLength = 0;
            this.ntxtGiftPrice.CustomMinIntegerLength = 0;
            this.ntxtGiftPrice.Location = new System.Drawing.Point(212, 36);
            this.ntxtGiftPrice.MaxLength = 12;
            this.ntxtGiftPrice.Name = "ntxtGiftPrice";
            this.ntxtGiftPrice.Size = new System.Drawing.Size(100, 21);
            this.ntxtGiftPrice.TabIndex = 91;
            this.ntxtGiftPrice.Text = "0.0000";
            this.ntxtGiftPrice.Value = new decimal(new int[] { 0, 0, 0, 262144 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(153, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 90;
            this.label8.Text = "赠送价格:";
            // 
            // btnGiftGood_Del
            // 
            this.btnGiftGood_Del.Location = new System.Drawing.Point(557, 36);
            this.btnGiftGood_Del.Name = "btnGiftGood_Del";
            this.btnGiftGood_Del.Size = new System.Drawing.Size(75, 23);
            this.btnGiftGood_Del.TabIndex = 89;
            this.btnGiftGood_Del.Text = "删 除";
            this.btnGiftGood_Del.UseVisualStyleBackColor = true;
            this.btnGiftGood_Del.Click += new System.EventHandler(this.btnGiftGood_Del_Click);
            // 
            // btnGiftGood_Add
            // 
            this.btnGiftGood_Add.Location = new System.Drawing.Point(477, 35);
            this.btnGiftGood_Add.Name = "btnGiftGood_Add";
            this.btnGiftGood_Add.Size = new System.Drawing.Size(75, 23);
            this.btnGiftGood_Add.TabIndex = 88;
            this.btnGiftGood_Add.Text = "添 加";
            this.btnGiftGood_Add.UseVisualStyleBackColor = true;
            this.btnGiftGood_Add.Click += new System.EventHandler(this.btnGiftGood_Add_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 87;
            this.label9.Text = "赠送数量:";
            // 
            // nudEQty
            // 
            this.nudEQty.Location = new System.Drawing.Point(66, 34);
            this.nudEQty.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.nudEQty.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudEQty.Name = "nudEQty";
            this.nudEQty.Size = new System.Drawing.Size(75, 21);
            this.nudEQty.TabIndex = 86;
            this.nudEQty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(569, 8);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 11;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            // 
            // btnBSave
            // 
            this.btnBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSave.Location = new System.Drawing.Point(488, 8);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(75, 23);
            this.btnBSave.TabIndex = 10;
            this.btnBSave.Text = "保  存";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // frmGiftEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 548);
            this.Name = "frmGiftEdit";
            this.Text = "满赠活动设置";
            this.Load += new System.EventHandler(this.frmGiftEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabGift.ResumeLayout(false);
            this.tpGiftDate.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tpGiftList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGiftList)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tpGiftGood.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGiftGoodEx)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEQty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabGift;
        private System.Windows.Forms.TabPage tpGiftDate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker dtpSpecialDate;
        private System.Windows.Forms.Button btnBDelDate;
        private System.Windows.Forms.Button btnBAddDate;
        private UcCheckDayAndWeek ucCheckDayAndWeek1;
        private System.Windows.Forms.TabPage tpGiftList;
        private System.Windows.Forms.TabPage tpGiftGood;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkGiftState;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox ntxtGiftGoodDiffAmt;
        private System.Windows.Forms.Label label5;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox ntxtGiftGoodBuyAmt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkGiftIsMember;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan TimeSpanGift;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbtGiftGood;
        private System.Windows.Forms.RadioButton rbtDiffAmt;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGiftName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnGiftList_Del;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvGiftList;
        private System.Windows.Forms.Button btnGiftList_AddBatch;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnGiftGood_Del;
        private System.Windows.Forms.Button btnGiftGood_Add;
        private System.Windows.Forms.Label label9;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudEQty;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox ntxtGiftPrice;
        private System.Windows.Forms.Label label8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGiftGoodName;
        private System.Windows.Forms.Label label11;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvGiftGoodEx;
        private System.Windows.Forms.Label lblts1;
        private System.Windows.Forms.Label label12;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbGiftLevel;
        private System.Windows.Forms.Label lblts2;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnBSave;
        private System.Windows.Forms.CheckBox chkIsEach;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtEGfitID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit1;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudTotalQty;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl2;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsCanRetail;
        private System.Windows.Forms.ListBox lboxSpecialDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnGiftList_Clear;
        private System.Windows.Forms.CheckBox chkIsCanRetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn GiftBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode_Gift;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName_Gift;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory_Gift;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style_Gift;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit_Gift;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty_Gift;
        private System.Windows.Forms.DataGridViewTextBoxColumn GiftPrice_Gift;
        private System.Windows.Forms.DataGridViewTextBoxColumn GiftBatchNo_Gift;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn HasGiftQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsCanRetail_Gift;
        private System.Windows.Forms.Label label7;
    }
}
