using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Common.UserDataCrl.QueryGood
{
    partial class GoodQuery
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
            this.txtGoodCode = new TextBoxEx(this.components);
            this.SuspendLayout();
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGoodCode.Location = new System.Drawing.Point(0, 0);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(70, 21);
            this.txtGoodCode.TabIndex = 0;
            this.txtGoodCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoodCode_KeyDown);
            this.txtGoodCode.Leave += new System.EventHandler(this.txtGoodCode_Leave);
            // 
            // GoodQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtGoodCode);
            this.Name = "GoodQuery";
            this.Size = new System.Drawing.Size(70, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBoxEx txtGoodCode;
    }
}
