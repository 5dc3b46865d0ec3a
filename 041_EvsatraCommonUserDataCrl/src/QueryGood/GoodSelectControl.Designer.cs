using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    partial class GoodSelectControl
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
            this.btnSelectGood = new System.Windows.Forms.Button();
            this.txtGoodCode = new TextBoxEx(this.components);
            this.labelBase29 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSelectGood
            // 
            this.btnSelectGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectGood.Location = new System.Drawing.Point(156, 0);
            this.btnSelectGood.Name = "btnSelectGood";
            this.btnSelectGood.Size = new System.Drawing.Size(27, 23);
            this.btnSelectGood.TabIndex = 2;
            this.btnSelectGood.Text = "...";
            this.btnSelectGood.UseVisualStyleBackColor = true;
            this.btnSelectGood.Click += new System.EventHandler(this.btnSelectGood_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodCode.Location = new System.Drawing.Point(59, 1);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(94, 21);
            this.txtGoodCode.TabIndex = 1;
            this.txtGoodCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoodCode_KeyDown);
            this.txtGoodCode.Leave += new System.EventHandler(this.txtGoodCode_Leave);
            this.txtGoodCode.MouseEnter += new System.EventHandler(this.txtGoodCode_MouseEnter);
            // 
            // labelBase29
            // 
            this.labelBase29.AutoSize = true;
            this.labelBase29.BackColor = System.Drawing.Color.Transparent;
            this.labelBase29.Location = new System.Drawing.Point(-1, 5);
            this.labelBase29.Name = "labelBase29";
            this.labelBase29.Size = new System.Drawing.Size(59, 12);
            this.labelBase29.TabIndex = 0;
            this.labelBase29.Text = "商品编号:";
            // 
            // GoodSelectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.Controls.Add(this.labelBase29);
            this.Controls.Add(this.txtGoodCode);
            this.Controls.Add(this.btnSelectGood);
            this.Name = "GoodSelectControl";
            this.Size = new System.Drawing.Size(184, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelBase29;
        public System.Windows.Forms.Button btnSelectGood;
        public TextBoxEx txtGoodCode;
    }
}
