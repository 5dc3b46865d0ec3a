namespace Evsatra.Frm.AppForm.Portal
{
    partial class frmApprovalManage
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApprovalManage));
            this.pnlBtns = new System.Windows.Forms.Panel();
            this.ucFBNotice = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBApproval = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.pnlBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBtns
            // 
            this.pnlBtns.BackColor = System.Drawing.Color.Transparent;
            this.pnlBtns.Controls.Add(this.ucFBNotice);
            this.pnlBtns.Controls.Add(this.ucFBApproval);
            this.pnlBtns.Location = new System.Drawing.Point(38, 53);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(958, 363);
            this.pnlBtns.TabIndex = 1;
            this.pnlBtns.Visible = false;
            // 
            // ucFBNotice
            // 
            this.ucFBNotice.BackColor = System.Drawing.Color.Transparent;
            this.ucFBNotice.DisabledImage = null;
            this.ucFBNotice.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBNotice.Location = new System.Drawing.Point(276, 15);
            this.ucFBNotice.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBNotice.MouseEnterImage = null;
            this.ucFBNotice.MouseLeaveImage = null;
            this.ucFBNotice.Name = "ucFBNotice";
            this.ucFBNotice.Size = new System.Drawing.Size(222, 102);
            this.ucFBNotice.TabIndex = 10;
            this.ucFBNotice.Tag = "通知公告";
            this.ucFBNotice.Click += new System.EventHandler(this.ucFBNotice_Click);
            // 
            // ucFBApproval
            // 
            this.ucFBApproval.BackColor = System.Drawing.Color.Transparent;
            this.ucFBApproval.DisabledImage = null;
            this.ucFBApproval.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBApproval.Location = new System.Drawing.Point(32, 15);
            this.ucFBApproval.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBApproval.MouseEnterImage = null;
            this.ucFBApproval.MouseLeaveImage = null;
            this.ucFBApproval.Name = "ucFBApproval";
            this.ucFBApproval.Size = new System.Drawing.Size(222, 102);
            this.ucFBApproval.TabIndex = 9;
            this.ucFBApproval.Tag = "行政审批";
            this.ucFBApproval.Click += new System.EventHandler(this.ucFBApproval_Click);
            // 
            // frmApprovalManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 468);
            this.Controls.Add(this.pnlBtns);
            this.Name = "frmApprovalManage";
            this.Text = "行政审批";
            this.Load += new System.EventHandler(this.frmApprovalManage_Load);
            this.pnlBtns.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlBtns;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBNotice;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBApproval;
    }
}
