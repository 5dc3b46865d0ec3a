using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.AppSale.CheckOut
{
    partial class frmRatioSale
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
            this.lbRatioSale = new System.Windows.Forms.Label();
            this.txtRatioSale = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbRatioSale
            // 
            this.lbRatioSale.AutoSize = true;
            this.lbRatioSale.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRatioSale.Location = new System.Drawing.Point(41, 52);
            this.lbRatioSale.Name = "lbRatioSale";
            this.lbRatioSale.Size = new System.Drawing.Size(154, 14);
            this.lbRatioSale.TabIndex = 10;
            this.lbRatioSale.Text = "请输入中药的销售倍数:";
            // 
            // txtRatioSale
            // 
            this.txtRatioSale.CustomMaxDecimalLength = 0;
            this.txtRatioSale.CustomMaxIntegerLength = 8;
            this.txtRatioSale.CustomMinDecimalLength = 0;
            this.txtRatioSale.CustomMinIntegerLength = 1;
            this.txtRatioSale.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRatioSale.Location = new System.Drawing.Point(210, 49);
            this.txtRatioSale.Name = "txtRatioSale";
            this.txtRatioSale.Size = new System.Drawing.Size(131, 23);
            this.txtRatioSale.TabIndex = 0;
            this.txtRatioSale.Text = "1";
            this.txtRatioSale.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtRatioSale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnCancle
            // 
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancle.Location = new System.Drawing.Point(210, 96);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 2;
            this.btnCancle.Text = "取  消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            this.btnCancle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Location = new System.Drawing.Point(98, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确  定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // frmRatioSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(377, 177);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbRatioSale);
            this.Controls.Add(this.txtRatioSale);
            this.Name = "frmRatioSale";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售倍数";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbRatioSale;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtRatioSale;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnOK;
    }
}
