namespace Evsatra.Frm.AppForm
{
    partial class Individuation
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("所有功能");
            this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.skinButton2 = new CCWin.SkinControl.SkinButton();
            this.but_OK = new CCWin.SkinControl.SkinButton();
            this.tv_Individuation = new System.Windows.Forms.TreeView();
            this.skinGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinGroupBox1
            // 
            this.skinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox1.BorderColor = System.Drawing.Color.Red;
            this.skinGroupBox1.Controls.Add(this.skinButton2);
            this.skinGroupBox1.Controls.Add(this.but_OK);
            this.skinGroupBox1.Controls.Add(this.tv_Individuation);
            this.skinGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinGroupBox1.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox1.Size = new System.Drawing.Size(283, 555);
            this.skinGroupBox1.TabIndex = 0;
            this.skinGroupBox1.TabStop = false;
            this.skinGroupBox1.Text = "个性化设计";
            this.skinGroupBox1.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox1.TitleRectBackColor = System.Drawing.Color.White;
            // 
            // skinButton2
            // 
            this.skinButton2.BackColor = System.Drawing.Color.Transparent;
            this.skinButton2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton2.DownBack = null;
            this.skinButton2.Location = new System.Drawing.Point(196, 525);
            this.skinButton2.MouseBack = null;
            this.skinButton2.Name = "skinButton2";
            this.skinButton2.NormlBack = null;
            this.skinButton2.Size = new System.Drawing.Size(75, 23);
            this.skinButton2.TabIndex = 1;
            this.skinButton2.Text = "取消";
            this.skinButton2.UseVisualStyleBackColor = false;
            this.skinButton2.Click += new System.EventHandler(this.skinButton2_Click);
            // 
            // but_OK
            // 
            this.but_OK.BackColor = System.Drawing.Color.Transparent;
            this.but_OK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_OK.DownBack = null;
            this.but_OK.Location = new System.Drawing.Point(13, 526);
            this.but_OK.MouseBack = null;
            this.but_OK.Name = "but_OK";
            this.but_OK.NormlBack = null;
            this.but_OK.Size = new System.Drawing.Size(75, 23);
            this.but_OK.TabIndex = 1;
            this.but_OK.Text = "确定";
            this.but_OK.UseVisualStyleBackColor = false;
            this.but_OK.Click += new System.EventHandler(this.but_OK_Click);
            // 
            // tv_Individuation
            // 
            this.tv_Individuation.CheckBoxes = true;
            this.tv_Individuation.Location = new System.Drawing.Point(12, 15);
            this.tv_Individuation.Name = "tv_Individuation";
            treeNode1.Name = "节点0";
            treeNode1.Text = "所有功能";
            this.tv_Individuation.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tv_Individuation.Size = new System.Drawing.Size(259, 504);
            this.tv_Individuation.TabIndex = 0;
            // 
            // Individuation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 555);
            this.Controls.Add(this.skinGroupBox1);
            this.Name = "Individuation";
            this.Text = "Individuation";
            this.Load += new System.EventHandler(this.Individuation_Load);
            this.skinGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinGroupBox skinGroupBox1;
        private System.Windows.Forms.TreeView tv_Individuation;
        private CCWin.SkinControl.SkinButton skinButton2;
        private CCWin.SkinControl.SkinButton but_OK;
    }
}
