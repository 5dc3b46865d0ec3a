using Evsatra.Base.UserCrl.BaseCrl;
namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    partial class UcCorpInfoThreeEditN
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
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panel_top3 = new System.Windows.Forms.Panel();
            this.panel_m_btm = new System.Windows.Forms.Panel();
            this.btnTest = new Evsatra.Base.UserCrl.BaseCrl.Btn();
            this.btnAlreadyRegist = new Evsatra.Base.UserCrl.BaseCrl.Btn();
            this.btnSave = new Evsatra.Base.UserCrl.BaseCrl.Btn();
            this.btnUp = new Evsatra.Base.UserCrl.BaseCrl.Btn();
            this.panel_top2 = new System.Windows.Forms.Panel();
            this.boder4 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.pbfy = new System.Windows.Forms.Panel();
            this.checkBoxBase1 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase7 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase10 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase11 = new System.Windows.Forms.CheckBox();
            this.pbyl = new System.Windows.Forms.Panel();
            this.checkBoxBase18 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase6 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase8 = new System.Windows.Forms.CheckBox();
            this.pby = new System.Windows.Forms.Panel();
            this.checkBoxBase2 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase3 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase4 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase5 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase9 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase12 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase14 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase15 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase16 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase17 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase19 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase21 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase22 = new System.Windows.Forms.CheckBox();
            this.checkBoxBase23 = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbAll = new System.Windows.Forms.CheckBox();
            this.cbbfyp = new System.Windows.Forms.CheckBox();
            this.cbbylqx = new System.Windows.Forms.CheckBox();
            this.cbbyp = new System.Windows.Forms.CheckBox();
            this.panel_top = new System.Windows.Forms.Panel();
            this.panel_TxtTestName = new System.Windows.Forms.Panel();
            this.separatorControl6 = new DevExpress.XtraEditors.SeparatorControl();
            this.label1 = new System.Windows.Forms.Label();
            this.boder3 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtssfzr = new System.Windows.Forms.TextBox();
            this.boder2 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtywfzr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.boder1 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtTestName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
            this.xtraScrollableControl1.SuspendLayout();
            this.panel_top3.SuspendLayout();
            this.panel_m_btm.SuspendLayout();
            this.panel_top2.SuspendLayout();
            this.boder4.SuspendLayout();
            this.pbfy.SuspendLayout();
            this.pbyl.SuspendLayout();
            this.pby.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.panel_TxtTestName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).BeginInit();
            this.boder3.SuspendLayout();
            this.boder2.SuspendLayout();
            this.boder1.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMargin = new System.Drawing.Size(0, 56);
            this.xtraScrollableControl1.Controls.Add(this.panel_top3);
            this.xtraScrollableControl1.Controls.Add(this.panel_top2);
            this.xtraScrollableControl1.Controls.Add(this.panel_top);
            this.xtraScrollableControl1.Location = new System.Drawing.Point(1, 1);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(798, 424);
            this.xtraScrollableControl1.TabIndex = 18;
            // 
            // panel_top3
            // 
            this.panel_top3.Controls.Add(this.panel_m_btm);
            this.panel_top3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_top3.Location = new System.Drawing.Point(0, 368);
            this.panel_top3.Name = "panel_top3";
            this.panel_top3.Padding = new System.Windows.Forms.Padding(196, 0, 120, 0);
            this.panel_top3.Size = new System.Drawing.Size(798, 56);
            this.panel_top3.TabIndex = 29;
            // 
            // panel_m_btm
            // 
            this.panel_m_btm.Controls.Add(this.btnTest);
            this.panel_m_btm.Controls.Add(this.btnAlreadyRegist);
            this.panel_m_btm.Controls.Add(this.btnSave);
            this.panel_m_btm.Controls.Add(this.btnUp);
            this.panel_m_btm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_m_btm.Location = new System.Drawing.Point(196, 0);
            this.panel_m_btm.Name = "panel_m_btm";
            this.panel_m_btm.Size = new System.Drawing.Size(482, 56);
            this.panel_m_btm.TabIndex = 20;
            // 
            // btnTest
            // 
            this.btnTest.BackColor = System.Drawing.Color.Transparent;
            this.btnTest.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.EnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTest.EnabledForeColor = System.Drawing.Color.White;
            this.btnTest.ForeColor = System.Drawing.Color.White;
            this.btnTest.ForeGroundColor = System.Drawing.Color.White;
            this.btnTest.IsDrawText = true;
            this.btnTest.IsRadius = true;
            this.btnTest.Location = new System.Drawing.Point(110, 15);
            this.btnTest.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(68)))), ((int)(((byte)(153)))));
            this.btnTest.MouseDownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnTest.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(68)))), ((int)(((byte)(153)))));
            this.btnTest.MouseEnterForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnTest.Name = "btnTest";
            this.btnTest.RadiusColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(68)))), ((int)(((byte)(153)))));
            this.btnTest.RadiusValue = 4;
            this.btnTest.Size = new System.Drawing.Size(78, 30);
            this.btnTest.TabIndex = 18;
            this.btnTest.Text = "注  册";
            // 
            // btnAlreadyRegist
            // 
            this.btnAlreadyRegist.BackColor = System.Drawing.Color.Transparent;
            this.btnAlreadyRegist.BackgroundColor = System.Drawing.Color.LightGray;
            this.btnAlreadyRegist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlreadyRegist.EnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAlreadyRegist.EnabledForeColor = System.Drawing.Color.White;
            this.btnAlreadyRegist.ForeGroundColor = System.Drawing.Color.White;
            this.btnAlreadyRegist.IsDrawText = true;
            this.btnAlreadyRegist.IsRadius = true;
            this.btnAlreadyRegist.Location = new System.Drawing.Point(18, 15);
            this.btnAlreadyRegist.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.btnAlreadyRegist.MouseDownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnAlreadyRegist.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(218)))));
            this.btnAlreadyRegist.MouseEnterForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnAlreadyRegist.Name = "btnAlreadyRegist";
            this.btnAlreadyRegist.RadiusColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(68)))), ((int)(((byte)(153)))));
            this.btnAlreadyRegist.RadiusValue = 4;
            this.btnAlreadyRegist.Size = new System.Drawing.Size(78, 30);
            this.btnAlreadyRegist.TabIndex = 0;
            this.btnAlreadyRegist.Text = "获取已注册";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundColor = System.Drawing.Color.LightGray;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.EnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSave.EnabledForeColor = System.Drawing.Color.White;
            this.btnSave.ForeGroundColor = System.Drawing.Color.White;
            this.btnSave.IsDrawText = true;
            this.btnSave.IsRadius = true;
            this.btnSave.Location = new System.Drawing.Point(294, 15);
            this.btnSave.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.btnSave.MouseDownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnSave.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(218)))));
            this.btnSave.MouseEnterForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnSave.Name = "btnSave";
            this.btnSave.RadiusColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(68)))), ((int)(((byte)(153)))));
            this.btnSave.RadiusValue = 4;
            this.btnSave.Size = new System.Drawing.Size(78, 30);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "保  存";
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundColor = System.Drawing.Color.LightGray;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.EnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnUp.EnabledForeColor = System.Drawing.Color.White;
            this.btnUp.ForeGroundColor = System.Drawing.Color.White;
            this.btnUp.IsDrawText = true;
            this.btnUp.IsRadius = true;
            this.btnUp.Location = new System.Drawing.Point(202, 15);
            this.btnUp.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.btnUp.MouseDownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnUp.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(218)))));
            this.btnUp.MouseEnterForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.btnUp.Name = "btnUp";
            this.btnUp.RadiusColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(68)))), ((int)(((byte)(153)))));
            this.btnUp.RadiusValue = 4;
            this.btnUp.Size = new System.Drawing.Size(78, 30);
            this.btnUp.TabIndex = 19;
            this.btnUp.Text = "上一步";
            // 
            // panel_top2
            // 
            this.panel_top2.Controls.Add(this.boder4);
            this.panel_top2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top2.Location = new System.Drawing.Point(0, 168);
            this.panel_top2.Name = "panel_top2";
            this.panel_top2.Padding = new System.Windows.Forms.Padding(64, 0, 64, 0);
            this.panel_top2.Size = new System.Drawing.Size(798, 200);
            this.panel_top2.TabIndex = 27;
            // 
            // boder4
            // 
            this.boder4.Controls.Add(this.pbfy);
            this.boder4.Controls.Add(this.pbyl);
            this.boder4.Controls.Add(this.pby);
            this.boder4.Controls.Add(this.panel4);
            this.boder4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boder4.IsRadius = false;
            this.boder4.LineColor = System.Drawing.Color.Gainsboro;
            this.boder4.LineSize = 2F;
            this.boder4.Location = new System.Drawing.Point(64, 0);
            this.boder4.Name = "boder4";
            this.boder4.Padding = new System.Windows.Forms.Padding(3);
            this.boder4.RadiusValue = 1F;
            this.boder4.Size = new System.Drawing.Size(670, 200);
            this.boder4.TabIndex = 0;
            // 
            // pbfy
            // 
            this.pbfy.Controls.Add(this.checkBoxBase1);
            this.pbfy.Controls.Add(this.checkBoxBase7);
            this.pbfy.Controls.Add(this.checkBoxBase10);
            this.pbfy.Controls.Add(this.checkBoxBase11);
            this.pbfy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbfy.Location = new System.Drawing.Point(409, 27);
            this.pbfy.Margin = new System.Windows.Forms.Padding(0);
            this.pbfy.Name = "pbfy";
            this.pbfy.Size = new System.Drawing.Size(258, 170);
            this.pbfy.TabIndex = 31;
            // 
            // checkBoxBase1
            // 
            this.checkBoxBase1.AutoSize = true;
            this.checkBoxBase1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase1.Location = new System.Drawing.Point(97, 74);
            this.checkBoxBase1.Name = "checkBoxBase1";
            this.checkBoxBase1.Size = new System.Drawing.Size(48, 21);
            this.checkBoxBase1.TabIndex = 75;
            this.checkBoxBase1.Text = "其它";
            this.checkBoxBase1.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase7
            // 
            this.checkBoxBase7.AutoSize = true;
            this.checkBoxBase7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase7.Location = new System.Drawing.Point(97, 55);
            this.checkBoxBase7.Name = "checkBoxBase7";
            this.checkBoxBase7.Size = new System.Drawing.Size(60, 21);
            this.checkBoxBase7.TabIndex = 74;
            this.checkBoxBase7.Text = "保健品";
            this.checkBoxBase7.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase10
            // 
            this.checkBoxBase10.AutoSize = true;
            this.checkBoxBase10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase10.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase10.Location = new System.Drawing.Point(97, 33);
            this.checkBoxBase10.Name = "checkBoxBase10";
            this.checkBoxBase10.Size = new System.Drawing.Size(60, 21);
            this.checkBoxBase10.TabIndex = 73;
            this.checkBoxBase10.Text = "化妆品";
            this.checkBoxBase10.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase11
            // 
            this.checkBoxBase11.AutoSize = true;
            this.checkBoxBase11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase11.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase11.Location = new System.Drawing.Point(97, 11);
            this.checkBoxBase11.Name = "checkBoxBase11";
            this.checkBoxBase11.Size = new System.Drawing.Size(48, 21);
            this.checkBoxBase11.TabIndex = 72;
            this.checkBoxBase11.Text = "食品";
            this.checkBoxBase11.UseVisualStyleBackColor = true;
            // 
            // pbyl
            // 
            this.pbyl.Controls.Add(this.checkBoxBase18);
            this.pbyl.Controls.Add(this.checkBoxBase6);
            this.pbyl.Controls.Add(this.checkBoxBase8);
            this.pbyl.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbyl.Location = new System.Drawing.Point(259, 27);
            this.pbyl.Margin = new System.Windows.Forms.Padding(0);
            this.pbyl.Name = "pbyl";
            this.pbyl.Size = new System.Drawing.Size(150, 170);
            this.pbyl.TabIndex = 30;
            // 
            // checkBoxBase18
            // 
            this.checkBoxBase18.AutoSize = true;
            this.checkBoxBase18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase18.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase18.Location = new System.Drawing.Point(24, 55);
            this.checkBoxBase18.Name = "checkBoxBase18";
            this.checkBoxBase18.Size = new System.Drawing.Size(96, 21);
            this.checkBoxBase18.TabIndex = 70;
            this.checkBoxBase18.Text = "医疗器械III类";
            this.checkBoxBase18.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase6
            // 
            this.checkBoxBase6.AutoSize = true;
            this.checkBoxBase6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase6.Location = new System.Drawing.Point(24, 33);
            this.checkBoxBase6.Name = "checkBoxBase6";
            this.checkBoxBase6.Size = new System.Drawing.Size(92, 21);
            this.checkBoxBase6.TabIndex = 69;
            this.checkBoxBase6.Text = "医疗器械II类";
            this.checkBoxBase6.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase8
            // 
            this.checkBoxBase8.AutoSize = true;
            this.checkBoxBase8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase8.Location = new System.Drawing.Point(24, 11);
            this.checkBoxBase8.Name = "checkBoxBase8";
            this.checkBoxBase8.Size = new System.Drawing.Size(88, 21);
            this.checkBoxBase8.TabIndex = 68;
            this.checkBoxBase8.Text = "医疗器械I类";
            this.checkBoxBase8.UseVisualStyleBackColor = true;
            // 
            // pby
            // 
            this.pby.Controls.Add(this.checkBoxBase2);
            this.pby.Controls.Add(this.checkBoxBase3);
            this.pby.Controls.Add(this.checkBoxBase4);
            this.pby.Controls.Add(this.checkBoxBase5);
            this.pby.Controls.Add(this.checkBoxBase9);
            this.pby.Controls.Add(this.checkBoxBase12);
            this.pby.Controls.Add(this.checkBoxBase14);
            this.pby.Controls.Add(this.checkBoxBase15);
            this.pby.Controls.Add(this.checkBoxBase16);
            this.pby.Controls.Add(this.checkBoxBase17);
            this.pby.Controls.Add(this.checkBoxBase19);
            this.pby.Controls.Add(this.checkBoxBase21);
            this.pby.Controls.Add(this.checkBoxBase22);
            this.pby.Controls.Add(this.checkBoxBase23);
            this.pby.Dock = System.Windows.Forms.DockStyle.Left;
            this.pby.Location = new System.Drawing.Point(3, 27);
            this.pby.Margin = new System.Windows.Forms.Padding(0);
            this.pby.Name = "pby";
            this.pby.Size = new System.Drawing.Size(256, 170);
            this.pby.TabIndex = 29;
            // 
            // checkBoxBase2
            // 
            this.checkBoxBase2.AutoSize = true;
            this.checkBoxBase2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase2.Location = new System.Drawing.Point(115, 145);
            this.checkBoxBase2.Name = "checkBoxBase2";
            this.checkBoxBase2.Size = new System.Drawing.Size(132, 21);
            this.checkBoxBase2.TabIndex = 78;
            this.checkBoxBase2.Text = "治疗诊断性生物制品";
            this.checkBoxBase2.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase3
            // 
            this.checkBoxBase3.AutoSize = true;
            this.checkBoxBase3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase3.Location = new System.Drawing.Point(115, 120);
            this.checkBoxBase3.Name = "checkBoxBase3";
            this.checkBoxBase3.Size = new System.Drawing.Size(48, 21);
            this.checkBoxBase3.TabIndex = 77;
            this.checkBoxBase3.Text = "疫苗";
            this.checkBoxBase3.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase4
            // 
            this.checkBoxBase4.AutoSize = true;
            this.checkBoxBase4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase4.Location = new System.Drawing.Point(115, 98);
            this.checkBoxBase4.Name = "checkBoxBase4";
            this.checkBoxBase4.Size = new System.Drawing.Size(72, 21);
            this.checkBoxBase4.TabIndex = 76;
            this.checkBoxBase4.Text = "诊断药品";
            this.checkBoxBase4.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase5
            // 
            this.checkBoxBase5.AutoSize = true;
            this.checkBoxBase5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase5.Location = new System.Drawing.Point(115, 76);
            this.checkBoxBase5.Name = "checkBoxBase5";
            this.checkBoxBase5.Size = new System.Drawing.Size(84, 21);
            this.checkBoxBase5.TabIndex = 75;
            this.checkBoxBase5.Text = "放射性药品";
            this.checkBoxBase5.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase9
            // 
            this.checkBoxBase9.AutoSize = true;
            this.checkBoxBase9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase9.Location = new System.Drawing.Point(115, 54);
            this.checkBoxBase9.Name = "checkBoxBase9";
            this.checkBoxBase9.Size = new System.Drawing.Size(60, 21);
            this.checkBoxBase9.TabIndex = 74;
            this.checkBoxBase9.Text = "抗生素";
            this.checkBoxBase9.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase12
            // 
            this.checkBoxBase12.AutoSize = true;
            this.checkBoxBase12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase12.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase12.Location = new System.Drawing.Point(115, 32);
            this.checkBoxBase12.Name = "checkBoxBase12";
            this.checkBoxBase12.Size = new System.Drawing.Size(84, 21);
            this.checkBoxBase12.TabIndex = 73;
            this.checkBoxBase12.Text = "化学原料药";
            this.checkBoxBase12.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase14
            // 
            this.checkBoxBase14.AutoSize = true;
            this.checkBoxBase14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase14.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase14.Location = new System.Drawing.Point(115, 11);
            this.checkBoxBase14.Name = "checkBoxBase14";
            this.checkBoxBase14.Size = new System.Drawing.Size(60, 21);
            this.checkBoxBase14.TabIndex = 72;
            this.checkBoxBase14.Text = "中成药";
            this.checkBoxBase14.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase15
            // 
            this.checkBoxBase15.AutoSize = true;
            this.checkBoxBase15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase15.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase15.Location = new System.Drawing.Point(15, 145);
            this.checkBoxBase15.Name = "checkBoxBase15";
            this.checkBoxBase15.Size = new System.Drawing.Size(72, 21);
            this.checkBoxBase15.TabIndex = 71;
            this.checkBoxBase15.Text = "血液制品";
            this.checkBoxBase15.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase16
            // 
            this.checkBoxBase16.AutoSize = true;
            this.checkBoxBase16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase16.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase16.Location = new System.Drawing.Point(15, 121);
            this.checkBoxBase16.Name = "checkBoxBase16";
            this.checkBoxBase16.Size = new System.Drawing.Size(48, 21);
            this.checkBoxBase16.TabIndex = 70;
            this.checkBoxBase16.Text = "血清";
            this.checkBoxBase16.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase17
            // 
            this.checkBoxBase17.AutoSize = true;
            this.checkBoxBase17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase17.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase17.Location = new System.Drawing.Point(15, 99);
            this.checkBoxBase17.Name = "checkBoxBase17";
            this.checkBoxBase17.Size = new System.Drawing.Size(72, 21);
            this.checkBoxBase17.TabIndex = 69;
            this.checkBoxBase17.Text = "生物制品";
            this.checkBoxBase17.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase19
            // 
            this.checkBoxBase19.AutoSize = true;
            this.checkBoxBase19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase19.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase19.Location = new System.Drawing.Point(15, 77);
            this.checkBoxBase19.Name = "checkBoxBase19";
            this.checkBoxBase19.Size = new System.Drawing.Size(72, 21);
            this.checkBoxBase19.TabIndex = 68;
            this.checkBoxBase19.Text = "生化药品";
            this.checkBoxBase19.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase21
            // 
            this.checkBoxBase21.AutoSize = true;
            this.checkBoxBase21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase21.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase21.Location = new System.Drawing.Point(15, 55);
            this.checkBoxBase21.Name = "checkBoxBase21";
            this.checkBoxBase21.Size = new System.Drawing.Size(84, 21);
            this.checkBoxBase21.TabIndex = 67;
            this.checkBoxBase21.Text = "化学药制剂";
            this.checkBoxBase21.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase22
            // 
            this.checkBoxBase22.AutoSize = true;
            this.checkBoxBase22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase22.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase22.Location = new System.Drawing.Point(15, 33);
            this.checkBoxBase22.Name = "checkBoxBase22";
            this.checkBoxBase22.Size = new System.Drawing.Size(72, 21);
            this.checkBoxBase22.TabIndex = 66;
            this.checkBoxBase22.Text = "中药饮片";
            this.checkBoxBase22.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase23
            // 
            this.checkBoxBase23.AutoSize = true;
            this.checkBoxBase23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase23.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase23.Location = new System.Drawing.Point(15, 11);
            this.checkBoxBase23.Name = "checkBoxBase23";
            this.checkBoxBase23.Size = new System.Drawing.Size(60, 21);
            this.checkBoxBase23.TabIndex = 65;
            this.checkBoxBase23.Text = "中药材";
            this.checkBoxBase23.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.cbAll);
            this.panel4.Controls.Add(this.cbbfyp);
            this.panel4.Controls.Add(this.cbbylqx);
            this.panel4.Controls.Add(this.cbbyp);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(664, 24);
            this.panel4.TabIndex = 28;
            // 
            // cbAll
            // 
            this.cbAll.AutoSize = true;
            this.cbAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(218)))));
            this.cbAll.Location = new System.Drawing.Point(604, 1);
            this.cbAll.Name = "cbAll";
            this.cbAll.Size = new System.Drawing.Size(48, 21);
            this.cbAll.TabIndex = 53;
            this.cbAll.Text = "全选";
            this.cbAll.UseVisualStyleBackColor = true;
            // 
            // cbbfyp
            // 
            this.cbbfyp.AutoSize = true;
            this.cbbfyp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbbfyp.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbbfyp.Location = new System.Drawing.Point(503, 1);
            this.cbbfyp.Name = "cbbfyp";
            this.cbbfyp.Size = new System.Drawing.Size(60, 21);
            this.cbbfyp.TabIndex = 52;
            this.cbbfyp.Text = "非药品";
            this.cbbfyp.UseVisualStyleBackColor = true;
            // 
            // cbbylqx
            // 
            this.cbbylqx.AutoSize = true;
            this.cbbylqx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbbylqx.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbbylqx.Location = new System.Drawing.Point(280, 1);
            this.cbbylqx.Name = "cbbylqx";
            this.cbbylqx.Size = new System.Drawing.Size(72, 21);
            this.cbbylqx.TabIndex = 51;
            this.cbbylqx.Text = "医疗器械";
            this.cbbylqx.UseVisualStyleBackColor = true;
            // 
            // cbbyp
            // 
            this.cbbyp.AutoSize = true;
            this.cbbyp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbbyp.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbbyp.Location = new System.Drawing.Point(15, 1);
            this.cbbyp.Name = "cbbyp";
            this.cbbyp.Size = new System.Drawing.Size(48, 21);
            this.cbbyp.TabIndex = 50;
            this.cbbyp.Text = "药品";
            this.cbbyp.UseVisualStyleBackColor = true;
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.panel_TxtTestName);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Padding = new System.Windows.Forms.Padding(167, 0, 167, 0);
            this.panel_top.Size = new System.Drawing.Size(798, 168);
            this.panel_top.TabIndex = 26;
            // 
            // panel_TxtTestName
            // 
            this.panel_TxtTestName.Controls.Add(this.separatorControl6);
            this.panel_TxtTestName.Controls.Add(this.label1);
            this.panel_TxtTestName.Controls.Add(this.boder3);
            this.panel_TxtTestName.Controls.Add(this.boder2);
            this.panel_TxtTestName.Controls.Add(this.label4);
            this.panel_TxtTestName.Controls.Add(this.label3);
            this.panel_TxtTestName.Controls.Add(this.boder1);
            this.panel_TxtTestName.Controls.Add(this.label18);
            this.panel_TxtTestName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_TxtTestName.Location = new System.Drawing.Point(167, 0);
            this.panel_TxtTestName.Name = "panel_TxtTestName";
            this.panel_TxtTestName.Padding = new System.Windows.Forms.Padding(3);
            this.panel_TxtTestName.Size = new System.Drawing.Size(464, 168);
            this.panel_TxtTestName.TabIndex = 27;
            // 
            // separatorControl6
            // 
            this.separatorControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.separatorControl6.LineThickness = 1;
            this.separatorControl6.Location = new System.Drawing.Point(3, 29);
            this.separatorControl6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.separatorControl6.Name = "separatorControl6";
            this.separatorControl6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.separatorControl6.Size = new System.Drawing.Size(458, 21);
            this.separatorControl6.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(458, 26);
            this.label1.TabIndex = 13;
            this.label1.Text = "  企业编码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // boder3
            // 
            this.boder3.Controls.Add(this.txtssfzr);
            this.boder3.IsRadius = false;
            this.boder3.LineColor = System.Drawing.Color.Gainsboro;
            this.boder3.LineSize = 1F;
            this.boder3.Location = new System.Drawing.Point(169, 124);
            this.boder3.Name = "boder3";
            this.boder3.Padding = new System.Windows.Forms.Padding(2);
            this.boder3.RadiusValue = 1F;
            this.boder3.Size = new System.Drawing.Size(192, 26);
            this.boder3.TabIndex = 12;
            // 
            // txtssfzr
            // 
            this.txtssfzr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtssfzr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtssfzr.Location = new System.Drawing.Point(5, 5);
            this.txtssfzr.Name = "txtssfzr";
            this.txtssfzr.Size = new System.Drawing.Size(182, 16);
            this.txtssfzr.TabIndex = 2;
            // 
            // boder2
            // 
            this.boder2.Controls.Add(this.txtywfzr);
            this.boder2.IsRadius = false;
            this.boder2.LineColor = System.Drawing.Color.Gainsboro;
            this.boder2.LineSize = 1F;
            this.boder2.Location = new System.Drawing.Point(169, 92);
            this.boder2.Name = "boder2";
            this.boder2.Padding = new System.Windows.Forms.Padding(2);
            this.boder2.RadiusValue = 1F;
            this.boder2.Size = new System.Drawing.Size(192, 26);
            this.boder2.TabIndex = 11;
            // 
            // txtywfzr
            // 
            this.txtywfzr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtywfzr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtywfzr.Location = new System.Drawing.Point(5, 5);
            this.txtywfzr.Name = "txtywfzr";
            this.txtywfzr.Size = new System.Drawing.Size(182, 16);
            this.txtywfzr.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label4.Location = new System.Drawing.Point(58, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "业务实施负责人：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label3.Location = new System.Drawing.Point(82, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "企业负责人：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boder1
            // 
            this.boder1.Controls.Add(this.txtTestName);
            this.boder1.IsRadius = false;
            this.boder1.LineColor = System.Drawing.Color.Gainsboro;
            this.boder1.LineSize = 1F;
            this.boder1.Location = new System.Drawing.Point(169, 60);
            this.boder1.Name = "boder1";
            this.boder1.Padding = new System.Windows.Forms.Padding(2);
            this.boder1.RadiusValue = 1F;
            this.boder1.Size = new System.Drawing.Size(192, 26);
            this.boder1.TabIndex = 7;
            // 
            // txtTestName
            // 
            this.txtTestName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTestName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTestName.Location = new System.Drawing.Point(5, 5);
            this.txtTestName.Name = "txtTestName";
            this.txtTestName.Size = new System.Drawing.Size(182, 16);
            this.txtTestName.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label18.Location = new System.Drawing.Point(70, 65);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(92, 17);
            this.label18.TabIndex = 1;
            this.label18.Text = "企业注册密码：";
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.label10);
            this.panel_bottom.Controls.Add(this.separatorControl4);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 427);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(800, 54);
            this.panel_bottom.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(0, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(800, 34);
            this.label10.TabIndex = 16;
            this.label10.Text = "注册请联系：010-0000-0000    100-0000-0000";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // separatorControl4
            // 
            this.separatorControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.separatorControl4.LineThickness = 1;
            this.separatorControl4.Location = new System.Drawing.Point(0, 0);
            this.separatorControl4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.separatorControl4.Name = "separatorControl4";
            this.separatorControl4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.separatorControl4.Size = new System.Drawing.Size(800, 20);
            this.separatorControl4.TabIndex = 15;
            // 
            // UcCorpInfoThreeEditN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "UcCorpInfoThreeEditN";
            this.Size = new System.Drawing.Size(800, 481);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.panel_top3.ResumeLayout(false);
            this.panel_m_btm.ResumeLayout(false);
            this.panel_top2.ResumeLayout(false);
            this.boder4.ResumeLayout(false);
            this.pbfy.ResumeLayout(false);
            this.pbfy.PerformLayout();
            this.pbyl.ResumeLayout(false);
            this.pbyl.PerformLayout();
            this.pby.ResumeLayout(false);
            this.pby.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel_top.ResumeLayout(false);
            this.panel_TxtTestName.ResumeLayout(false);
            this.panel_TxtTestName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).EndInit();
            this.boder3.ResumeLayout(false);
            this.boder3.PerformLayout();
            this.boder2.ResumeLayout(false);
            this.boder2.PerformLayout();
            this.boder1.ResumeLayout(false);
            this.boder1.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Panel panel_TxtTestName;
        private DevExpress.XtraEditors.SeparatorControl separatorControl6;
        private System.Windows.Forms.Label label1;
        private Boder boder3;
        private System.Windows.Forms.TextBox txtssfzr;
        private Boder boder2;
        private System.Windows.Forms.TextBox txtywfzr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Boder boder1;
        private System.Windows.Forms.TextBox txtTestName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel_top2;
        private Boder boder4;
        private System.Windows.Forms.Panel pbfy;
        private System.Windows.Forms.CheckBox checkBoxBase1;
        private System.Windows.Forms.CheckBox checkBoxBase7;
        private System.Windows.Forms.CheckBox checkBoxBase10;
        private System.Windows.Forms.CheckBox checkBoxBase11;
        private System.Windows.Forms.Panel pbyl;
        private System.Windows.Forms.CheckBox checkBoxBase18;
        private System.Windows.Forms.CheckBox checkBoxBase6;
        private System.Windows.Forms.CheckBox checkBoxBase8;
        private System.Windows.Forms.Panel pby;
        private System.Windows.Forms.CheckBox checkBoxBase2;
        private System.Windows.Forms.CheckBox checkBoxBase3;
        private System.Windows.Forms.CheckBox checkBoxBase4;
        private System.Windows.Forms.CheckBox checkBoxBase5;
        private System.Windows.Forms.CheckBox checkBoxBase9;
        private System.Windows.Forms.CheckBox checkBoxBase12;
        private System.Windows.Forms.CheckBox checkBoxBase14;
        private System.Windows.Forms.CheckBox checkBoxBase15;
        private System.Windows.Forms.CheckBox checkBoxBase16;
        private System.Windows.Forms.CheckBox checkBoxBase17;
        private System.Windows.Forms.CheckBox checkBoxBase19;
        private System.Windows.Forms.CheckBox checkBoxBase21;
        private System.Windows.Forms.CheckBox checkBoxBase22;
        private System.Windows.Forms.CheckBox checkBoxBase23;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox cbAll;
        private System.Windows.Forms.CheckBox cbbfyp;
        private System.Windows.Forms.CheckBox cbbylqx;
        private System.Windows.Forms.CheckBox cbbyp;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private System.Windows.Forms.Panel panel_top3;
        private System.Windows.Forms.Panel panel_m_btm;
        private Btn btnTest;
        private Btn btnAlreadyRegist;
        private Btn btnUp;
        private Btn btnSave;
    }
}
