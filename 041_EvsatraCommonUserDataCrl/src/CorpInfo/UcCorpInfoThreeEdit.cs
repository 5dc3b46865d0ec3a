/*
 * A WinForms user control that lays out an enterprise-code edit form: a title, three labelled text
 * boxes, a grey header row of category checkboxes with a select-all box, and three side-by-side
 * panels of detail checkboxes for drug, medical-device and non-drug business. The layout is built
 * entirely in InitializeComponent and relies on docking order rather than fixed positions.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    /// <summary>
    /// 企业编码三级业务编辑（药品、器械、非药品。）
    /// </summary>
    public class UcCorpInfoThreeEdit : UserControl
    {
        /// <summary>
        /// Empty left and right docked margins; with panel2 at 48 wide, panel3 fills the remaining
        /// 630 - 41 - 48 = 541 pixels.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private SeparatorControl separatorControl2;
        /// <summary>
        /// Two columns split 30/70, with right-docked labels in column 0 and bordered text boxes in
        /// column 1. The last of its three rows is fixed at 30; the other two share the remaining
        /// 60 by percentage, roughly 28 and 32.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Label label4;
        private Label label3;
        private Label label2;
        private SeparatorControl separatorControl1;
        private Label label1;
        private Panel panel4;
        /// <summary>
        /// 药品（包含：药品，化学药品原料药，中药，中药饮片）
        /// </summary>
        private Panel pby;
        /// <summary>
        /// 器械
        /// </summary>
        private Panel pbyl;
        /// <summary>
        /// 非药品（包含其他，因为实际操作中经常需要给“其他进行业务配置”）
        /// </summary>
        private Panel pbfy;
        /// <summary>
        /// 医疗器械业务
        /// </summary>
        private CheckBox cbbylqx;
        /// <summary>
        /// 药品业务
        /// </summary>
        private CheckBox cbbyp;
        /// <summary>
        /// 全选
        /// </summary>
        private CheckBox cbAll;
        /// <summary>
        /// 非药品业务
        /// </summary>
        private CheckBox cbbfyp;
        /// <summary>
        /// 中药材
        /// </summary>
        private CheckBox checkBoxBase23;
        /// <summary>
        /// 中药饮片
        /// </summary>
        private CheckBox checkBoxBase22;
        /// <summary>
        /// 化学药制剂
        /// </summary>
        private CheckBox checkBoxBase21;
        /// <summary>
        /// 化学原料药
        /// </summary>
        private CheckBox checkBoxBase12;
        /// <summary>
        /// 生化药品
        /// </summary>
        private CheckBox checkBoxBase19;
        /// <summary>
        /// 生物制品
        /// </summary>
        private CheckBox checkBoxBase17;
        /// <summary>
        /// 中成药
        /// </summary>
        private CheckBox checkBoxBase14;
        /// <summary>
        /// 诊断药品
        /// </summary>
        private CheckBox checkBoxBase4;
        /// <summary>
        /// 血清
        /// </summary>
        private CheckBox checkBoxBase16;
        /// <summary>
        /// 血液制品
        /// </summary>
        private CheckBox checkBoxBase15;
        /// <summary>
        /// 疫苗
        /// </summary>
        private CheckBox checkBoxBase3;
        /// <summary>
        /// 抗生素
        /// </summary>
        private CheckBox checkBoxBase9;
        /// <summary>
        /// 医疗器械II类
        /// </summary>
        private CheckBox checkBoxBase6;
        /// <summary>
        /// 医疗器械III类
        /// </summary>
        private CheckBox checkBoxBase18;
        /// <summary>
        /// 医疗器械I类
        /// </summary>
        private CheckBox checkBoxBase8;
        /// <summary>
        /// 食品
        /// </summary>
        private CheckBox checkBoxBase11;
        /// <summary>
        /// 其它
        /// </summary>
        private CheckBox checkBoxBase1;
        /// <summary>
        /// 化妆品
        /// </summary>
        private CheckBox checkBoxBase10;
        /// <summary>
        /// 保健品
        /// </summary>
        private CheckBox checkBoxBase7;
        /// <summary>
        /// 治疗诊断性生物制品
        /// </summary>
        private CheckBox checkBoxBase2;
        /// <summary>
        /// 放射性药品
        /// </summary>
        private CheckBox checkBoxBase5;
        /// <summary>
        /// Each Boder holds one border-less text box and draws the Gainsboro line around it, using
        /// its 2-pixel padding.
        /// </summary>
        private Boder boder1;
        /// <summary>
        /// 企业注册密码
        /// </summary>
        private TextBox txtTestName;
        private Boder boder2;
        /// <summary>
        /// 企业负责人
        /// </summary>
        private TextBox txtywfzr;
        private Boder boder3;
        /// <summary>
        /// 业务实施负责人
        /// </summary>
        private TextBox txtssfzr;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public UcCorpInfoThreeEdit()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is applied in reverse order of Controls.Add, so the last-added control is placed
        /// first. In panel3, label1 docks top at y=0, then separatorControl1 at 30,
        /// tableLayoutPanel1 at 62, separatorControl2 at 152 and panel4 at 178. After that, pby
        /// docks left at x=0 and pbyl at 237, and pbfy fills the rest from 361. The SuspendLayout
        /// calls pair with the ResumeLayout calls at the end, so layout runs once after all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.pbfy = new Panel();
            this.checkBoxBase1 = new CheckBox();
            this.checkBoxBase7 = new CheckBox();
            this.checkBoxBase10 = new CheckBox();
            this.checkBoxBase11 = new CheckBox();
            this.pbyl = new Panel();
            this.checkBoxBase18 = new CheckBox();
            this.checkBoxBase6 = new CheckBox();
            this.checkBoxBase8 = new CheckBox();
            this.pby = new Panel();
            this.checkBoxBase2 = new CheckBox();
            this.checkBoxBase3 = new CheckBox();
            this.checkBoxBase4 = new CheckBox();
            this.checkBoxBase5 = new CheckBox();
            this.checkBoxBase9 = new CheckBox();
            this.checkBoxBase12 = new CheckBox();
            this.checkBoxBase14 = new CheckBox();
            this.checkBoxBase15 = new CheckBox();
            this.checkBoxBase16 = new CheckBox();
            this.checkBoxBase17 = new CheckBox();
            this.checkBoxBase19 = new CheckBox();
            this.checkBoxBase21 = new CheckBox();
            this.checkBoxBase22 = new CheckBox();
            this.checkBoxBase23 = new CheckBox();
            this.panel4 = new Panel();
            this.cbAll = new CheckBox();
            this.cbbfyp = new CheckBox();
            this.cbbylqx = new CheckBox();
            this.cbbyp = new CheckBox();
            this.separatorControl2 = new SeparatorControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.separatorControl1 = new SeparatorControl();
            this.label1 = new Label();
            this.boder1 = new Boder();
            this.txtTestName = new TextBox();
            this.boder2 = new Boder();
            this.txtywfzr = new TextBox();
            this.boder3 = new Boder();
            this.txtssfzr = new TextBox();
            this.panel3.SuspendLayout();
            this.pbfy.SuspendLayout();
            this.pbyl.SuspendLayout();
            this.pby.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)this.separatorControl2).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.separatorControl1).BeginInit();
            this.boder1.SuspendLayout();
            this.boder2.SuspendLayout();
            this.boder3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(41, 346);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(582, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(48, 346);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pbfy);
            this.panel3.Controls.Add(this.pbyl);
            this.panel3.Controls.Add(this.pby);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.separatorControl2);
            this.panel3.Controls.Add(this.tableLayoutPanel1);
            this.panel3.Controls.Add(this.separatorControl1);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(41, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(541, 346);
            this.panel3.TabIndex = 2;
            // 
            // pbfy
            // 
            this.pbfy.Controls.Add(this.checkBoxBase1);
            this.pbfy.Controls.Add(this.checkBoxBase7);
            this.pbfy.Controls.Add(this.checkBoxBase10);
            this.pbfy.Controls.Add(this.checkBoxBase11);
            this.pbfy.Dock = DockStyle.Fill;
            this.pbfy.Location = new Point(361, 199);
            this.pbfy.Margin = new Padding(0);
            this.pbfy.Name = "pbfy";
            this.pbfy.Size = new Size(180, 147);
            this.pbfy.TabIndex = 23;
            // 
            // checkBoxBase1
            // 
            this.checkBoxBase1.AutoSize = true;
            this.checkBoxBase1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxBase1.Location = new Point(23, 76);
            this.checkBoxBase1.Name = "checkBoxBase1";
            this.checkBoxBase1.Size = new Size(51, 21);
            this.checkBoxBase1.TabIndex = 75;
            this.checkBoxBase1.Text = "其它";
            this.checkBoxBase1.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase7
            // 
            this.checkBoxBase7.AutoSize = true;
            this.checkBoxBase7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxBase7.Location = new Point(23, 57);
            this.checkBoxBase7.Name = "checkBoxBase7";
            this.checkBoxBase7.Size = new Size(63, 21);
            this.checkBoxBase7.TabIndex = 74;
            this.checkBoxBase7.Text = "保健品";
            this.checkBoxBase7.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase10
            // 
            this.checkBoxBase10.AutoSize = true;
            this.checkBoxBase10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxBase10.Location = new Point(23, 35);
            this.checkBoxBase10.Name = "checkBoxBase10";
            this.checkBoxBase10.Size = new Size(63, 21);
            this.checkBoxBase10.TabIndex = 73;
            this.checkBoxBase10.Text = "化妆品";
            this.checkBoxBase10.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase11
            // 
            this.checkBoxBase11.AutoSize = true;
            this.checkBoxBase11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxBase11.Location = new Point(23, 13);
            this.checkBoxBase11.Name = "checkBoxBase11";
            this.checkBoxBase11.Size = new Size(51, 21);
            this.checkBoxBase11.TabIndex = 72;
            this.checkBoxBase11.Text = "食品";
            this.checkBoxBase11.UseVisualStyleBackColor = true;
            // 
            // pbyl
            // 
            this.pbyl.Controls.Add(this.checkBoxBase18);
            this.pbyl.Controls.Add(this.checkBoxBase6);
            this.pbyl.Controls.Add(this.checkBoxBase8);
            this.pbyl.Dock = DockStyle.Left;
            this.pbyl.Location = new Point(237, 199);
            this.pbyl.Margin = new Padding(0);
            this.pbyl.Name = "pbyl";
            this.pbyl.Size = new Size(124, 147);
            this.pbyl.TabIndex = 22;
            // 
            // checkBoxBase18
            // 
            this.checkBoxBase18.AutoSize = true;
            this.checkBoxBase18.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxBase18.Location = new Point(15, 57);
            this.checkBoxBase18.Name = "checkBoxBase18";
            this.checkBoxBase18.Size = new Size(99, 21);
            this.checkBoxBase18.TabIndex = 70;
            this.checkBoxBase18.Text = "医疗器械III类";
            this.checkBoxBase18.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase6
            // 
            this.checkBoxBase6.AutoSize = true;
            this.checkBoxBase6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxBase6.Location = new Point(15, 35);
            this.checkBoxBase6.Name = "checkBoxBase6";
            this.checkBoxBase6.Size = new Size(95, 21);
            this.checkBoxBase6.TabIndex = 69;
            this.checkBoxBase6.Text = "医疗器械II类";
            this.checkBoxBase6.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase8
            // 
            this.checkBoxBase8.AutoSize = true;
            this.checkBoxBase8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxBase8.Location = new Point(15, 13);
            this.checkBoxBase8.Name = "checkBoxBase8";
            this.checkBoxBase8.Size = new Size(91, 21);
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
            this.pby.Dock = DockStyle.Left;
            this.pby.Location = new Point(0, 199);
            this.pby.Margin = new Padding(0);
            this.pby.Name = "pby";
            this.pby.Size = new Size(237, 147);
            this.pby.TabIndex = 21;
            // 
            // checkBoxBase2
            // 
            this.checkBoxBase2.AutoSize = true;
            this.checkBoxBase2.Location = new Point(129, 145);
            this.checkBoxBase2.Name = "checkBoxBase2";
            this.checkBoxBase2.Size = new Size(132, 16);
            this.checkBoxBase2.TabIndex = 78;
            this.checkBoxBase2.Text = "治疗诊断性生物制品";
            this.checkBoxBase2.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase3
            // 
            this.checkBoxBase3.AutoSize = true;
            this.checkBoxBase3.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase3.Location = new Point(129, 120);
            this.checkBoxBase3.Name = "checkBoxBase3";
            this.checkBoxBase3.Size = new Size(51, 21);
            this.checkBoxBase3.TabIndex = 77;
            this.checkBoxBase3.Text = "疫苗";
            this.checkBoxBase3.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase4
            // 
            this.checkBoxBase4.AutoSize = true;
            this.checkBoxBase4.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase4.Location = new Point(129, 98);
            this.checkBoxBase4.Name = "checkBoxBase4";
            this.checkBoxBase4.Size = new Size(75, 21);
            this.checkBoxBase4.TabIndex = 76;
            this.checkBoxBase4.Text = "诊断药品";
            this.checkBoxBase4.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase5
            // 
            this.checkBoxBase5.AutoSize = true;
            this.checkBoxBase5.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase5.Location = new Point(129, 76);
            this.checkBoxBase5.Name = "checkBoxBase5";
            this.checkBoxBase5.Size = new Size(87, 21);
            this.checkBoxBase5.TabIndex = 75;
            this.checkBoxBase5.Text = "放射性药品";
            this.checkBoxBase5.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase9
            // 
            this.checkBoxBase9.AutoSize = true;
            this.checkBoxBase9.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase9.Location = new Point(129, 54);
            this.checkBoxBase9.Name = "checkBoxBase9";
            this.checkBoxBase9.Size = new Size(63, 21);
            this.checkBoxBase9.TabIndex = 74;
            this.checkBoxBase9.Text = "抗生素";
            this.checkBoxBase9.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase12
            // 
            this.checkBoxBase12.AutoSize = true;
            this.checkBoxBase12.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase12.Location = new Point(129, 32);
            this.checkBoxBase12.Name = "checkBoxBase12";
            this.checkBoxBase12.Size = new Size(87, 21);
            this.checkBoxBase12.TabIndex = 73;
            this.checkBoxBase12.Text = "化学原料药";
            this.checkBoxBase12.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase14
            // 
            this.checkBoxBase14.AutoSize = true;
            this.checkBoxBase14.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase14.Location = new Point(129, 10);
            this.checkBoxBase14.Name = "checkBoxBase14";
            this.checkBoxBase14.Size = new Size(63, 21);
            this.checkBoxBase14.TabIndex = 72;
            this.checkBoxBase14.Text = "中成药";
            this.checkBoxBase14.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase15
            // 
            this.checkBoxBase15.AutoSize = true;
            this.checkBoxBase15.Location = new Point(29, 145);
            this.checkBoxBase15.Name = "checkBoxBase15";
            this.checkBoxBase15.Size = new Size(72, 16);
            this.checkBoxBase15.TabIndex = 71;
            this.checkBoxBase15.Text = "血液制品";
            this.checkBoxBase15.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase16
            // 
            this.checkBoxBase16.AutoSize = true;
            this.checkBoxBase16.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase16.Location = new Point(29, 121);
            this.checkBoxBase16.Name = "checkBoxBase16";
            this.checkBoxBase16.Size = new Size(51, 21);
            this.checkBoxBase16.TabIndex = 70;
            this.checkBoxBase16.Text = "血清";
            this.checkBoxBase16.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase17
            // 
            this.checkBoxBase17.AutoSize = true;
            this.checkBoxBase17.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase17.Location = new Point(29, 99);
            this.checkBoxBase17.Name = "checkBoxBase17";
            this.checkBoxBase17.Size = new Size(75, 21);
            this.checkBoxBase17.TabIndex = 69;
            this.checkBoxBase17.Text = "生物制品";
            this.checkBoxBase17.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase19
            // 
            this.checkBoxBase19.AutoSize = true;
            this.checkBoxBase19.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase19.Location = new Point(29, 77);
            this.checkBoxBase19.Name = "checkBoxBase19";
            this.checkBoxBase19.Size = new Size(75, 21);
            this.checkBoxBase19.TabIndex = 68;
            this.checkBoxBase19.Text = "生化药品";
            this.checkBoxBase19.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase21
            // 
            this.checkBoxBase21.AutoSize = true;
            this.checkBoxBase21.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase21.Location = new Point(29, 55);
            this.checkBoxBase21.Name = "checkBoxBase21";
            this.checkBoxBase21.Size = new Size(87, 21);
            this.checkBoxBase21.TabIndex = 67;
            this.checkBoxBase21.Text = "化学药制剂";
            this.checkBoxBase21.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase22
            // 
            this.checkBoxBase22.AutoSize = true;
            this.checkBoxBase22.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase22.Location = new Point(29, 33);
            this.checkBoxBase22.Name = "checkBoxBase22";
            this.checkBoxBase22.Size = new Size(75, 21);
            this.checkBoxBase22.TabIndex = 66;
            this.checkBoxBase22.Text = "中药饮片";
            this.checkBoxBase22.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase23
            // 
            this.checkBoxBase23.AutoSize = true;
            this.checkBoxBase23.Font = new Font("微软雅黑", 9F);
            this.checkBoxBase23.Location = new Point(29, 11);
            this.checkBoxBase23.Name = "checkBoxBase23";
            this.checkBoxBase23.Size = new Size(63, 21);
            this.checkBoxBase23.TabIndex = 65;
            this.checkBoxBase23.Text = "中药材";
            this.checkBoxBase23.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.LightGray;
            this.panel4.Controls.Add(this.cbAll);
            this.panel4.Controls.Add(this.cbbfyp);
            this.panel4.Controls.Add(this.cbbylqx);
            this.panel4.Controls.Add(this.cbbyp);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 178);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(541, 21);
            this.panel4.TabIndex = 20;
            // 
            // cbAll
            // 
            this.cbAll.AutoSize = true;
            this.cbAll.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbAll.ForeColor = Color.FromArgb(88, 172, 218);
            this.cbAll.Location = new Point(478, 3);
            this.cbAll.Name = "cbAll";
            this.cbAll.Size = new Size(51, 21);
            this.cbAll.TabIndex = 53;
            this.cbAll.Text = "全选";
            this.cbAll.UseVisualStyleBackColor = true;
            // 
            // cbbfyp
            // 
            this.cbbfyp.AutoSize = true;
            this.cbbfyp.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbbfyp.Location = new Point(384, 2);
            this.cbbfyp.Name = "cbbfyp";
            this.cbbfyp.Size = new Size(63, 21);
            this.cbbfyp.TabIndex = 52;
            this.cbbfyp.Text = "非药品";
            this.cbbfyp.UseVisualStyleBackColor = true;
            // 
            // cbbylqx
            // 
            this.cbbylqx.AutoSize = true;
            this.cbbylqx.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbbylqx.Location = new Point(252, 2);
            this.cbbylqx.Name = "cbbylqx";
            this.cbbylqx.Size = new Size(75, 21);
            this.cbbylqx.TabIndex = 51;
            this.cbbylqx.Text = "医疗器械";
            this.cbbylqx.UseVisualStyleBackColor = true;
            // 
            // cbbyp
            // 
            this.cbbyp.AutoSize = true;
            this.cbbyp.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbbyp.Location = new Point(29, 2);
            this.cbbyp.Name = "cbbyp";
            this.cbbyp.Size = new Size(51, 21);
            this.cbbyp.TabIndex = 50;
            this.cbbyp.Text = "药品";
            this.cbbyp.UseVisualStyleBackColor = true;
            // 
            // separatorControl2
            // 
            this.separatorControl2.Dock = DockStyle.Top;
            this.separatorControl2.LineColor = Color.WhiteSmoke;
            this.separatorControl2.Location = new Point(0, 152);
            this.separatorControl2.Margin = new Padding(3, 0, 3, 10);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Padding = new Padding(0, 0, 0, 2);
            this.separatorControl2.Size = new Size(541, 26);
            this.separatorControl2.TabIndex = 18;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tableLayoutPanel1.Controls.Add(this.boder3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.boder2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.boder1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(0, 62);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 47.45763F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 52.54237F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new Size(541, 90);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Right;
            this.label4.Font = new Font("微软雅黑", 10F);
            this.label4.Location = new Point(38, 59);
            this.label4.Name = "label4";
            this.label4.Size = new Size(121, 31);
            this.label4.TabIndex = 4;
            this.label4.Text = "业务实施负责人：";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Right;
            this.label3.Font = new Font("微软雅黑", 10F);
            this.label3.Location = new Point(66, 28);
            this.label3.Name = "label3";
            this.label3.Size = new Size(93, 31);
            this.label3.TabIndex = 2;
            this.label3.Text = "企业负责人：";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Right;
            this.label2.Font = new Font("微软雅黑", 10F);
            this.label2.Location = new Point(52, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(107, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "企业注册密码：";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Dock = DockStyle.Top;
            this.separatorControl1.LineColor = Color.WhiteSmoke;
            this.separatorControl1.Location = new Point(0, 30);
            this.separatorControl1.Margin = new Padding(3, 0, 3, 10);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new Padding(0, 0, 0, 15);
            this.separatorControl1.Size = new Size(541, 32);
            this.separatorControl1.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(541, 30);
            this.label1.TabIndex = 14;
            this.label1.Text = "企业编码";
            this.label1.TextAlign = ContentAlignment.BottomLeft;
            // 
            // boder1
            // 
            this.boder1.Controls.Add(this.txtTestName);
            this.boder1.LineColor = Color.Gainsboro;
            this.boder1.Location = new Point(165, 3);
            this.boder1.Name = "boder1";
            this.boder1.Padding = new Padding(2);
            this.boder1.Size = new Size(264, 22);
            this.boder1.TabIndex = 7;
            // 
            // txtTestName
            // 
            this.txtTestName.BorderStyle = BorderStyle.None;
            this.txtTestName.Location = new Point(5, 4);
            this.txtTestName.Name = "txtTestName";
            this.txtTestName.Size = new Size(254, 14);
            this.txtTestName.TabIndex = 2;
            // 
            // boder2
            // 
            this.boder2.Controls.Add(this.txtywfzr);
            this.boder2.LineColor = Color.Gainsboro;
            this.boder2.Location = new Point(165, 31);
            this.boder2.Name = "boder2";
            this.boder2.Padding = new Padding(2);
            this.boder2.Size = new Size(264, 22);
            this.boder2.TabIndex = 8;
            // 
            // txtywfzr
            // 
            this.txtywfzr.BorderStyle = BorderStyle.None;
            this.txtywfzr.Location = new Point(5, 4);
            this.txtywfzr.Name = "txtywfzr";
            this.txtywfzr.Size = new Size(254, 14);
            this.txtywfzr.TabIndex = 2;
            // 
            // boder3
            // 
            this.boder3.Controls.Add(this.txtssfzr);
            this.boder3.LineColor = Color.Gainsboro;
            this.boder3.Location = new Point(165, 62);
            this.boder3.Name = "boder3";
            this.boder3.Padding = new Padding(2);
            this.boder3.Size = new Size(264, 22);
            this.boder3.TabIndex = 9;
            // 
            // txtssfzr
            // 
            this.txtssfzr.BorderStyle = BorderStyle.None;
            this.txtssfzr.Location = new Point(5, 4);
            this.txtssfzr.Name = "txtssfzr";
            this.txtssfzr.Size = new Size(254, 14);
            this.txtssfzr.TabIndex = 2;
            // 
            // UcCorpInfoThreeEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "UcCorpInfoThreeEdit";
            this.Size = new Size(630, 346);
            this.panel3.ResumeLayout(false);
            this.pbfy.ResumeLayout(false);
            this.pbfy.PerformLayout();
            this.pbyl.ResumeLayout(false);
            this.pbyl.PerformLayout();
            this.pby.ResumeLayout(false);
            this.pby.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize)this.separatorControl2).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)this.separatorControl1).EndInit();
            this.boder1.ResumeLayout(false);
            this.boder1.PerformLayout();
            this.boder2.ResumeLayout(false);
            this.boder2.PerformLayout();
            this.boder3.ResumeLayout(false);
            this.boder3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
