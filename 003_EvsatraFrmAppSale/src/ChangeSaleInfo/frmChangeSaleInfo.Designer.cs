using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.AppSale.ChangeSaleInfo
{
    partial class frmChangeSaleInfo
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
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Size = new System.Drawing.Size(439, 268);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 315);
            this.panelBottom_Base.Size = new System.Drawing.Size(440, 38);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(430, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(409, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(440, 47);
            // 
            // frmChangeSaleInfo
            // 
            this.ClientSize = new System.Drawing.Size(440, 353);
            this.Name = "frmChangeSaleInfo";
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);
        }

        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbbSaler;
        private System.Windows.Forms.Label lblSaler;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtSaleNum;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtAllPrice;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtNewPrice;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAddress;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCode;
        private System.Windows.Forms.Label lblSaleNum;
        private System.Windows.Forms.Label lblAllprice;
        private System.Windows.Forms.Label lblNewprice;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnOK;
    }
}
