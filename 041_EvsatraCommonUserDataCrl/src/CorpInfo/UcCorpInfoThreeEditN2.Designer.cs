namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    partial class UcCorpInfoThreeEditN2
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
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblZskf = new System.Windows.Forms.Label();
            this.lblYwjl = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCorpName = new System.Windows.Forms.Label();
            this.boder1 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.cbIsJointYB = new System.Windows.Forms.CheckBox();
            this.btnSave = new Evsatra.Base.UserCrl.BaseCrl.Btn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbAll = new System.Windows.Forms.CheckBox();
            this.cbbfyp = new System.Windows.Forms.CheckBox();
            this.cbbylqx = new System.Windows.Forms.CheckBox();
            this.cbbyp = new System.Windows.Forms.CheckBox();
            this.separatorControl6 = new DevExpress.XtraEditors.SeparatorControl();
            this.label1 = new System.Windows.Forms.Label();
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
            this.panel_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).BeginInit();
            this.panel2.SuspendLayout();
            this.boder1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).BeginInit();
            this.boder4.SuspendLayout();
            this.pbfy.SuspendLayout();
            this.pbyl.SuspendLayout();
            this.pby.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.label10);
            this.panel_bottom.Controls.Add(this.separatorControl4);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 605);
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
            this.label10.TabIndex = 17;
            this.label10.Text = "注册请联系：010-0000-0000    138-0000-0000";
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
            // panel2
            // 
            this.panel2.BackgroundImage = global::Evsatra.Common.UserDataCrl.Properties.Resources.business_scope;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.lblZskf);
            this.panel2.Controls.Add(this.lblYwjl);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lblCorpName);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 272);
            this.panel2.TabIndex = 38;
            // 
            // lblZskf
            // 
            this.lblZskf.BackColor = System.Drawing.Color.Transparent;
            this.lblZskf.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZskf.ForeColor = System.Drawing.Color.White;
            this.lblZskf.Location = new System.Drawing.Point(292, 233);
            this.lblZskf.Name = "lblZskf";
            this.lblZskf.Size = new System.Drawing.Size(437, 23);
            this.lblZskf.TabIndex = 7;
            this.lblZskf.Text = "专属客服：李明-13800000000";
            this.lblZskf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblYwjl
            // 
            this.lblYwjl.BackColor = System.Drawing.Color.Transparent;
            this.lblYwjl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYwjl.ForeColor = System.Drawing.Color.White;
            this.lblYwjl.Location = new System.Drawing.Point(292, 203);
            this.lblYwjl.Name = "lblYwjl";
            this.lblYwjl.Size = new System.Drawing.Size(437, 23);
            this.lblYwjl.TabIndex = 6;
            this.lblYwjl.Text = "业务经理：李明-13800000000";
            this.lblYwjl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(292, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(437, 23);
            this.label7.TabIndex = 5;
            this.label7.Text = "服务时间：全年无休  早8:00~晚21:00";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(293, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(437, 23);
            this.label6.TabIndex = 4;
            this.label6.Text = "我们为您提供一对一管家式在线服务";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(292, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(437, 23);
            this.label5.TabIndex = 3;
            this.label5.Text = "希望您使用愉快";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(292, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(437, 23);
            this.label4.TabIndex = 2;
            this.label4.Text = "您即将开始药精灵使用之旅";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(292, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(437, 23);
            this.label3.TabIndex = 1;
            this.label3.Text = "恭喜您成为药精灵亲密的合作伙伴";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCorpName
            // 
            this.lblCorpName.BackColor = System.Drawing.Color.Transparent;
            this.lblCorpName.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCorpName.ForeColor = System.Drawing.Color.White;
            this.lblCorpName.Location = new System.Drawing.Point(292, 14);
            this.lblCorpName.Name = "lblCorpName";
            this.lblCorpName.Size = new System.Drawing.Size(437, 23);
            this.lblCorpName.TabIndex = 0;
            this.lblCorpName.Text = "XX药店";
            this.lblCorpName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boder1
            // 
            this.boder1.Controls.Add(this.cbIsJointYB);
            this.boder1.Controls.Add(this.btnSave);
            this.boder1.Controls.Add(this.panel4);
            this.boder1.Controls.Add(this.separatorControl6);
            this.boder1.Controls.Add(this.label1);
            this.boder1.Controls.Add(this.boder4);
            this.boder1.IsRadius = false;
            this.boder1.LineColor = System.Drawing.Color.Gainsboro;
            this.boder1.LineSize = 1F;
            this.boder1.Location = new System.Drawing.Point(98, 278);
            this.boder1.Name = "boder1";
            this.boder1.RadiusValue = 1F;
            this.boder1.Size = new System.Drawing.Size(597, 323);
            this.boder1.TabIndex = 39;
            // 
            // cbIsJointYB
            // 
            this.cbIsJointYB.AutoSize = true;
            this.cbIsJointYB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbIsJointYB.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbIsJointYB.ForeColor = System.Drawing.Color.Black;
            this.cbIsJointYB.Location = new System.Drawing.Point(9, 289);
            this.cbIsJointYB.Name = "cbIsJointYB";
            this.cbIsJointYB.Size = new System.Drawing.Size(96, 21);
            this.cbIsJointYB.TabIndex = 54;
            this.cbIsJointYB.Text = "是否对接医保";
            this.cbIsJointYB.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundColor = System.Drawing.Color.LightGray;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.EnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSave.EnabledForeColor = System.Drawing.Color.White;
            this.btnSave.ForeGroundColor = System.Drawing.Color.Black;
            this.btnSave.IsDrawText = true;
            this.btnSave.IsRadius = true;
            this.btnSave.Location = new System.Drawing.Point(241, 286);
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
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.cbAll);
            this.panel4.Controls.Add(this.cbbfyp);
            this.panel4.Controls.Add(this.cbbylqx);
            this.panel4.Controls.Add(this.cbbyp);
            this.panel4.Location = new System.Drawing.Point(7, 55);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(582, 24);
            this.panel4.TabIndex = 28;
            // 
            // cbAll
            // 
            this.cbAll.AutoSize = true;
            this.cbAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(218)))));
            this.cbAll.Location = new System.Drawing.Point(519, 1);
            this.cbAll.Name = "cbAll";
            this.cbAll.Size = new System.Drawing.Size(48, 21);
            this.cbAll.TabIndex = 53;
            this.cbAll.Text = "全选";
            this.cbAll.UseVisualStyleBackColor = true;
            this.cbAll.CheckedChanged += new System.EventHandler(this.cbAll_CheckedChanged);
            // 
            // cbbfyp
            // 
            this.cbbfyp.AutoSize = true;
            this.cbbfyp.Checked = true;
            this.cbbfyp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbbfyp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbbfyp.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbbfyp.Location = new System.Drawing.Point(416, 1);
            this.cbbfyp.Name = "cbbfyp";
            this.cbbfyp.Size = new System.Drawing.Size(60, 21);
            this.cbbfyp.TabIndex = 52;
            this.cbbfyp.Text = "非药品";
            this.cbbfyp.UseVisualStyleBackColor = true;
            this.cbbfyp.CheckedChanged += new System.EventHandler(this.cbbfyp_CheckedChanged);
            // 
            // cbbylqx
            // 
            this.cbbylqx.AutoSize = true;
            this.cbbylqx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbbylqx.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbbylqx.Location = new System.Drawing.Point(266, 1);
            this.cbbylqx.Name = "cbbylqx";
            this.cbbylqx.Size = new System.Drawing.Size(72, 21);
            this.cbbylqx.TabIndex = 51;
            this.cbbylqx.Text = "医疗器械";
            this.cbbylqx.UseVisualStyleBackColor = true;
            this.cbbylqx.CheckedChanged += new System.EventHandler(this.cbbylqx_CheckedChanged);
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
            this.cbbyp.CheckedChanged += new System.EventHandler(this.cbbyp_CheckedChanged);
            // 
            // separatorControl6
            // 
            this.separatorControl6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.separatorControl6.LineThickness = 1;
            this.separatorControl6.Location = new System.Drawing.Point(7, 33);
            this.separatorControl6.Name = "separatorControl6";
            this.separatorControl6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.separatorControl6.Size = new System.Drawing.Size(582, 20);
            this.separatorControl6.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(7, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(582, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "  经营范围";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // boder4
            // 
            this.boder4.Controls.Add(this.pbfy);
            this.boder4.Controls.Add(this.pbyl);
            this.boder4.Controls.Add(this.pby);
            this.boder4.IsRadius = false;
            this.boder4.LineColor = System.Drawing.Color.Gainsboro;
            this.boder4.LineSize = 2F;
            this.boder4.Location = new System.Drawing.Point(7, 79);
            this.boder4.Name = "boder4";
            this.boder4.Padding = new System.Windows.Forms.Padding(3);
            this.boder4.RadiusValue = 1F;
            this.boder4.Size = new System.Drawing.Size(582, 200);
            this.boder4.TabIndex = 21;
            // 
            // pbfy
            // 
            this.pbfy.Controls.Add(this.checkBoxBase1);
            this.pbfy.Controls.Add(this.checkBoxBase7);
            this.pbfy.Controls.Add(this.checkBoxBase10);
            this.pbfy.Controls.Add(this.checkBoxBase11);
            this.pbfy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbfy.Location = new System.Drawing.Point(376, 3);
            this.pbfy.Margin = new System.Windows.Forms.Padding(0);
            this.pbfy.Name = "pbfy";
            this.pbfy.Size = new System.Drawing.Size(203, 194);
            this.pbfy.TabIndex = 31;
            // 
            // checkBoxBase1
            // 
            this.checkBoxBase1.AutoSize = true;
            this.checkBoxBase1.Checked = true;
            this.checkBoxBase1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBase1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase1.Location = new System.Drawing.Point(42, 74);
            this.checkBoxBase1.Name = "checkBoxBase1";
            this.checkBoxBase1.Size = new System.Drawing.Size(48, 21);
            this.checkBoxBase1.TabIndex = 75;
            this.checkBoxBase1.Text = "其它";
            this.checkBoxBase1.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase7
            // 
            this.checkBoxBase7.AutoSize = true;
            this.checkBoxBase7.Checked = true;
            this.checkBoxBase7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBase7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase7.Location = new System.Drawing.Point(42, 55);
            this.checkBoxBase7.Name = "checkBoxBase7";
            this.checkBoxBase7.Size = new System.Drawing.Size(60, 21);
            this.checkBoxBase7.TabIndex = 74;
            this.checkBoxBase7.Text = "保健品";
            this.checkBoxBase7.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase10
            // 
            this.checkBoxBase10.AutoSize = true;
            this.checkBoxBase10.Checked = true;
            this.checkBoxBase10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBase10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase10.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase10.Location = new System.Drawing.Point(42, 33);
            this.checkBoxBase10.Name = "checkBoxBase10";
            this.checkBoxBase10.Size = new System.Drawing.Size(60, 21);
            this.checkBoxBase10.TabIndex = 73;
            this.checkBoxBase10.Text = "化妆品";
            this.checkBoxBase10.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase11
            // 
            this.checkBoxBase11.AutoSize = true;
            this.checkBoxBase11.Checked = true;
            this.checkBoxBase11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBase11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase11.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase11.Location = new System.Drawing.Point(42, 11);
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
            this.pbyl.Location = new System.Drawing.Point(247, 3);
            this.pbyl.Margin = new System.Windows.Forms.Padding(0);
            this.pbyl.Name = "pbyl";
            this.pbyl.Size = new System.Drawing.Size(129, 194);
            this.pbyl.TabIndex = 30;
            // 
            // checkBoxBase18
            // 
            this.checkBoxBase18.AutoSize = true;
            this.checkBoxBase18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase18.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase18.Location = new System.Drawing.Point(22, 55);
            this.checkBoxBase18.Name = "checkBoxBase18";
            this.checkBoxBase18.Size = new System.Drawing.Size(96, 21);
            this.checkBoxBase18.TabIndex = 70;
            this.checkBoxBase18.Text = "医疗器械III类";
            this.checkBoxBase18.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase6
            // 
            this.checkBoxBase6.AutoSize = true;
            this.checkBoxBase6.Checked = true;
            this.checkBoxBase6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBase6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase6.Location = new System.Drawing.Point(22, 33);
            this.checkBoxBase6.Name = "checkBoxBase6";
            this.checkBoxBase6.Size = new System.Drawing.Size(92, 21);
            this.checkBoxBase6.TabIndex = 69;
            this.checkBoxBase6.Text = "医疗器械II类";
            this.checkBoxBase6.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase8
            // 
            this.checkBoxBase8.AutoSize = true;
            this.checkBoxBase8.Checked = true;
            this.checkBoxBase8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBase8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase8.Location = new System.Drawing.Point(22, 11);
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
            this.pby.Location = new System.Drawing.Point(3, 3);
            this.pby.Margin = new System.Windows.Forms.Padding(0);
            this.pby.Name = "pby";
            this.pby.Size = new System.Drawing.Size(244, 194);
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
            this.checkBoxBase9.Checked = true;
            this.checkBoxBase9.CheckState = System.Windows.Forms.CheckState.Checked;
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
            this.checkBoxBase12.Checked = true;
            this.checkBoxBase12.CheckState = System.Windows.Forms.CheckState.Checked;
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
            this.checkBoxBase14.Checked = true;
            this.checkBoxBase14.CheckState = System.Windows.Forms.CheckState.Checked;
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
            this.checkBoxBase17.Checked = true;
            this.checkBoxBase17.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBase17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase17.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase17.Location = new System.Drawing.Point(15, 76);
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
            this.checkBoxBase19.Location = new System.Drawing.Point(15, 98);
            this.checkBoxBase19.Name = "checkBoxBase19";
            this.checkBoxBase19.Size = new System.Drawing.Size(72, 21);
            this.checkBoxBase19.TabIndex = 68;
            this.checkBoxBase19.Text = "生化药品";
            this.checkBoxBase19.UseVisualStyleBackColor = true;
            // 
            // checkBoxBase21
            // 
            this.checkBoxBase21.AutoSize = true;
            this.checkBoxBase21.Checked = true;
            this.checkBoxBase21.CheckState = System.Windows.Forms.CheckState.Checked;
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
            this.checkBoxBase22.Checked = true;
            this.checkBoxBase22.CheckState = System.Windows.Forms.CheckState.Checked;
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
            this.checkBoxBase23.Checked = true;
            this.checkBoxBase23.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBase23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBase23.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBoxBase23.Location = new System.Drawing.Point(15, 11);
            this.checkBoxBase23.Name = "checkBoxBase23";
            this.checkBoxBase23.Size = new System.Drawing.Size(60, 21);
            this.checkBoxBase23.TabIndex = 65;
            this.checkBoxBase23.Text = "中药材";
            this.checkBoxBase23.UseVisualStyleBackColor = true;
            // 
            // UcCorpInfoThreeEditN2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.boder1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_bottom);
            this.Name = "UcCorpInfoThreeEditN2";
            this.Size = new System.Drawing.Size(800, 659);
            this.Load += new System.EventHandler(this.UcCorpInfoThreeEditN2_Load);
            this.panel_bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).EndInit();
            this.panel2.ResumeLayout(false);
            this.boder1.ResumeLayout(false);
            this.boder1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).EndInit();
            this.boder4.ResumeLayout(false);
            this.pbfy.ResumeLayout(false);
            this.pbfy.PerformLayout();
            this.pbyl.ResumeLayout(false);
            this.pbyl.PerformLayout();
            this.pby.ResumeLayout(false);
            this.pby.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_bottom;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder4;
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
        public Evsatra.Base.UserCrl.BaseCrl.Btn btnSave;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SeparatorControl separatorControl6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblCorpName;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder1;
        public System.Windows.Forms.Label lblZskf;
        public System.Windows.Forms.Label lblYwjl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbIsJointYB;
    }
}
