namespace Evsatra.Frm.MemberManage.Integral
{
    partial class frmIntegral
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
            this.tcIntegral = new System.Windows.Forms.TabControl();
            this.tpPrize = new System.Windows.Forms.TabPage();
            this.ucIntegralPrize1 = new UcIntegralPrize();
            this.tpList = new System.Windows.Forms.TabPage();
            this.ucIntegralList1 = new UcIntegralList();
            this.tcIntegral.SuspendLayout();
            this.tpPrize.SuspendLayout();
            this.tpList.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcIntegral
            // 
            this.tcIntegral.Controls.Add(this.tpPrize);
            this.tcIntegral.Controls.Add(this.tpList);
            this.tcIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcIntegral.Location = new System.Drawing.Point(0, 0);
            this.tcIntegral.Name = "tcIntegral";
            this.tcIntegral.SelectedIndex = 0;
            this.tcIntegral.Size = new System.Drawing.Size(960, 431);
            this.tcIntegral.TabIndex = 0;
            this.tcIntegral.SelectedIndexChanged += new System.EventHandler(this.tcIntegral_SelectedIndexChanged);
            // 
            // tpPrize
            // 
            this.tpPrize.Controls.Add(this.ucIntegralPrize1);
            this.tpPrize.Location = new System.Drawing.Point(4, 21);
            this.tpPrize.Name = "tpPrize";
            this.tpPrize.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrize.Size = new System.Drawing.Size(952, 406);
            this.tpPrize.TabIndex = 0;
            this.tpPrize.Text = "积分兑换";
            this.tpPrize.UseVisualStyleBackColor = true;
            // 
            // ucIntegralPrize1
            // 
            this.ucIntegralPrize1.BackColor = System.Drawing.Color.Transparent;
            this.ucIntegralPrize1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntegralPrize1.Location = new System.Drawing.Point(3, 3);
            this.ucIntegralPrize1.Name = "ucIntegralPrize1";
            this.ucIntegralPrize1.Size = new System.Drawing.Size(946, 400);
            this.ucIntegralPrize1.TabIndex = 0;
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.ucIntegralList1);
            this.tpList.Location = new System.Drawing.Point(4, 21);
            this.tpList.Name = "tpList";
            this.tpList.Padding = new System.Windows.Forms.Padding(3);
            this.tpList.Size = new System.Drawing.Size(952, 406);
            this.tpList.TabIndex = 1;
            this.tpList.Text = "兑换统计";
            this.tpList.UseVisualStyleBackColor = true;
            // 
            // ucIntegralList1
            // 
            this.ucIntegralList1.BackColor = System.Drawing.Color.Transparent;
            this.ucIntegralList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntegralList1.Location = new System.Drawing.Point(3, 3);
            this.ucIntegralList1.Name = "ucIntegralList1";
            this.ucIntegralList1.Size = new System.Drawing.Size(946, 400);
            this.ucIntegralList1.TabIndex = 0;
            // 
            // frmIntegral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 431);
            this.Controls.Add(this.tcIntegral);
            this.Name = "frmIntegral";
            this.ShowIcon = false;
            this.Text = "会员积分兑换";
            this.Load += new System.EventHandler(this.frmIntegral_Load);
            this.tcIntegral.ResumeLayout(false);
            this.tpPrize.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tcIntegral;
        private System.Windows.Forms.TabPage tpPrize;
        private System.Windows.Forms.TabPage tpList;
        private UcIntegralPrize ucIntegralPrize1;
        private UcIntegralList ucIntegralList1;
    }
}
