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
            this.components = new System.ComponentModel.Container();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.lblSaler = new System.Windows.Forms.Label();
            this.lblNewprice = new System.Windows.Forms.Label();
            this.lblSaleNum = new System.Windows.Forms.Label();
            this.lblAllprice = new System.Windows.Forms.Label();
            this.txtCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtAddress = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtUnit = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbbSaler = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtNewPrice = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtSaleNum = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtAllPrice = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.labelBase1);
            this.panelData.Controls.Add(this.txtCode);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.txtName);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.txtStyle);
            this.panelData.Controls.Add(this.labelBase6);
            this.panelData.Controls.Add(this.txtAddress);
            this.panelData.Controls.Add(this.labelBase5);
            this.panelData.Controls.Add(this.txtUnit);
            this.panelData.Controls.Add(this.lblSaler);
            this.panelData.Controls.Add(this.cbbSaler);
            this.panelData.Controls.Add(this.lblNewprice);
            this.panelData.Controls.Add(this.txtNewPrice);
            this.panelData.Controls.Add(this.lblSaleNum);
            this.panelData.Controls.Add(this.txtSaleNum);
            this.panelData.Controls.Add(this.lblAllprice);
            this.panelData.Controls.Add(this.txtAllPrice);
            this.panelData.Size = new System.Drawing.Size(439, 268);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnCancle);
            this.panelBottom_Base.Controls.Add(this.btnOK);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 315);
            this.panelBottom_Base.Size = new System.Drawing.Size(440, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOK, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancle, 0);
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
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(24, 21);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "货品编码";
            // 
            // txtCode
            // 
            this.txtCode.Enabled = false;
            this.txtCode.Location = new System.Drawing.Point(89, 18);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(120, 21);
            this.txtCode.TabIndex = 10;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(24, 54);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.TabIndex = 1;
            this.labelBase3.Text = "名称";
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(89, 51);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(324, 21);
            this.txtName.TabIndex = 11;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(24, 87);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.TabIndex = 2;
            this.labelBase4.Text = "规格";
            // 
            // txtStyle
            // 
            this.txtStyle.Enabled = false;
            this.txtStyle.Location = new System.Drawing.Point(89, 84);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.Size = new System.Drawing.Size(120, 21);
            this.txtStyle.TabIndex = 12;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(230, 87);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.TabIndex = 3;
            this.labelBase6.Text = "产地";
            // 
            // txtAddress
            // 
            this.txtAddress.Enabled = false;
            this.txtAddress.Location = new System.Drawing.Point(293, 84);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(120, 21);
            this.txtAddress.TabIndex = 13;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(24, 120);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.TabIndex = 4;
            this.labelBase5.Text = "单位";
            // 
            // txtUnit
            // 
            this.txtUnit.Enabled = false;
            this.txtUnit.Location = new System.Drawing.Point(89, 117);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(120, 21);
            this.txtUnit.TabIndex = 14;
            // 
            // lblSaler
            // 
            this.lblSaler.AutoSize = true;
            this.lblSaler.Location = new System.Drawing.Point(230, 120);
            this.lblSaler.Name = "lblSaler";
            this.lblSaler.TabIndex = 5;
            this.lblSaler.Text = "营业员";
            // 
            // cbbSaler
            // 
            this.cbbSaler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSaler.Location = new System.Drawing.Point(293, 117);
            this.cbbSaler.Name = "cbbSaler";
            this.cbbSaler.Size = new System.Drawing.Size(120, 21);
            this.cbbSaler.TabIndex = 1;
            // 
            // lblNewprice
            // 
            this.lblNewprice.AutoSize = true;
            this.lblNewprice.Location = new System.Drawing.Point(24, 153);
            this.lblNewprice.Name = "lblNewprice";
            this.lblNewprice.TabIndex = 6;
            this.lblNewprice.Text = "新价";
            // 
            // txtNewPrice
            // 
            this.txtNewPrice.CustomMaxDecimalLength = 2;
            this.txtNewPrice.CustomMaxIntegerLength = 6;
            this.txtNewPrice.CustomMinDecimalLength = 2;
            this.txtNewPrice.CustomMinIntegerLength = 0;
            this.txtNewPrice.Location = new System.Drawing.Point(89, 150);
            this.txtNewPrice.Name = "txtNewPrice";
            this.txtNewPrice.Size = new System.Drawing.Size(120, 21);
            this.txtNewPrice.TabIndex = 3;
            this.txtNewPrice.TextChanged += new System.EventHandler(this.txtNewPrice_TextChanged);
            // 
            // lblSaleNum
            // 
            this.lblSaleNum.AutoSize = true;
            this.lblSaleNum.Location = new System.Drawing.Point(230, 153);
            this.lblSaleNum.Name = "lblSaleNum";
            this.lblSaleNum.TabIndex = 7;
            this.lblSaleNum.Text = "数量";
            // 
            // txtSaleNum
            // 
            this.txtSaleNum.CustomMaxDecimalLength = 0;
            this.txtSaleNum.CustomMaxIntegerLength = 6;
            this.txtSaleNum.CustomMinDecimalLength = 0;
            this.txtSaleNum.CustomMinIntegerLength = 0;
            this.txtSaleNum.Location = new System.Drawing.Point(293, 150);
            this.txtSaleNum.Name = "txtSaleNum";
            this.txtSaleNum.Size = new System.Drawing.Size(120, 21);
            this.txtSaleNum.TabIndex = 2;
            this.txtSaleNum.TextChanged += new System.EventHandler(this.txtNewPrice_TextChanged);
            this.txtSaleNum.Leave += new System.EventHandler(this.txtSaleNum_Leave);
            // 
            // lblAllprice
            // 
            this.lblAllprice.AutoSize = true;
            this.lblAllprice.Location = new System.Drawing.Point(24, 186);
            this.lblAllprice.Name = "lblAllprice";
            this.lblAllprice.TabIndex = 8;
            this.lblAllprice.Text = "合计";
            // 
            // txtAllPrice
            // 
            this.txtAllPrice.CustomMaxDecimalLength = 2;
            this.txtAllPrice.CustomMaxIntegerLength = 8;
            this.txtAllPrice.CustomMinDecimalLength = 2;
            this.txtAllPrice.CustomMinIntegerLength = 0;
            this.txtAllPrice.Enabled = false;
            this.txtAllPrice.ReadOnly = true;
            this.txtAllPrice.Location = new System.Drawing.Point(89, 183);
            this.txtAllPrice.Name = "txtAllPrice";
            this.txtAllPrice.Size = new System.Drawing.Size(120, 21);
            this.txtAllPrice.TabIndex = 15;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(262, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确  定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Location = new System.Drawing.Point(347, 8);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 5;
            this.btnCancle.Text = "取  消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // frmChangeSaleInfo
            // 
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(440, 353);
            this.KeyPreview = true;
            this.Name = "frmChangeSaleInfo";
            this.Text = "修改销售信息";
            this.Load += new System.EventHandler(this.frmChangeSaleInfo_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmChangeSaleInfo_KeyPress);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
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
