using System;
using Evsatra.Frm.TradeManage.Retail.User;
namespace Evsatra.Frm.TradeManage.Retail
{
    public class frmRetailManage : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        private System.Windows.Forms.Button btnBase3;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager winFormPager1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Button btnToPageIndex;
        private System.Windows.Forms.Label lbEnd;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtToPageIndex;
        private System.Windows.Forms.Label lbPre;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Label lblPager;
        private System.Windows.Forms.Button btnBase4;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager winFormPager2;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label9;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numTextBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnBase5;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager winFormPager3;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxBase5;
        private System.Windows.Forms.Button btnBase6;
        private System.Windows.Forms.Label labelBase15;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numTextBox1;
        private System.Windows.Forms.Label labelBase16;
        private System.Windows.Forms.Button btnBase7;
        private System.Windows.Forms.Button btnBase8;
        private System.Windows.Forms.Button btnBase9;
        private System.Windows.Forms.Button btnBase10;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.TabControl tabRetailManager;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Evsatra.Frm.TradeManage.Retail.User.UcRetailManage ucRetailManager1;
        private Evsatra.Frm.TradeManage.Retail.User.UcRetailManageList ucRetailManagerList1;
        private System.Windows.Forms.TabPage tabPage3;
        private Evsatra.Frm.TradeManage.Retail.User.UcRetailGspSaleList ucRetailGspSaleList1;

        private int currentPageIndex = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmRetailManage()
        {
            InitializeComponent();
        }

        private void tabRetailManager_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPageIndex = this.tabRetailManager.SelectedIndex;
            if (currentPageIndex== 0)
            {
                this.ucRetailManager1.LoadRetail();
            }
            else if (currentPageIndex == 1)
            {
                this.ucRetailManagerList1.LoadList();
            }
            else if (currentPageIndex == 2)
            {
                this.ucRetailGspSaleList1.LoadGspSaleList();
            }
        }
        private void frmRetailManager_Load(object sender, EventArgs e)
        {
            this.ucRetailManager1.LoadRetail();
        }
      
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnBase3 = new System.Windows.Forms.Button();
            this.winFormPager1 = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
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
            this.btnBase4 = new System.Windows.Forms.Button();
            this.winFormPager2 = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.numTextBox2 = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.btnBase5 = new System.Windows.Forms.Button();
            this.winFormPager3 = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.comboBoxBase5 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnBase6 = new System.Windows.Forms.Button();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.numTextBox1 = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.labelBase16 = new System.Windows.Forms.Label();
            this.btnBase7 = new System.Windows.Forms.Button();
            this.btnBase8 = new System.Windows.Forms.Button();
            this.btnBase9 = new System.Windows.Forms.Button();
            this.btnBase10 = new System.Windows.Forms.Button();
            this.labelBase17 = new System.Windows.Forms.Label();
            this.tabRetailManager = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ucRetailManager1 = new Evsatra.Frm.TradeManage.Retail.User.UcRetailManage();
            this.ucRetailManagerList1 = new Evsatra.Frm.TradeManage.Retail.User.UcRetailManageList();
            this.ucRetailGspSaleList1 = new Evsatra.Frm.TradeManage.Retail.User.UcRetailGspSaleList();

            this.winFormPager1.SuspendLayout();
            this.winFormPager2.SuspendLayout();
            this.winFormPager3.SuspendLayout();
            this.tabRetailManager.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBase3
            // 
            this.btnBase3.Location = new System.Drawing.Point(12, 6);
            this.btnBase3.Name = "btnBase3";
            this.btnBase3.Size = new System.Drawing.Size(75, 23);
            this.btnBase3.TabIndex = 83;
            this.btnBase3.Text = "拆零操作";
            this.btnBase3.UseVisualStyleBackColor = true;
            // 
            // winFormPager1
            // 
            this.winFormPager1.BackColor = System.Drawing.SystemColors.Control;
            this.winFormPager1.BtnTextNext = "下页";
            this.winFormPager1.BtnTextPrevious = "上页";
            this.winFormPager1.Controls.Add(this.cbPageSize);
            this.winFormPager1.Controls.Add(this.btnToPageIndex);
            this.winFormPager1.Controls.Add(this.lbEnd);
            this.winFormPager1.Controls.Add(this.txtToPageIndex);
            this.winFormPager1.Controls.Add(this.lbPre);
            this.winFormPager1.Controls.Add(this.btnLast);
            this.winFormPager1.Controls.Add(this.btnNext);
            this.winFormPager1.Controls.Add(this.btnPrevious);
            this.winFormPager1.Controls.Add(this.btnFirst);
            this.winFormPager1.Controls.Add(this.lblPager);
            this.winFormPager1.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.ShortStyleWithText;
            this.winFormPager1.Dock = System.Windows.Forms.DockStyle.Right;
            this.winFormPager1.Location = new System.Drawing.Point(568, 0);
            this.winFormPager1.Name = "winFormPager1";
            this.winFormPager1.PageCount = 0;
            this.winFormPager1.PageSize = 15;
            this.winFormPager1.RecordCount = 0;
            this.winFormPager1.Size = new System.Drawing.Size(460, 34);
            this.winFormPager1.TabIndex = 0;
            this.winFormPager1.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextAndImageVertically;
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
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
            this.txtToPageIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            // btnBase4
            // 
            this.btnBase4.Location = new System.Drawing.Point(12, 6);
            this.btnBase4.Name = "btnBase4";
            this.btnBase4.Size = new System.Drawing.Size(75, 23);
            this.btnBase4.TabIndex = 83;
            this.btnBase4.Text = "拆零操作";
            this.btnBase4.UseVisualStyleBackColor = true;
            // 
            // winFormPager2
            // 
            this.winFormPager2.BackColor = System.Drawing.SystemColors.Control;
            this.winFormPager2.BtnTextNext = "下页";
            this.winFormPager2.BtnTextPrevious = "上页";
            this.winFormPager2.Controls.Add(this.comboBoxEx1);
            this.winFormPager2.Controls.Add(this.button2);
            this.winFormPager2.Controls.Add(this.label9);
            this.winFormPager2.Controls.Add(this.numTextBox2);
            this.winFormPager2.Controls.Add(this.label10);
            this.winFormPager2.Controls.Add(this.button3);
            this.winFormPager2.Controls.Add(this.button4);
            this.winFormPager2.Controls.Add(this.button5);
            this.winFormPager2.Controls.Add(this.button6);
            this.winFormPager2.Controls.Add(this.label18);
            this.winFormPager2.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.ShortStyleWithText;
            this.winFormPager2.Dock = System.Windows.Forms.DockStyle.Right;
            this.winFormPager2.Location = new System.Drawing.Point(568, 0);
            this.winFormPager2.Name = "winFormPager2";
            this.winFormPager2.PageCount = 0;
            this.winFormPager2.PageSize = 15;
            this.winFormPager2.RecordCount = 0;
            this.winFormPager2.Size = new System.Drawing.Size(460, 34);
            this.winFormPager2.TabIndex = 0;
            this.winFormPager2.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextAndImageVertically;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.Items.AddRange(new object[] {
            "10",
            "20",
            "35",
            "50",
            "100"});
            this.comboBoxEx1.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.SelectedValueEX = null;
            this.comboBoxEx1.SelectedValueEX_Int = null;
            this.comboBoxEx1.SelectedValueEX_Str = "";
            this.comboBoxEx1.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx1.TabIndex = 29;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(356, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(44, 23);
            this.button2.TabIndex = 28;
            this.button2.Text = "跳转";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(339, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 27;
            this.label9.Text = "页";
            // 
            // numTextBox2
            // 
            this.numTextBox2.CustomMaxDecimalLength = 0;
            this.numTextBox2.CustomMaxIntegerLength = 9;
            this.numTextBox2.CustomMinDecimalLength = 0;
            this.numTextBox2.CustomMinIntegerLength = 0;
            this.numTextBox2.Location = new System.Drawing.Point(320, 5);
            this.numTextBox2.Name = "numTextBox2";
            this.numTextBox2.Size = new System.Drawing.Size(19, 21);
            this.numTextBox2.TabIndex = 26;
            this.numTextBox2.Text = "1";
            this.numTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTextBox2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(303, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 25;
            this.label10.Text = "第";
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.ImageIndex = 3;
            this.button3.Location = new System.Drawing.Point(263, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(35, 23);
            this.button3.TabIndex = 24;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.ImageIndex = 2;
            this.button4.Location = new System.Drawing.Point(228, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(35, 23);
            this.button4.TabIndex = 23;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.ImageIndex = 1;
            this.button5.Location = new System.Drawing.Point(193, 4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(35, 23);
            this.button5.TabIndex = 22;
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.ImageIndex = 0;
            this.button6.Location = new System.Drawing.Point(158, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(35, 23);
            this.button6.TabIndex = 21;
            this.button6.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(1, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 12);
            this.label18.TabIndex = 20;
            this.label18.Text = "当前1/0页 总数:0";
            // 
            // btnBase5
            // 
            this.btnBase5.Location = new System.Drawing.Point(12, 6);
            this.btnBase5.Name = "btnBase5";
            this.btnBase5.Size = new System.Drawing.Size(75, 23);
            this.btnBase5.TabIndex = 83;
            this.btnBase5.Text = "拆零操作";
            this.btnBase5.UseVisualStyleBackColor = true;
            // 
            // winFormPager3
            // 
            this.winFormPager3.BackColor = System.Drawing.SystemColors.Control;
            this.winFormPager3.BtnTextNext = "下页";
            this.winFormPager3.BtnTextPrevious = "上页";
            this.winFormPager3.Controls.Add(this.comboBoxBase5);
            this.winFormPager3.Controls.Add(this.btnBase6);
            this.winFormPager3.Controls.Add(this.labelBase15);
            this.winFormPager3.Controls.Add(this.numTextBox1);
            this.winFormPager3.Controls.Add(this.labelBase16);
            this.winFormPager3.Controls.Add(this.btnBase7);
            this.winFormPager3.Controls.Add(this.btnBase8);
            this.winFormPager3.Controls.Add(this.btnBase9);
            this.winFormPager3.Controls.Add(this.btnBase10);
            this.winFormPager3.Controls.Add(this.labelBase17);
            this.winFormPager3.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.ShortStyleWithText;
            this.winFormPager3.Dock = System.Windows.Forms.DockStyle.Right;
            this.winFormPager3.Location = new System.Drawing.Point(568, 0);
            this.winFormPager3.Name = "winFormPager3";
            this.winFormPager3.PageCount = 0;
            this.winFormPager3.PageSize = 15;
            this.winFormPager3.RecordCount = 0;
            this.winFormPager3.Size = new System.Drawing.Size(460, 34);
            this.winFormPager3.TabIndex = 0;
            this.winFormPager3.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextAndImageVertically;
            // 
            // comboBoxBase5
            // 
            this.comboBoxBase5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxBase5.FormattingEnabled = true;
            this.comboBoxBase5.Items.AddRange(new object[] {
            "10",
            "20",
            "35",
            "50",
            "100"});
            this.comboBoxBase5.Location = new System.Drawing.Point(107, 6);
            this.comboBoxBase5.Name = "comboBoxBase5";
            this.comboBoxBase5.SelectedValueEX = null;
            this.comboBoxBase5.SelectedValueEX_Int = null;
            this.comboBoxBase5.SelectedValueEX_Str = "";
            this.comboBoxBase5.Size = new System.Drawing.Size(46, 20);
            this.comboBoxBase5.TabIndex = 29;
            // 
            // btnBase6
            // 
            this.btnBase6.Location = new System.Drawing.Point(356, 4);
            this.btnBase6.Name = "btnBase6";
            this.btnBase6.Size = new System.Drawing.Size(44, 23);
            this.btnBase6.TabIndex = 28;
            this.btnBase6.Text = "跳转";
            this.btnBase6.UseVisualStyleBackColor = true;
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(339, 9);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(17, 12);
            this.labelBase15.TabIndex = 27;
            this.labelBase15.Text = "页";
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
            this.numTextBox1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.Location = new System.Drawing.Point(303, 9);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(17, 12);
            this.labelBase16.TabIndex = 25;
            this.labelBase16.Text = "第";
            // 
            // btnBase7
            // 
            this.btnBase7.Enabled = false;
            this.btnBase7.ImageIndex = 3;
            this.btnBase7.Location = new System.Drawing.Point(263, 4);
            this.btnBase7.Name = "btnBase7";
            this.btnBase7.Size = new System.Drawing.Size(35, 23);
            this.btnBase7.TabIndex = 24;
            this.btnBase7.UseVisualStyleBackColor = true;
            // 
            // btnBase8
            // 
            this.btnBase8.Enabled = false;
            this.btnBase8.ImageIndex = 2;
            this.btnBase8.Location = new System.Drawing.Point(228, 4);
            this.btnBase8.Name = "btnBase8";
            this.btnBase8.Size = new System.Drawing.Size(35, 23);
            this.btnBase8.TabIndex = 23;
            this.btnBase8.UseVisualStyleBackColor = true;
            // 
            // btnBase9
            // 
            this.btnBase9.Enabled = false;
            this.btnBase9.ImageIndex = 1;
            this.btnBase9.Location = new System.Drawing.Point(193, 4);
            this.btnBase9.Name = "btnBase9";
            this.btnBase9.Size = new System.Drawing.Size(35, 23);
            this.btnBase9.TabIndex = 22;
            this.btnBase9.UseVisualStyleBackColor = true;
            // 
            // btnBase10
            // 
            this.btnBase10.Enabled = false;
            this.btnBase10.ImageIndex = 0;
            this.btnBase10.Location = new System.Drawing.Point(158, 4);
            this.btnBase10.Name = "btnBase10";
            this.btnBase10.Size = new System.Drawing.Size(35, 23);
            this.btnBase10.TabIndex = 21;
            this.btnBase10.UseVisualStyleBackColor = true;
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(1, 10);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(101, 12);
            this.labelBase17.TabIndex = 20;
            this.labelBase17.Text = "当前1/0页 总数:0";
            // 
            // tabRetailManager
            // 
            this.tabRetailManager.Controls.Add(this.tabPage1);
            this.tabRetailManager.Controls.Add(this.tabPage2);
            this.tabRetailManager.Controls.Add(this.tabPage3);
            this.tabRetailManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRetailManager.Location = new System.Drawing.Point(0, 0);
            this.tabRetailManager.Name = "tabRetailManager";
            this.tabRetailManager.SelectedIndex = 0;
            this.tabRetailManager.Size = new System.Drawing.Size(1028, 423);
            this.tabRetailManager.TabIndex = 0;
            this.tabRetailManager.SelectedIndexChanged += new System.EventHandler(tabRetailManager_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ucRetailManager1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1020, 397);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "拆零库存管理";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ucRetailManagerList1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1020, 397);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "拆零库存操作记录查询";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ucRetailGspSaleList1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1020, 397);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "拆零销售记录";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ucRetailManager1
            // 
            this.ucRetailManager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRetailManager1.Location = new System.Drawing.Point(3, 3);
            this.ucRetailManager1.Name = "ucRetailManager1";
            this.ucRetailManager1.Size = new System.Drawing.Size(1014, 391);
            this.ucRetailManager1.TabIndex = 0;
            // 
            // ucRetailManagerList1
            // 
            this.ucRetailManagerList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRetailManagerList1.Location = new System.Drawing.Point(3, 3);
            this.ucRetailManagerList1.Name = "ucRetailManagerList1";
            this.ucRetailManagerList1.Size = new System.Drawing.Size(1014, 391);
            this.ucRetailManagerList1.TabIndex = 0;
            // 
            // ucRetailGspSaleList1
            // 
            this.ucRetailGspSaleList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRetailGspSaleList1.Location = new System.Drawing.Point(3, 3);
            this.ucRetailGspSaleList1.Name = "ucRetailGspSaleList1";
            this.ucRetailGspSaleList1.Size = new System.Drawing.Size(1014, 391);
            this.ucRetailGspSaleList1.TabIndex = 0;
            // 
            // frmRetailManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 423);
            this.Controls.Add(this.tabRetailManager);
            this.Name = "frmRetailManage";
            this.Text = "拆零库存管理";
            this.Load += new System.EventHandler(this.frmRetailManager_Load);
            this.winFormPager1.ResumeLayout(false);
            this.winFormPager1.PerformLayout();
            this.winFormPager2.ResumeLayout(false);
            this.winFormPager2.PerformLayout();
            this.winFormPager3.ResumeLayout(false);
            this.winFormPager3.PerformLayout();
            this.tabRetailManager.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
