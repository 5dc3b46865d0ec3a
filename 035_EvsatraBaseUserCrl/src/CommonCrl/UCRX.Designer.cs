namespace Evsatra.Base.UserCrl.CommonCrl
{
    partial class UCRX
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlB_TopDrug = new System.Windows.Forms.Panel();
            this.chkBD = new System.Windows.Forms.CheckBox();
            this.pnlB_Drug = new System.Windows.Forms.Panel();
            this.chkBD14 = new System.Windows.Forms.CheckBox();
            this.chkBD12 = new System.Windows.Forms.CheckBox();
            this.chkBD10 = new System.Windows.Forms.CheckBox();
            this.chkBD8 = new System.Windows.Forms.CheckBox();
            this.chkBD6 = new System.Windows.Forms.CheckBox();
            this.chkBD4 = new System.Windows.Forms.CheckBox();
            this.chkBD2 = new System.Windows.Forms.CheckBox();
            this.chkBD13 = new System.Windows.Forms.CheckBox();
            this.chkBD11 = new System.Windows.Forms.CheckBox();
            this.chkBD9 = new System.Windows.Forms.CheckBox();
            this.chkBD7 = new System.Windows.Forms.CheckBox();
            this.chkBD5 = new System.Windows.Forms.CheckBox();
            this.chkBD3 = new System.Windows.Forms.CheckBox();
            this.chkBD1 = new System.Windows.Forms.CheckBox();
            this.pnlB_TopInstru = new System.Windows.Forms.Panel();
            this.chkBI = new System.Windows.Forms.CheckBox();
            this.pnlB_Instru = new System.Windows.Forms.Panel();
            this.chkBI3 = new System.Windows.Forms.CheckBox();
            this.chkBI2 = new System.Windows.Forms.CheckBox();
            this.chkBI1 = new System.Windows.Forms.CheckBox();
            this.pnlB_NoDrug = new System.Windows.Forms.Panel();
            this.chkBNOther = new System.Windows.Forms.CheckBox();
            this.chkBN3 = new System.Windows.Forms.CheckBox();
            this.chkBN2 = new System.Windows.Forms.CheckBox();
            this.chkBN1 = new System.Windows.Forms.CheckBox();
            this.pnlB_TopNoneDrug = new System.Windows.Forms.Panel();
            this.chkBN = new System.Windows.Forms.CheckBox();
            this.pnlB_RxBtn = new System.Windows.Forms.Panel();
            this.btnBCancelSelect = new System.Windows.Forms.Button();
            this.btnBSelect = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlB_TopDrug.SuspendLayout();
            this.pnlB_Drug.SuspendLayout();
            this.pnlB_TopInstru.SuspendLayout();
            this.pnlB_Instru.SuspendLayout();
            this.pnlB_NoDrug.SuspendLayout();
            this.pnlB_TopNoneDrug.SuspendLayout();
            this.pnlB_RxBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.6579F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.34211F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlB_RxBtn, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(737, 203);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.19403F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.80597F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 187F));
            this.tableLayoutPanel2.Controls.Add(this.pnlB_TopDrug, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.pnlB_Drug, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.pnlB_TopInstru, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pnlB_Instru, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.pnlB_NoDrug, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.pnlB_TopNoneDrug, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.80992F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.19008F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(590, 203);
            this.tableLayoutPanel2.TabIndex = 49;
            this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel2_Paint);
            // 
            // pnlB_TopDrug
            // 
            this.pnlB_TopDrug.Controls.Add(this.chkBD);
            this.pnlB_TopDrug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_TopDrug.Location = new System.Drawing.Point(0, 0);
            this.pnlB_TopDrug.Margin = new System.Windows.Forms.Padding(0);
            this.pnlB_TopDrug.Name = "pnlB_TopDrug";
            this.pnlB_TopDrug.Size = new System.Drawing.Size(246, 26);
            this.pnlB_TopDrug.TabIndex = 0;
            // 
            // chkBD
            // 
            this.chkBD.AutoSize = true;
            this.chkBD.Location = new System.Drawing.Point(5, 7);
            this.chkBD.Name = "chkBD";
            this.chkBD.Size = new System.Drawing.Size(48, 16);
            this.chkBD.TabIndex = 49;
            this.chkBD.Text = "药品";
            this.chkBD.UseVisualStyleBackColor = true;
            // 
            // pnlB_Drug
            // 
            this.pnlB_Drug.Controls.Add(this.chkBD14);
            this.pnlB_Drug.Controls.Add(this.chkBD12);
            this.pnlB_Drug.Controls.Add(this.chkBD10);
            this.pnlB_Drug.Controls.Add(this.chkBD13);
            this.pnlB_Drug.Controls.Add(this.chkBD8);
            this.pnlB_Drug.Controls.Add(this.chkBD6);
            this.pnlB_Drug.Controls.Add(this.chkBD4);
            this.pnlB_Drug.Controls.Add(this.chkBD2);
            this.pnlB_Drug.Controls.Add(this.chkBD11);
            this.pnlB_Drug.Controls.Add(this.chkBD9);
            this.pnlB_Drug.Controls.Add(this.chkBD7);
            this.pnlB_Drug.Controls.Add(this.chkBD5);
            this.pnlB_Drug.Controls.Add(this.chkBD3);
            this.pnlB_Drug.Controls.Add(this.chkBD1);
            this.pnlB_Drug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_Drug.Location = new System.Drawing.Point(0, 26);
            this.pnlB_Drug.Margin = new System.Windows.Forms.Padding(0);
            this.pnlB_Drug.Name = "pnlB_Drug";
            this.pnlB_Drug.Size = new System.Drawing.Size(246, 177);
            this.pnlB_Drug.TabIndex = 1;
            // 
            // chkBD14
            // 
            this.chkBD14.AutoSize = true;
            this.chkBD14.Location = new System.Drawing.Point(20, 145);
            this.chkBD14.Name = "chkBD14";
            this.chkBD14.Size = new System.Drawing.Size(132, 16);
            this.chkBD14.TabIndex = 78;
            this.chkBD14.Text = "治疗诊断性生物制品";
            this.chkBD14.UseVisualStyleBackColor = true;
            // 
            // chkBD12
            // 
            this.chkBD12.AutoSize = true;
            this.chkBD12.Location = new System.Drawing.Point(154, 123);
            this.chkBD12.Name = "chkBD12";
            this.chkBD12.Size = new System.Drawing.Size(48, 16);
            this.chkBD12.TabIndex = 77;
            this.chkBD12.Text = "疫苗";
            this.chkBD12.UseVisualStyleBackColor = true;
            // 
            // chkBD10
            // 
            this.chkBD10.AutoSize = true;
            this.chkBD10.Location = new System.Drawing.Point(154, 101);
            this.chkBD10.Name = "chkBD10";
            this.chkBD10.Size = new System.Drawing.Size(72, 16);
            this.chkBD10.TabIndex = 76;
            this.chkBD10.Text = "诊断药品";
            this.chkBD10.UseVisualStyleBackColor = true;
            // 
            // chkBD8
            // 
            this.chkBD8.AutoSize = true;
            this.chkBD8.Location = new System.Drawing.Point(154, 79);
            this.chkBD8.Name = "chkBD8";
            this.chkBD8.Size = new System.Drawing.Size(84, 16);
            this.chkBD8.TabIndex = 75;
            this.chkBD8.Text = "放射性药品";
            this.chkBD8.UseVisualStyleBackColor = true;
            // 
            // chkBD6
            // 
            this.chkBD6.AutoSize = true;
            this.chkBD6.Location = new System.Drawing.Point(154, 57);
            this.chkBD6.Name = "chkBD6";
            this.chkBD6.Size = new System.Drawing.Size(60, 16);
            this.chkBD6.TabIndex = 74;
            this.chkBD6.Text = "抗生素";
            this.chkBD6.UseVisualStyleBackColor = true;
            // 
            // chkBD4
            // 
            this.chkBD4.AutoSize = true;
            this.chkBD4.Location = new System.Drawing.Point(154, 35);
            this.chkBD4.Name = "chkBD4";
            this.chkBD4.Size = new System.Drawing.Size(84, 16);
            this.chkBD4.TabIndex = 73;
            this.chkBD4.Text = "化学原料药";
            this.chkBD4.UseVisualStyleBackColor = true;
            // 
            // chkBD2
            // 
            this.chkBD2.AutoSize = true;
            this.chkBD2.Location = new System.Drawing.Point(154, 13);
            this.chkBD2.Name = "chkBD2";
            this.chkBD2.Size = new System.Drawing.Size(60, 16);
            this.chkBD2.TabIndex = 72;
            this.chkBD2.Text = "中成药";
            this.chkBD2.UseVisualStyleBackColor = true;
            // 
            // chkBD13
            // 
            this.chkBD13.AutoSize = true;
            this.chkBD13.Location = new System.Drawing.Point(154, 145);
            this.chkBD13.Name = "chkBD13";
            this.chkBD13.Size = new System.Drawing.Size(72, 16);
            this.chkBD13.TabIndex = 71;
            this.chkBD13.Text = "血液制品";
            this.chkBD13.UseVisualStyleBackColor = true;
            // 
            // chkBD11
            // 
            this.chkBD11.AutoSize = true;
            this.chkBD11.Location = new System.Drawing.Point(20, 123);
            this.chkBD11.Name = "chkBD11";
            this.chkBD11.Size = new System.Drawing.Size(48, 16);
            this.chkBD11.TabIndex = 70;
            this.chkBD11.Text = "血清";
            this.chkBD11.UseVisualStyleBackColor = true;
            // 
            // chkBD9
            // 
            this.chkBD9.AutoSize = true;
            this.chkBD9.Location = new System.Drawing.Point(20, 101);
            this.chkBD9.Name = "chkBD9";
            this.chkBD9.Size = new System.Drawing.Size(72, 16);
            this.chkBD9.TabIndex = 69;
            this.chkBD9.Text = "生物制品";
            this.chkBD9.UseVisualStyleBackColor = true;
            // 
            // chkBD7
            // 
            this.chkBD7.AutoSize = true;
            this.chkBD7.Location = new System.Drawing.Point(20, 79);
            this.chkBD7.Name = "chkBD7";
            this.chkBD7.Size = new System.Drawing.Size(72, 16);
            this.chkBD7.TabIndex = 68;
            this.chkBD7.Text = "生化药品";
            this.chkBD7.UseVisualStyleBackColor = true;
            // 
            // chkBD5
            // 
            this.chkBD5.AutoSize = true;
            this.chkBD5.Location = new System.Drawing.Point(20, 57);
            this.chkBD5.Name = "chkBD5";
            this.chkBD5.Size = new System.Drawing.Size(84, 16);
            this.chkBD5.TabIndex = 67;
            this.chkBD5.Text = "化学药制剂";
            this.chkBD5.UseVisualStyleBackColor = true;
            // 
            // chkBD3
            // 
            this.chkBD3.AutoSize = true;
            this.chkBD3.Location = new System.Drawing.Point(20, 35);
            this.chkBD3.Name = "chkBD3";
            this.chkBD3.Size = new System.Drawing.Size(72, 16);
            this.chkBD3.TabIndex = 66;
            this.chkBD3.Text = "中药饮片";
            this.chkBD3.UseVisualStyleBackColor = true;
            // 
            // chkBD1
            // 
            this.chkBD1.AutoSize = true;
            this.chkBD1.Location = new System.Drawing.Point(20, 13);
            this.chkBD1.Name = "chkBD1";
            this.chkBD1.Size = new System.Drawing.Size(60, 16);
            this.chkBD1.TabIndex = 65;
            this.chkBD1.Text = "中药材";
            this.chkBD1.UseVisualStyleBackColor = true;
            // 
            // pnlB_TopInstru
            // 
            this.pnlB_TopInstru.Controls.Add(this.chkBI);
            this.pnlB_TopInstru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_TopInstru.Location = new System.Drawing.Point(246, 0);
            this.pnlB_TopInstru.Margin = new System.Windows.Forms.Padding(0);
            this.pnlB_TopInstru.Name = "pnlB_TopInstru";
            this.pnlB_TopInstru.Size = new System.Drawing.Size(156, 26);
            this.pnlB_TopInstru.TabIndex = 2;
            // 
            // chkBI
            // 
            this.chkBI.AutoSize = true;
            this.chkBI.Location = new System.Drawing.Point(4, 6);
            this.chkBI.Name = "chkBI";
            this.chkBI.Size = new System.Drawing.Size(72, 16);
            this.chkBI.TabIndex = 50;
            this.chkBI.Text = "医疗器械";
            this.chkBI.UseVisualStyleBackColor = true;
            // 
            // pnlB_Instru
            // 
            this.pnlB_Instru.Controls.Add(this.chkBI3);
            this.pnlB_Instru.Controls.Add(this.chkBI2);
            this.pnlB_Instru.Controls.Add(this.chkBI1);
            this.pnlB_Instru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_Instru.Location = new System.Drawing.Point(246, 26);
            this.pnlB_Instru.Margin = new System.Windows.Forms.Padding(0);
            this.pnlB_Instru.Name = "pnlB_Instru";
            this.pnlB_Instru.Size = new System.Drawing.Size(156, 177);
            this.pnlB_Instru.TabIndex = 3;
            // 
            // chkBI3
            // 
            this.chkBI3.AutoSize = true;
            this.chkBI3.Location = new System.Drawing.Point(27, 57);
            this.chkBI3.Name = "chkBI3";
            this.chkBI3.Size = new System.Drawing.Size(102, 16);
            this.chkBI3.TabIndex = 70;
            this.chkBI3.Text = "医疗器械III类";
            this.chkBI3.UseVisualStyleBackColor = true;
            // 
            // chkBI2
            // 
            this.chkBI2.AutoSize = true;
            this.chkBI2.Location = new System.Drawing.Point(27, 35);
            this.chkBI2.Name = "chkBI2";
            this.chkBI2.Size = new System.Drawing.Size(96, 16);
            this.chkBI2.TabIndex = 69;
            this.chkBI2.Text = "医疗器械II类";
            this.chkBI2.UseVisualStyleBackColor = true;
            // 
            // chkBI1
            // 
            this.chkBI1.AutoSize = true;
            this.chkBI1.Location = new System.Drawing.Point(27, 13);
            this.chkBI1.Name = "chkBI1";
            this.chkBI1.Size = new System.Drawing.Size(90, 16);
            this.chkBI1.TabIndex = 68;
            this.chkBI1.Text = "医疗器械I类";
            this.chkBI1.UseVisualStyleBackColor = true;
            // 
            // pnlB_NoDrug
            // 
            this.pnlB_NoDrug.Controls.Add(this.chkBNOther);
            this.pnlB_NoDrug.Controls.Add(this.chkBN3);
            this.pnlB_NoDrug.Controls.Add(this.chkBN2);
            this.pnlB_NoDrug.Controls.Add(this.chkBN1);
            this.pnlB_NoDrug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_NoDrug.Location = new System.Drawing.Point(402, 26);
            this.pnlB_NoDrug.Margin = new System.Windows.Forms.Padding(0);
            this.pnlB_NoDrug.Name = "pnlB_NoDrug";
            this.pnlB_NoDrug.Size = new System.Drawing.Size(188, 177);
            this.pnlB_NoDrug.TabIndex = 5;
            // 
            // chkBNOther
            // 
            this.chkBNOther.AutoSize = true;
            this.chkBNOther.Location = new System.Drawing.Point(39, 90);
            this.chkBNOther.Name = "chkBNOther";
            this.chkBNOther.Size = new System.Drawing.Size(48, 16);
            this.chkBNOther.TabIndex = 75;
            this.chkBNOther.Text = "其他";
            this.chkBNOther.UseVisualStyleBackColor = true;
            // 
            // chkBN3
            // 
            this.chkBN3.AutoSize = true;
            this.chkBN3.Location = new System.Drawing.Point(39, 57);
            this.chkBN3.Name = "chkBN3";
            this.chkBN3.Size = new System.Drawing.Size(60, 16);
            this.chkBN3.TabIndex = 74;
            this.chkBN3.Text = "保健品";
            this.chkBN3.UseVisualStyleBackColor = true;
            // 
            // chkBN2
            // 
            this.chkBN2.AutoSize = true;
            this.chkBN2.Location = new System.Drawing.Point(39, 35);
            this.chkBN2.Name = "chkBN2";
            this.chkBN2.Size = new System.Drawing.Size(60, 16);
            this.chkBN2.TabIndex = 73;
            this.chkBN2.Text = "化妆品";
            this.chkBN2.UseVisualStyleBackColor = true;
            // 
            // chkBN1
            // 
            this.chkBN1.AutoSize = true;
            this.chkBN1.Location = new System.Drawing.Point(39, 13);
            this.chkBN1.Name = "chkBN1";
            this.chkBN1.Size = new System.Drawing.Size(48, 16);
            this.chkBN1.TabIndex = 72;
            this.chkBN1.Text = "食品";
            this.chkBN1.UseVisualStyleBackColor = true;
            // 
            // pnlB_TopNoneDrug
            // 
            this.pnlB_TopNoneDrug.Controls.Add(this.chkBN);
            this.pnlB_TopNoneDrug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_TopNoneDrug.Location = new System.Drawing.Point(402, 0);
            this.pnlB_TopNoneDrug.Margin = new System.Windows.Forms.Padding(0);
            this.pnlB_TopNoneDrug.Name = "pnlB_TopNoneDrug";
            this.pnlB_TopNoneDrug.Size = new System.Drawing.Size(188, 26);
            this.pnlB_TopNoneDrug.TabIndex = 4;
            // 
            // chkBN
            // 
            this.chkBN.AutoSize = true;
            this.chkBN.Location = new System.Drawing.Point(12, 7);
            this.chkBN.Name = "chkBN";
            this.chkBN.Size = new System.Drawing.Size(60, 16);
            this.chkBN.TabIndex = 51;
            this.chkBN.Text = "非药品";
            this.chkBN.UseVisualStyleBackColor = true;
            // 
            // pnlB_RxBtn
            // 
            this.pnlB_RxBtn.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_RxBtn.Controls.Add(this.btnBCancelSelect);
            this.pnlB_RxBtn.Controls.Add(this.btnBSelect);
            this.pnlB_RxBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_RxBtn.Location = new System.Drawing.Point(597, 3);
            this.pnlB_RxBtn.Name = "pnlB_RxBtn";
            this.pnlB_RxBtn.Size = new System.Drawing.Size(137, 197);
            this.pnlB_RxBtn.TabIndex = 50;
            // 
            // btnBCancelSelect
            // 
            this.btnBCancelSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancelSelect.Location = new System.Drawing.Point(29, 72);
            this.btnBCancelSelect.Name = "btnBCancelSelect";
            this.btnBCancelSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBCancelSelect.TabIndex = 50;
            this.btnBCancelSelect.Text = "取消全选";
            this.btnBCancelSelect.UseVisualStyleBackColor = true;
            this.btnBCancelSelect.Click += new System.EventHandler(this.btnBCancelSelect_Click);
            // 
            // btnBSelect
            // 
            this.btnBSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSelect.Location = new System.Drawing.Point(29, 28);
            this.btnBSelect.Name = "btnBSelect";
            this.btnBSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBSelect.TabIndex = 49;
            this.btnBSelect.Text = "全选";
            this.btnBSelect.UseVisualStyleBackColor = true;
            this.btnBSelect.Click += new System.EventHandler(this.btnBSelect_Click);
            // 
            // UCRX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCRX";
            this.Size = new System.Drawing.Size(737, 203);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnlB_TopDrug.ResumeLayout(false);
            this.pnlB_TopDrug.PerformLayout();
            this.pnlB_Drug.ResumeLayout(false);
            this.pnlB_Drug.PerformLayout();
            this.pnlB_TopInstru.ResumeLayout(false);
            this.pnlB_TopInstru.PerformLayout();
            this.pnlB_Instru.ResumeLayout(false);
            this.pnlB_Instru.PerformLayout();
            this.pnlB_NoDrug.ResumeLayout(false);
            this.pnlB_NoDrug.PerformLayout();
            this.pnlB_TopNoneDrug.ResumeLayout(false);
            this.pnlB_TopNoneDrug.PerformLayout();
            this.pnlB_RxBtn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel pnlB_TopDrug;
        private System.Windows.Forms.CheckBox chkBD;
        private System.Windows.Forms.Panel pnlB_Drug;
        private System.Windows.Forms.CheckBox chkBD14;
        private System.Windows.Forms.CheckBox chkBD12;
        private System.Windows.Forms.CheckBox chkBD10;
        private System.Windows.Forms.CheckBox chkBD8;
        private System.Windows.Forms.CheckBox chkBD6;
        private System.Windows.Forms.CheckBox chkBD4;
        private System.Windows.Forms.CheckBox chkBD2;
        private System.Windows.Forms.CheckBox chkBD13;
        private System.Windows.Forms.CheckBox chkBD11;
        private System.Windows.Forms.CheckBox chkBD9;
        private System.Windows.Forms.CheckBox chkBD7;
        private System.Windows.Forms.CheckBox chkBD5;
        private System.Windows.Forms.CheckBox chkBD3;
        private System.Windows.Forms.CheckBox chkBD1;
        private System.Windows.Forms.Panel pnlB_TopInstru;
        private System.Windows.Forms.CheckBox chkBI;
        private System.Windows.Forms.Panel pnlB_Instru;
        private System.Windows.Forms.CheckBox chkBI3;
        private System.Windows.Forms.CheckBox chkBI2;
        private System.Windows.Forms.CheckBox chkBI1;
        private System.Windows.Forms.Panel pnlB_NoDrug;
        private System.Windows.Forms.CheckBox chkBNOther;
        private System.Windows.Forms.CheckBox chkBN3;
        private System.Windows.Forms.CheckBox chkBN2;
        private System.Windows.Forms.CheckBox chkBN1;
        private System.Windows.Forms.Panel pnlB_TopNoneDrug;
        private System.Windows.Forms.CheckBox chkBN;
        private System.Windows.Forms.Panel pnlB_RxBtn;
        public System.Windows.Forms.Button btnBCancelSelect;
        public System.Windows.Forms.Button btnBSelect;
    }
}
