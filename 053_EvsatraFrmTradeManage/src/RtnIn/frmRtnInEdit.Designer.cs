namespace Evsatra.Frm.TradeManage.RtnIn
{
    partial class frmRtnInEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucRtnInEdit1 = new UcRtnInEdit();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucRtnInEdit1);
            this.panelData.Size = new System.Drawing.Size(952, 427);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 474);
            this.panelBottom_Base.Size = new System.Drawing.Size(954, 50);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(954, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(925, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(944, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 50);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(17, 50);
            // 
            // ucRtnInEdit1
            // 
            this.ucRtnInEdit1.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.ucRtnInEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnInEdit1.Flag = 0;
            this.ucRtnInEdit1.IsDel = false;
            this.ucRtnInEdit1.Location = new System.Drawing.Point(0, 0);
            this.ucRtnInEdit1.Model = null;
            this.ucRtnInEdit1.Name = "ucRtnInEdit1";
            this.ucRtnInEdit1.Size = new System.Drawing.Size(952, 427);
            this.ucRtnInEdit1.TabIndex = 0;
            // 
            // frmRtnInEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 524);
            this.KeyPreview = true;
            this.Name = "frmRtnInEdit";
            this.Text = "退货单-编辑";
            this.Load += new System.EventHandler(this.frmRtnInEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBuyIn_FormClosing);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private UcRtnInEdit ucRtnInEdit1;
    }
}
