/*
 * Hosts a three-tab price adjustment form: a registration page with ucAdjPrc, a summary page with
 * ucMain and a detail query page with ucAdjPrcDetail1. The tab-change handler compares the
 * previous tab index, kept in SelectedTabIndex, with the new one to decide which user control to
 * reload. When the user moves from the summary to registration, it also carries the summary's
 * selected main record over. The EditFlag of ucAdjPrc is checked when leaving the registration tab
 * and when the form closes, to prompt about unsaved edits. Load gives both user controls
 * references to the shared tab control and to a page.
 */
using System;
using System.Windows.Forms;
using Evsatra.Frm.CCSystem;
using Evsatra.Common.WCF;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.WebServHelper;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.BaseInfoForm.GoodAdjPrc
{
    /// <summary>
    /// 界面设计：
    ///   调价登记界面：User/UcAdjPrc.cs
    ///   调价单汇总界面：User/UcAdjPrcMain.cs
    ///   调价单明细查询界面：User/UcAdjPrcDetail.cs
    /// </summary>
    public class frmGoodAdjPrc : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        /// <summary>
        /// The page order set in InitializeComponent (0 registration, 1 summary, 2 detail query) is
        /// what the index checks in tabCBDetails_SelectedIndexChanged rely on; reordering the pages
        /// changes which control gets reloaded.
        /// </summary>
        private System.Windows.Forms.TabControl tabCBDetails;
        private System.Windows.Forms.TabPage tpAdjPrcDetail;
        private System.Windows.Forms.TabPage tpAdjPrcQuery;
        private System.Windows.Forms.Panel pnlBAdjPrcDetail;
        private WinFormPager winFormPager1;
        private System.Windows.Forms.Button btnBase1;
        private System.Windows.Forms.Button btnBase2;
        private System.Windows.Forms.Button btnBase3;
        private System.Windows.Forms.Button btnBase4;
        private System.Windows.Forms.DateTimePicker dateTimeBase1;
        private System.Windows.Forms.DateTimePicker dateTimeBase2;
        private ComboBoxEx comboBoxBase1;
        private ComboBoxEx comboBoxBase2;
        private System.Windows.Forms.Button btnBase5;
        private System.Windows.Forms.Button btnBase6;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Panel panelBase3;
        private System.Windows.Forms.Button btnBase7;
        private System.Windows.Forms.Button btnBase8;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.CheckBox checkBoxBase1;
        private ComboBoxEx comboBoxBase3;
        private ComboBoxEx comboBoxBase4;
        private System.Windows.Forms.CheckBox checkBoxBase2;
        private System.Windows.Forms.Label labelBase9;
        private TextBoxEx textBoxBase1;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.PictureBox pictureBoxBase1;
        private ComboBoxEx comboBoxBase5;
        private NumUpDownEx numUpDownBase1;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Panel panelBase1;
        private WinFormPager winFormPager2;
        private System.Windows.Forms.Button btnBase9;
        private System.Windows.Forms.Button btnBase10;
        private System.Windows.Forms.Button btnBase11;
        private System.Windows.Forms.Button btnBase12;
        private System.Windows.Forms.Panel panelBase2;
        private System.Windows.Forms.DateTimePicker dateTimeBase3;
        private System.Windows.Forms.DateTimePicker dateTimeBase4;
        private ComboBoxEx comboBoxBase6;
        private ComboBoxEx comboBoxBase7;
        private System.Windows.Forms.Button btnBase13;
        private System.Windows.Forms.Button btnBase14;
        private System.Windows.Forms.Label labelBase12;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Label labelBase15;
        private System.Windows.Forms.Panel panelBase4;
        private System.Windows.Forms.GroupBox groupBoxBase1;
        private System.Windows.Forms.Panel panelBase5;
        private System.Windows.Forms.Button btnBase15;
        private System.Windows.Forms.Button btnBase16;
        private System.Windows.Forms.CheckBox checkBoxBase3;
        private ComboBoxEx comboBoxBase8;
        private ComboBoxEx comboBoxBase9;
        private System.Windows.Forms.CheckBox checkBoxBase4;
        private System.Windows.Forms.Label labelBase16;
        private TextBoxEx textBoxBase2;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.PictureBox pictureBoxBase2;
        private ComboBoxEx comboBoxBase10;
        private NumUpDownEx numUpDownBase2;
        private System.Windows.Forms.Label labelBase18;
        private DataGridViewEx dataGridViewEx1;
        private System.Windows.Forms.TabPage tpDetails;
        private User.UcAdjPrcDetail ucAdjPrcDetail1;
        private User.UcAdjPrcMain ucMain;
        private User.UCAdjPrc ucAdjPrc;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmGoodAdjPrc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Index of the tab selected before the current change; it starts at 0 to match the
        /// designer's initial SelectedIndex and is rewritten at the end of every
        /// SelectedIndexChanged call.
        /// </summary>
        int SelectedTabIndex = 0;
        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodAdjPrc_Load(object sender, EventArgs e)
        {
            //初始化页面数据
            this.ucAdjPrc.LoadUcAdjPrc();

            //注册页面事件
            this.ucAdjPrc.tcMain = this.tabCBDetails;
            // The designer sets these references to null, so the user controls only have them
            // after Load has run; ucAdjPrc receives the summary page and ucMain the registration
            // page.
            this.ucAdjPrc.tpMain = this.tpAdjPrcQuery;
            this.ucMain.tpMain = this.tpAdjPrcDetail;
            this.ucMain.tcMain = this.tabCBDetails;
        }

        /// <summary>
        /// Tab选项卡切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabCBDetails_SelectedIndexChanged(object sender, EventArgs e)
        {
            // From summary to registration, the summary's current main record becomes the
            // registration selection before reloading, but only if it has an AdjPrcNo. Moving from
            // detail query (2) to registration matches no branch, so nothing is reloaded.
            if (SelectedTabIndex == 1 && tabCBDetails.SelectedIndex == 0)
            {
                if (this.ucMain.GetMainModel != null && this.ucMain.GetMainModel.AdjPrcNo != null)
                {
                    this.ucAdjPrc.EntitySelectMain = this.ucMain.GetMainModel;
                }
                this.ucAdjPrc.LoadUcAdjPrc();
                // A fresh instance replaces the model, so a later return to registration does not
                // hand over the same record again unless the summary sets a new one.
                this.ucMain.GetMainModel = new JXC_Good_AdjPrcMain();
            }
            else if (SelectedTabIndex == 0 && tabCBDetails.SelectedIndex == 1)
            {
                if (this.ucAdjPrc.EditFlag)
                {
                    DialogResult _Dig = MessageBox.Show("是否保存修改?", "调价单保存", MessageBoxButtons.YesNo);
                    if (_Dig == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Setting SelectedTab raises SelectedIndexChanged again while
                        // SelectedTabIndex is still 0; at index 0 no branch matches, so the nested
                        // call only records 0. Back here the summary still reloads, but the check
                        // below sees index 0 and keeps EditFlag true, leaving the user on
                        // registration with the edits pending.
                        this.tabCBDetails.SelectedTab = tpAdjPrcDetail;
                    }
                }
                this.ucMain.LoadUcAdjPrcMain();
                // The tab only stays at 1 if the user answered No or there were no edits; in that
                // case EditFlag is cleared.
                if (tabCBDetails.SelectedIndex == 1) this.ucAdjPrc.EditFlag = false;
            }
            else if (SelectedTabIndex == 0 && tabCBDetails.SelectedIndex == 2)
            {
                // Same prompt as for the summary tab, but the detail query reloads whatever the
                // answer, and EditFlag is not cleared on this path.
                if (this.ucAdjPrc.EditFlag)
                {
                    DialogResult _Dig = MessageBox.Show("是否保存修改?", "调价单保存", MessageBoxButtons.YesNo);
                    if (_Dig == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.tabCBDetails.SelectedTab = tpAdjPrcDetail;
                    }
                }
                this.ucAdjPrcDetail1.LoadUcAdjPrcDetail();
            }
            else if (tabCBDetails.SelectedIndex == 2)
            {
                // Reached when moving from the summary to the detail query; the
                // registration-to-detail case is handled above.
                this.ucAdjPrcDetail1.LoadUcAdjPrcDetail();
            }
            else if (tabCBDetails.SelectedIndex == 1)
            {
                // Reached when moving from the detail query back to the summary.
                this.ucMain.LoadUcAdjPrcMain();
            }
            // Recorded last, after any nested change event, so the next call compares against the
            // tab actually shown.
            SelectedTabIndex = tabCBDetails.SelectedIndex;
        }

        private void frmGoodAdjPrc_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ucAdjPrc.EditFlag == true)
            {
                // With unsaved edits, OK cancels the close and keeps the form open; Cancel lets it
                // close with the edits unsaved. Without EditFlag set, the close goes ahead with no
                // prompt.
                if (MessageBox.Show("有未保存数据，是否保存？", "关闭提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// When disposing explicitly, releases the designer component container first, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires Load, FormClosing and the tab control's
        /// SelectedIndexChanged, with layout suspended until the end. Only tabCBDetails is added to
        /// the form, and each of its pages hosts one docked user control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabCBDetails = new System.Windows.Forms.TabControl();
            this.tpAdjPrcDetail = new System.Windows.Forms.TabPage();
            this.ucAdjPrc = new User.UCAdjPrc();
            this.tpAdjPrcQuery = new System.Windows.Forms.TabPage();
            this.pnlBAdjPrcDetail = new System.Windows.Forms.Panel();
            this.ucMain = new User.UcAdjPrcMain();
            this.tpDetails = new System.Windows.Forms.TabPage();
            this.ucAdjPrcDetail1 = new User.UcAdjPrcDetail();
            this.winFormPager1 = new WinFormPager();
            this.btnBase1 = new System.Windows.Forms.Button();
            this.btnBase2 = new System.Windows.Forms.Button();
            this.btnBase3 = new System.Windows.Forms.Button();
            this.btnBase4 = new System.Windows.Forms.Button();
            this.dateTimeBase1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimeBase2 = new System.Windows.Forms.DateTimePicker();
            this.comboBoxBase1 = new ComboBoxEx(this.components);
            this.comboBoxBase2 = new ComboBoxEx(this.components);
            this.btnBase5 = new System.Windows.Forms.Button();
            this.btnBase6 = new System.Windows.Forms.Button();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.panelBase3 = new System.Windows.Forms.Panel();
            this.btnBase7 = new System.Windows.Forms.Button();
            this.btnBase8 = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.checkBoxBase1 = new System.Windows.Forms.CheckBox();
            this.comboBoxBase3 = new ComboBoxEx(this.components);
            this.comboBoxBase4 = new ComboBoxEx(this.components);
            this.checkBoxBase2 = new System.Windows.Forms.CheckBox();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.textBoxBase1 = new TextBoxEx(this.components);
            this.labelBase10 = new System.Windows.Forms.Label();
            this.comboBoxBase5 = new ComboBoxEx(this.components);
            this.numUpDownBase1 = new NumUpDownEx(this.components);
            this.labelBase11 = new System.Windows.Forms.Label();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.winFormPager2 = new WinFormPager();
            this.btnBase9 = new System.Windows.Forms.Button();
            this.btnBase10 = new System.Windows.Forms.Button();
            this.btnBase11 = new System.Windows.Forms.Button();
            this.btnBase12 = new System.Windows.Forms.Button();
            this.panelBase2 = new System.Windows.Forms.Panel();
            this.dateTimeBase3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimeBase4 = new System.Windows.Forms.DateTimePicker();
            this.comboBoxBase6 = new ComboBoxEx(this.components);
            this.comboBoxBase7 = new ComboBoxEx(this.components);
            this.btnBase13 = new System.Windows.Forms.Button();
            this.btnBase14 = new System.Windows.Forms.Button();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.panelBase4 = new System.Windows.Forms.Panel();
            this.groupBoxBase1 = new System.Windows.Forms.GroupBox();
            this.panelBase5 = new System.Windows.Forms.Panel();
            this.btnBase15 = new System.Windows.Forms.Button();
            this.btnBase16 = new System.Windows.Forms.Button();
            this.dataGridViewEx1 = new DataGridViewEx(this.components);
            this.checkBoxBase3 = new System.Windows.Forms.CheckBox();
            this.comboBoxBase8 = new ComboBoxEx(this.components);
            this.comboBoxBase9 = new ComboBoxEx(this.components);
            this.checkBoxBase4 = new System.Windows.Forms.CheckBox();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.textBoxBase2 = new TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.comboBoxBase10 = new ComboBoxEx(this.components);
            this.numUpDownBase2 = new NumUpDownEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.pictureBoxBase1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBase2 = new System.Windows.Forms.PictureBox();
            this.tabCBDetails.SuspendLayout();
            this.tpAdjPrcDetail.SuspendLayout();
            this.tpAdjPrcQuery.SuspendLayout();
            this.pnlBAdjPrcDetail.SuspendLayout();
            this.tpDetails.SuspendLayout();
            this.panelBase3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownBase1)).BeginInit();
            this.panelBase1.SuspendLayout();
            this.panelBase2.SuspendLayout();
            this.panelBase4.SuspendLayout();
            this.groupBoxBase1.SuspendLayout();
            this.panelBase5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownBase2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBase1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBase2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCBDetails
            // 
            this.tabCBDetails.Controls.Add(this.tpAdjPrcDetail);
            this.tabCBDetails.Controls.Add(this.tpAdjPrcQuery);
            this.tabCBDetails.Controls.Add(this.tpDetails);
            this.tabCBDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCBDetails.Location = new System.Drawing.Point(0, 0);
            this.tabCBDetails.Name = "tabCBDetails";
            this.tabCBDetails.SelectedIndex = 0;
            this.tabCBDetails.Size = new System.Drawing.Size(1017, 569);
            this.tabCBDetails.TabIndex = 0;
            this.tabCBDetails.SelectedIndexChanged += new System.EventHandler(this.tabCBDetails_SelectedIndexChanged);
            // 
            // tpAdjPrcDetail
            // 
            this.tpAdjPrcDetail.Controls.Add(this.ucAdjPrc);
            this.tpAdjPrcDetail.Location = new System.Drawing.Point(4, 21);
            this.tpAdjPrcDetail.Name = "tpAdjPrcDetail";
            this.tpAdjPrcDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpAdjPrcDetail.Size = new System.Drawing.Size(1009, 544);
            this.tpAdjPrcDetail.TabIndex = 0;
            this.tpAdjPrcDetail.Text = "调价登记";
            this.tpAdjPrcDetail.UseVisualStyleBackColor = true;
            // 
            // ucAdjPrc
            // 
            this.ucAdjPrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdjPrc.EditFlag = false;
            this.ucAdjPrc.EntitySelectMain = null;
            this.ucAdjPrc.Location = new System.Drawing.Point(3, 3);
            this.ucAdjPrc.Name = "ucAdjPrc";
            this.ucAdjPrc.Size = new System.Drawing.Size(1003, 538);
            this.ucAdjPrc.TabIndex = 0;
            this.ucAdjPrc.tcMain = null;
            this.ucAdjPrc.tpMain = null;
            // 
            // tpAdjPrcQuery
            // 
            this.tpAdjPrcQuery.Controls.Add(this.pnlBAdjPrcDetail);
            this.tpAdjPrcQuery.Location = new System.Drawing.Point(4, 21);
            this.tpAdjPrcQuery.Name = "tpAdjPrcQuery";
            this.tpAdjPrcQuery.Padding = new System.Windows.Forms.Padding(3);
            this.tpAdjPrcQuery.Size = new System.Drawing.Size(1009, 544);
            this.tpAdjPrcQuery.TabIndex = 1;
            this.tpAdjPrcQuery.Text = "调价单汇总";
            this.tpAdjPrcQuery.UseVisualStyleBackColor = true;
            // 
            // pnlBAdjPrcDetail
            // 
            this.pnlBAdjPrcDetail.Controls.Add(this.ucMain);
            this.pnlBAdjPrcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBAdjPrcDetail.Location = new System.Drawing.Point(3, 3);
            this.pnlBAdjPrcDetail.Name = "pnlBAdjPrcDetail";
            this.pnlBAdjPrcDetail.Size = new System.Drawing.Size(1003, 538);
            this.pnlBAdjPrcDetail.TabIndex = 0;
            // 
            // ucMain
            // 
            this.ucMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMain.GetMainModel = null;
            this.ucMain.Location = new System.Drawing.Point(0, 0);
            this.ucMain.Name = "ucMain";
            this.ucMain.Size = new System.Drawing.Size(1003, 538);
            this.ucMain.TabIndex = 2;
            this.ucMain.tcMain = null;
            this.ucMain.tpMain = null;
            // 
            // tpDetails
            // 
            this.tpDetails.Controls.Add(this.ucAdjPrcDetail1);
            this.tpDetails.Location = new System.Drawing.Point(4, 21);
            this.tpDetails.Name = "tpDetails";
            this.tpDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetails.Size = new System.Drawing.Size(1009, 544);
            this.tpDetails.TabIndex = 2;
            this.tpDetails.Text = "调价单明细查询";
            this.tpDetails.UseVisualStyleBackColor = true;
            // 
            // ucAdjPrcDetail1
            // 
            this.ucAdjPrcDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdjPrcDetail1.Location = new System.Drawing.Point(3, 3);
            this.ucAdjPrcDetail1.Name = "ucAdjPrcDetail1";
            this.ucAdjPrcDetail1.Size = new System.Drawing.Size(1003, 538);
            this.ucAdjPrcDetail1.TabIndex = 0;
            // 
            // winFormPager1
            // 
            this.winFormPager1.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.winFormPager1.BtnTextNext = "下页";
            this.winFormPager1.BtnTextPrevious = "上页";
            this.winFormPager1.DisplayStyle = WinFormPager.DisplayStyleEnum.Text;
            this.winFormPager1.Dock = System.Windows.Forms.DockStyle.Right;
            this.winFormPager1.Location = new System.Drawing.Point(266, 0);
            this.winFormPager1.Name = "winFormPager1";
            this.winFormPager1.PageCount = 0;
            this.winFormPager1.RecordCount = 0;
            this.winFormPager1.Size = new System.Drawing.Size(421, 27);
            this.winFormPager1.TabIndex = 23;
            this.winFormPager1.TextImageRalitions = WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            // 
            // btnBase1
            // 
            this.btnBase1.Location = new System.Drawing.Point(6, 3);
            this.btnBase1.Name = "btnBase1";
            this.btnBase1.Size = new System.Drawing.Size(39, 23);
            this.btnBase1.TabIndex = 19;
            this.btnBase1.Text = "增加";
            this.btnBase1.UseVisualStyleBackColor = true;
            // 
            // btnBase2
            // 
            this.btnBase2.Location = new System.Drawing.Point(141, 3);
            this.btnBase2.Name = "btnBase2";
            this.btnBase2.Size = new System.Drawing.Size(39, 23);
            this.btnBase2.TabIndex = 22;
            this.btnBase2.Text = "删除";
            this.btnBase2.UseVisualStyleBackColor = true;
            // 
            // btnBase3
            // 
            this.btnBase3.Location = new System.Drawing.Point(51, 3);
            this.btnBase3.Name = "btnBase3";
            this.btnBase3.Size = new System.Drawing.Size(39, 23);
            this.btnBase3.TabIndex = 20;
            this.btnBase3.Text = "编辑";
            this.btnBase3.UseVisualStyleBackColor = true;
            // 
            // btnBase4
            // 
            this.btnBase4.Location = new System.Drawing.Point(96, 3);
            this.btnBase4.Name = "btnBase4";
            this.btnBase4.Size = new System.Drawing.Size(39, 23);
            this.btnBase4.TabIndex = 21;
            this.btnBase4.Text = "详细";
            this.btnBase4.UseVisualStyleBackColor = true;
            // 
            // dateTimeBase1
            // 
            this.dateTimeBase1.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimeBase1.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateTimeBase1.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateTimeBase1.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeBase1.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateTimeBase1.CustomFormat = "yyyy-MM-dd";
            this.dateTimeBase1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeBase1.Location = new System.Drawing.Point(284, 46);
            this.dateTimeBase1.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateTimeBase1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeBase1.Name = "dateTimeBase1";
            this.dateTimeBase1.Size = new System.Drawing.Size(106, 21);
            this.dateTimeBase1.TabIndex = 33;
            // 
            // dateTimeBase2
            // 
            this.dateTimeBase2.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimeBase2.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateTimeBase2.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateTimeBase2.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeBase2.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateTimeBase2.CustomFormat = "yyyy-MM-dd";
            this.dateTimeBase2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeBase2.Location = new System.Drawing.Point(286, 10);
            this.dateTimeBase2.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateTimeBase2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeBase2.Name = "dateTimeBase2";
            this.dateTimeBase2.Size = new System.Drawing.Size(104, 21);
            this.dateTimeBase2.TabIndex = 32;
            // 
            // comboBoxBase1
            // 
            this.comboBoxBase1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase1.FormattingEnabled = true;
            this.comboBoxBase1.Location = new System.Drawing.Point(69, 46);
            this.comboBoxBase1.Name = "comboBoxBase1";
            this.comboBoxBase1.SelectedValueEX = null;
            this.comboBoxBase1.SelectedValueEX_Int = null;
            this.comboBoxBase1.SelectedValueEX_Str = "";
            this.comboBoxBase1.Size = new System.Drawing.Size(121, 20);
            this.comboBoxBase1.TabIndex = 31;
            // 
            // comboBoxBase2
            // 
            this.comboBoxBase2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase2.FormattingEnabled = true;
            this.comboBoxBase2.Location = new System.Drawing.Point(69, 10);
            this.comboBoxBase2.Name = "comboBoxBase2";
            this.comboBoxBase2.SelectedValueEX = null;
            this.comboBoxBase2.SelectedValueEX_Int = null;
            this.comboBoxBase2.SelectedValueEX_Str = "";
            this.comboBoxBase2.Size = new System.Drawing.Size(121, 20);
            this.comboBoxBase2.TabIndex = 30;
            // 
            // btnBase5
            // 
            this.btnBase5.Location = new System.Drawing.Point(412, 45);
            this.btnBase5.Name = "btnBase5";
            this.btnBase5.Size = new System.Drawing.Size(75, 23);
            this.btnBase5.TabIndex = 29;
            this.btnBase5.Text = "高级查找";
            this.btnBase5.UseVisualStyleBackColor = true;
            // 
            // btnBase6
            // 
            this.btnBase6.Location = new System.Drawing.Point(412, 9);
            this.btnBase6.Name = "btnBase6";
            this.btnBase6.Size = new System.Drawing.Size(55, 23);
            this.btnBase6.TabIndex = 28;
            this.btnBase6.Text = "查找";
            this.btnBase6.UseVisualStyleBackColor = true;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(10, 50);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 27;
            this.labelBase5.Text = "审核状态";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(10, 14);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 26;
            this.labelBase6.Text = "调价单号";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(202, 50);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(77, 12);
            this.labelBase7.TabIndex = 25;
            this.labelBase7.Text = "调价结束日期";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(202, 14);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(77, 12);
            this.labelBase8.TabIndex = 24;
            this.labelBase8.Text = "调价起始日期";
            // 
            // panelBase3
            // 
            this.panelBase3.Controls.Add(this.btnBase7);
            this.panelBase3.Controls.Add(this.btnBase8);
            this.panelBase3.Location = new System.Drawing.Point(15, 144);
            this.panelBase3.Name = "panelBase3";
            this.panelBase3.Size = new System.Drawing.Size(277, 25);
            this.panelBase3.TabIndex = 13;
            // 
            // btnBase7
            // 
            this.btnBase7.Location = new System.Drawing.Point(141, 1);
            this.btnBase7.Name = "btnBase7";
            this.btnBase7.Size = new System.Drawing.Size(49, 23);
            this.btnBase7.TabIndex = 36;
            this.btnBase7.Text = "查 询";
            this.btnBase7.UseVisualStyleBackColor = true;
            // 
            // btnBase8
            // 
            this.btnBase8.Location = new System.Drawing.Point(86, 3);
            this.btnBase8.Name = "btnBase8";
            this.btnBase8.Size = new System.Drawing.Size(49, 23);
            this.btnBase8.TabIndex = 35;
            this.btnBase8.Text = "添 加";
            this.btnBase8.UseVisualStyleBackColor = true;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(227, 7);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(30, 23);
            this.btnSelect.TabIndex = 27;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Visible = false;
            // 
            // checkBoxBase1
            // 
            this.checkBoxBase1.AutoSize = true;
            this.checkBoxBase1.Location = new System.Drawing.Point(167, 7);
            this.checkBoxBase1.Name = "checkBoxBase1";
            this.checkBoxBase1.Size = new System.Drawing.Size(48, 16);
            this.checkBoxBase1.TabIndex = 1;
            this.checkBoxBase1.Text = "并列";
            this.checkBoxBase1.UseVisualStyleBackColor = true;
            // 
            // comboBoxBase3
            // 
            this.comboBoxBase3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxBase3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase3.FormattingEnabled = true;
            this.comboBoxBase3.Location = new System.Drawing.Point(69, 34);
            this.comboBoxBase3.Name = "comboBoxBase3";
            this.comboBoxBase3.SelectedValueEX = null;
            this.comboBoxBase3.SelectedValueEX_Int = null;
            this.comboBoxBase3.SelectedValueEX_Str = "";
            this.comboBoxBase3.Size = new System.Drawing.Size(200, 20);
            this.comboBoxBase3.TabIndex = 2;
            // 
            // comboBoxBase4
            // 
            this.comboBoxBase4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxBase4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase4.FormattingEnabled = true;
            this.comboBoxBase4.Location = new System.Drawing.Point(69, 65);
            this.comboBoxBase4.Name = "comboBoxBase4";
            this.comboBoxBase4.SelectedValueEX = null;
            this.comboBoxBase4.SelectedValueEX_Int = null;
            this.comboBoxBase4.SelectedValueEX_Str = "";
            this.comboBoxBase4.Size = new System.Drawing.Size(200, 20);
            this.comboBoxBase4.TabIndex = 3;
            // 
            // checkBoxBase2
            // 
            this.checkBoxBase2.AutoSize = true;
            this.checkBoxBase2.Location = new System.Drawing.Point(9, 7);
            this.checkBoxBase2.Name = "checkBoxBase2";
            this.checkBoxBase2.Size = new System.Drawing.Size(84, 16);
            this.checkBoxBase2.TabIndex = 0;
            this.checkBoxBase2.Text = "区分大小写";
            this.checkBoxBase2.UseVisualStyleBackColor = true;
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(9, 37);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(59, 12);
            this.labelBase9.TabIndex = 12;
            this.labelBase9.Text = "查找主题:";
            // 
            // textBoxBase1
            // 
            this.textBoxBase1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBase1.Location = new System.Drawing.Point(69, 97);
            this.textBoxBase1.Name = "textBoxBase1";
            this.textBoxBase1.Size = new System.Drawing.Size(200, 21);
            this.textBoxBase1.TabIndex = 17;
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(9, 69);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(59, 12);
            this.labelBase10.TabIndex = 13;
            this.labelBase10.Text = "操作方式:";
            // 
            // comboBoxBase5
            // 
            this.comboBoxBase5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxBase5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase5.FormattingEnabled = true;
            this.comboBoxBase5.Location = new System.Drawing.Point(69, 97);
            this.comboBoxBase5.Name = "comboBoxBase5";
            this.comboBoxBase5.SelectedValueEX = null;
            this.comboBoxBase5.SelectedValueEX_Int = null;
            this.comboBoxBase5.SelectedValueEX_Str = "";
            this.comboBoxBase5.Size = new System.Drawing.Size(200, 20);
            this.comboBoxBase5.TabIndex = 24;
            // 
            // numUpDownBase1
            // 
            this.numUpDownBase1.Location = new System.Drawing.Point(69, 97);
            this.numUpDownBase1.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numUpDownBase1.Name = "numUpDownBase1";
            this.numUpDownBase1.Size = new System.Drawing.Size(200, 21);
            this.numUpDownBase1.TabIndex = 28;
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(9, 102);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(59, 12);
            this.labelBase11.TabIndex = 14;
            this.labelBase11.Text = "筛选条件:";
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.winFormPager2);
            this.panelBase1.Controls.Add(this.btnBase9);
            this.panelBase1.Controls.Add(this.btnBase10);
            this.panelBase1.Controls.Add(this.btnBase11);
            this.panelBase1.Controls.Add(this.btnBase12);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 483);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(687, 27);
            this.panelBase1.TabIndex = 23;
            // 
            // winFormPager2
            // 
            this.winFormPager2.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.winFormPager2.BtnTextNext = "下页";
            this.winFormPager2.BtnTextPrevious = "上页";
            this.winFormPager2.DisplayStyle = WinFormPager.DisplayStyleEnum.Text;
            this.winFormPager2.Dock = System.Windows.Forms.DockStyle.Right;
            this.winFormPager2.Location = new System.Drawing.Point(266, 0);
            this.winFormPager2.Name = "winFormPager2";
            this.winFormPager2.PageCount = 0;
            this.winFormPager2.RecordCount = 0;
            this.winFormPager2.Size = new System.Drawing.Size(421, 27);
            this.winFormPager2.TabIndex = 23;
            this.winFormPager2.TextImageRalitions = WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            // 
            // btnBase9
            // 
            this.btnBase9.Location = new System.Drawing.Point(6, 3);
            this.btnBase9.Name = "btnBase9";
            this.btnBase9.Size = new System.Drawing.Size(39, 23);
            this.btnBase9.TabIndex = 19;
            this.btnBase9.Text = "增加";
            this.btnBase9.UseVisualStyleBackColor = true;
            // 
            // btnBase10
            // 
            this.btnBase10.Location = new System.Drawing.Point(141, 3);
            this.btnBase10.Name = "btnBase10";
            this.btnBase10.Size = new System.Drawing.Size(39, 23);
            this.btnBase10.TabIndex = 22;
            this.btnBase10.Text = "删除";
            this.btnBase10.UseVisualStyleBackColor = true;
            // 
            // btnBase11
            // 
            this.btnBase11.Location = new System.Drawing.Point(51, 3);
            this.btnBase11.Name = "btnBase11";
            this.btnBase11.Size = new System.Drawing.Size(39, 23);
            this.btnBase11.TabIndex = 20;
            this.btnBase11.Text = "编辑";
            this.btnBase11.UseVisualStyleBackColor = true;
            // 
            // btnBase12
            // 
            this.btnBase12.Location = new System.Drawing.Point(96, 3);
            this.btnBase12.Name = "btnBase12";
            this.btnBase12.Size = new System.Drawing.Size(39, 23);
            this.btnBase12.TabIndex = 21;
            this.btnBase12.Text = "详细";
            this.btnBase12.UseVisualStyleBackColor = true;
            // 
            // panelBase2
            // 
            this.panelBase2.Controls.Add(this.dateTimeBase3);
            this.panelBase2.Controls.Add(this.dateTimeBase4);
            this.panelBase2.Controls.Add(this.comboBoxBase6);
            this.panelBase2.Controls.Add(this.comboBoxBase7);
            this.panelBase2.Controls.Add(this.btnBase13);
            this.panelBase2.Controls.Add(this.btnBase14);
            this.panelBase2.Controls.Add(this.labelBase12);
            this.panelBase2.Controls.Add(this.labelBase13);
            this.panelBase2.Controls.Add(this.labelBase14);
            this.panelBase2.Controls.Add(this.labelBase15);
            this.panelBase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBase2.Location = new System.Drawing.Point(0, 0);
            this.panelBase2.Name = "panelBase2";
            this.panelBase2.Size = new System.Drawing.Size(687, 69);
            this.panelBase2.TabIndex = 18;
            // 
            // dateTimeBase3
            // 
            this.dateTimeBase3.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimeBase3.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateTimeBase3.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateTimeBase3.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeBase3.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateTimeBase3.CustomFormat = "yyyy-MM-dd";
            this.dateTimeBase3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeBase3.Location = new System.Drawing.Point(284, 46);
            this.dateTimeBase3.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateTimeBase3.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeBase3.Name = "dateTimeBase3";
            this.dateTimeBase3.Size = new System.Drawing.Size(106, 21);
            this.dateTimeBase3.TabIndex = 33;
            // 
            // dateTimeBase4
            // 
            this.dateTimeBase4.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimeBase4.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateTimeBase4.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateTimeBase4.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeBase4.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateTimeBase4.CustomFormat = "yyyy-MM-dd";
            this.dateTimeBase4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeBase4.Location = new System.Drawing.Point(286, 10);
            this.dateTimeBase4.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateTimeBase4.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeBase4.Name = "dateTimeBase4";
            this.dateTimeBase4.Size = new System.Drawing.Size(104, 21);
            this.dateTimeBase4.TabIndex = 32;
            // 
            // comboBoxBase6
            // 
            this.comboBoxBase6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase6.FormattingEnabled = true;
            this.comboBoxBase6.Location = new System.Drawing.Point(69, 46);
            this.comboBoxBase6.Name = "comboBoxBase6";
            this.comboBoxBase6.SelectedValueEX = null;
            this.comboBoxBase6.SelectedValueEX_Int = null;
            this.comboBoxBase6.SelectedValueEX_Str = "";
            this.comboBoxBase6.Size = new System.Drawing.Size(121, 20);
            this.comboBoxBase6.TabIndex = 31;
            // 
            // comboBoxBase7
            // 
            this.comboBoxBase7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase7.FormattingEnabled = true;
            this.comboBoxBase7.Location = new System.Drawing.Point(69, 10);
            this.comboBoxBase7.Name = "comboBoxBase7";
            this.comboBoxBase7.SelectedValueEX = null;
            this.comboBoxBase7.SelectedValueEX_Int = null;
            this.comboBoxBase7.SelectedValueEX_Str = "";
            this.comboBoxBase7.Size = new System.Drawing.Size(121, 20);
            this.comboBoxBase7.TabIndex = 30;
            // 
            // btnBase13
            // 
            this.btnBase13.Location = new System.Drawing.Point(412, 45);
            this.btnBase13.Name = "btnBase13";
            this.btnBase13.Size = new System.Drawing.Size(75, 23);
            this.btnBase13.TabIndex = 29;
            this.btnBase13.Text = "高级查找";
            this.btnBase13.UseVisualStyleBackColor = true;
            // 
            // btnBase14
            // 
            this.btnBase14.Location = new System.Drawing.Point(412, 9);
            this.btnBase14.Name = "btnBase14";
            this.btnBase14.Size = new System.Drawing.Size(55, 23);
            this.btnBase14.TabIndex = 28;
            this.btnBase14.Text = "查找";
            this.btnBase14.UseVisualStyleBackColor = true;
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Location = new System.Drawing.Point(10, 50);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(53, 12);
            this.labelBase12.TabIndex = 27;
            this.labelBase12.Text = "审核状态";
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(10, 14);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(53, 12);
            this.labelBase13.TabIndex = 26;
            this.labelBase13.Text = "调价单号";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(202, 50);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(77, 12);
            this.labelBase14.TabIndex = 25;
            this.labelBase14.Text = "调价结束日期";
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(202, 14);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(77, 12);
            this.labelBase15.TabIndex = 24;
            this.labelBase15.Text = "调价起始日期";
            // 
            // panelBase4
            // 
            this.panelBase4.Controls.Add(this.panelBase1);
            this.panelBase4.Controls.Add(this.panelBase2);
            this.panelBase4.Controls.Add(this.groupBoxBase1);
            this.panelBase4.Controls.Add(this.dataGridViewEx1);
            this.panelBase4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase4.Location = new System.Drawing.Point(3, 3);
            this.panelBase4.Name = "panelBase4";
            this.panelBase4.Size = new System.Drawing.Size(983, 510);
            this.panelBase4.TabIndex = 0;
            // 
            // groupBoxBase1
            // 
            this.groupBoxBase1.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.groupBoxBase1.Controls.Add(this.panelBase5);
            this.groupBoxBase1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxBase1.Location = new System.Drawing.Point(687, 0);
            this.groupBoxBase1.Name = "groupBoxBase1";
            this.groupBoxBase1.Size = new System.Drawing.Size(296, 510);
            this.groupBoxBase1.TabIndex = 17;
            this.groupBoxBase1.TabStop = false;
            this.groupBoxBase1.Text = "高级查询";
            // 
            // panelBase5
            // 
            this.panelBase5.Controls.Add(this.btnBase15);
            this.panelBase5.Controls.Add(this.btnBase16);
            this.panelBase5.Location = new System.Drawing.Point(15, 144);
            this.panelBase5.Name = "panelBase5";
            this.panelBase5.Size = new System.Drawing.Size(277, 25);
            this.panelBase5.TabIndex = 13;
            // 
            // btnBase15
            // 
            this.btnBase15.Location = new System.Drawing.Point(141, 1);
            this.btnBase15.Name = "btnBase15";
            this.btnBase15.Size = new System.Drawing.Size(49, 23);
            this.btnBase15.TabIndex = 36;
            this.btnBase15.Text = "查 询";
            this.btnBase15.UseVisualStyleBackColor = true;
            // 
            // btnBase16
            // 
            this.btnBase16.Location = new System.Drawing.Point(86, 3);
            this.btnBase16.Name = "btnBase16";
            this.btnBase16.Size = new System.Drawing.Size(49, 23);
            this.btnBase16.TabIndex = 35;
            this.btnBase16.Text = "添 加";
            this.btnBase16.UseVisualStyleBackColor = true;
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToResizeRows = false;
            this.dataGridViewEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewEx1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewEx1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewEx1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewEx1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewEx1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewEx1.EnableHeadersVisualStyles = false;
            this.dataGridViewEx1.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 73);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewEx1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewEx1.RowHeadersVisible = false;
            this.dataGridViewEx1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridViewEx1.RowTemplate.Height = 23;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(681, 404);
            this.dataGridViewEx1.Sort = new string[] { "", "" };
            this.dataGridViewEx1.TabIndex = 16;
            // 
            // checkBoxBase3
            // 
            this.checkBoxBase3.AutoSize = true;
            this.checkBoxBase3.Location = new System.Drawing.Point(167, 7);
            this.checkBoxBase3.Name = "checkBoxBase3";
            this.checkBoxBase3.Size = new System.Drawing.Size(48, 16);
            this.checkBoxBase3.TabIndex = 1;
            this.checkBoxBase3.Text = "并列";
            this.checkBoxBase3.UseVisualStyleBackColor = true;
            // 
            // comboBoxBase8
            // 
            this.comboBoxBase8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxBase8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase8.FormattingEnabled = true;
            this.comboBoxBase8.Location = new System.Drawing.Point(69, 34);
            this.comboBoxBase8.Name = "comboBoxBase8";
            this.comboBoxBase8.SelectedValueEX = null;
            this.comboBoxBase8.SelectedValueEX_Int = null;
            this.comboBoxBase8.SelectedValueEX_Str = "";
            this.comboBoxBase8.Size = new System.Drawing.Size(200, 20);
            this.comboBoxBase8.TabIndex = 2;
            // 
            // comboBoxBase9
            // 
            this.comboBoxBase9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxBase9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase9.FormattingEnabled = true;
            this.comboBoxBase9.Location = new System.Drawing.Point(69, 65);
            this.comboBoxBase9.Name = "comboBoxBase9";
            this.comboBoxBase9.SelectedValueEX = null;
            this.comboBoxBase9.SelectedValueEX_Int = null;
            this.comboBoxBase9.SelectedValueEX_Str = "";
            this.comboBoxBase9.Size = new System.Drawing.Size(200, 20);
            this.comboBoxBase9.TabIndex = 3;
            // 
            // checkBoxBase4
            // 
            this.checkBoxBase4.AutoSize = true;
            this.checkBoxBase4.Location = new System.Drawing.Point(9, 7);
            this.checkBoxBase4.Name = "checkBoxBase4";
            this.checkBoxBase4.Size = new System.Drawing.Size(84, 16);
            this.checkBoxBase4.TabIndex = 0;
            this.checkBoxBase4.Text = "区分大小写";
            this.checkBoxBase4.UseVisualStyleBackColor = true;
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.Location = new System.Drawing.Point(9, 37);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(59, 12);
            this.labelBase16.TabIndex = 12;
            this.labelBase16.Text = "查找主题:";
            // 
            // textBoxBase2
            // 
            this.textBoxBase2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBase2.Location = new System.Drawing.Point(69, 97);
            this.textBoxBase2.Name = "textBoxBase2";
            this.textBoxBase2.Size = new System.Drawing.Size(200, 21);
            this.textBoxBase2.TabIndex = 17;
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(9, 69);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(59, 12);
            this.labelBase17.TabIndex = 13;
            this.labelBase17.Text = "操作方式:";
            // 
            // comboBoxBase10
            // 
            this.comboBoxBase10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxBase10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase10.FormattingEnabled = true;
            this.comboBoxBase10.Location = new System.Drawing.Point(69, 97);
            this.comboBoxBase10.Name = "comboBoxBase10";
            this.comboBoxBase10.SelectedValueEX = null;
            this.comboBoxBase10.SelectedValueEX_Int = null;
            this.comboBoxBase10.SelectedValueEX_Str = "";
            this.comboBoxBase10.Size = new System.Drawing.Size(200, 20);
            this.comboBoxBase10.TabIndex = 24;
            // 
            // numUpDownBase2
            // 
            this.numUpDownBase2.Location = new System.Drawing.Point(69, 97);
            this.numUpDownBase2.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numUpDownBase2.Name = "numUpDownBase2";
            this.numUpDownBase2.Size = new System.Drawing.Size(200, 21);
            this.numUpDownBase2.TabIndex = 28;
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(9, 102);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(59, 12);
            this.labelBase18.TabIndex = 14;
            this.labelBase18.Text = "筛选条件:";
            // 
            // pictureBoxBase1
            // 
            this.pictureBoxBase1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBase1.Location = new System.Drawing.Point(265, -1);
            this.pictureBoxBase1.Name = "pictureBoxBase1";
            this.pictureBoxBase1.Size = new System.Drawing.Size(11, 16);
            this.pictureBoxBase1.TabIndex = 20;
            this.pictureBoxBase1.TabStop = false;
            this.pictureBoxBase1.Tag = "关闭";
            // 
            // pictureBoxBase2
            // 
            this.pictureBoxBase2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBase2.Location = new System.Drawing.Point(265, -1);
            this.pictureBoxBase2.Name = "pictureBoxBase2";
            this.pictureBoxBase2.Size = new System.Drawing.Size(11, 16);
            this.pictureBoxBase2.TabIndex = 20;
            this.pictureBoxBase2.TabStop = false;
            this.pictureBoxBase2.Tag = "关闭";
            // 
            // frmGoodAdjPrc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 569);
            this.Controls.Add(this.tabCBDetails);
            this.Name = "frmGoodAdjPrc";
            this.ShowIcon = false;
            this.Text = "商品调价单";
            this.Load += new System.EventHandler(this.frmGoodAdjPrc_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodAdjPrc_FormClosing);
            this.tabCBDetails.ResumeLayout(false);
            this.tpAdjPrcDetail.ResumeLayout(false);
            this.tpAdjPrcQuery.ResumeLayout(false);
            this.pnlBAdjPrcDetail.ResumeLayout(false);
            this.tpDetails.ResumeLayout(false);
            this.panelBase3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownBase1)).EndInit();
            this.panelBase1.ResumeLayout(false);
            this.panelBase2.ResumeLayout(false);
            this.panelBase2.PerformLayout();
            this.panelBase4.ResumeLayout(false);
            this.groupBoxBase1.ResumeLayout(false);
            this.panelBase5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownBase2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBase1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBase2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
