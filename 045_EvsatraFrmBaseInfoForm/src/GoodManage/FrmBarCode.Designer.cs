using System.Drawing;
using System.Windows.Forms;

#nullable disable
namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
  public partial class FrmBarCode : Form
  {
    private void InitializeComponent()
    {
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.txtBarcodes = new System.Windows.Forms.RichTextBox();
      this.lblMsg = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.btnOK.Location = new System.Drawing.Point(28, 250);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 2;
      this.btnOK.Text = "确定";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      this.btnCancel.Location = new System.Drawing.Point(120, 250);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "取消";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      this.txtBarcodes.Location = new System.Drawing.Point(12, 12);
      this.txtBarcodes.Name = "txtBarcodes";
      this.txtBarcodes.Size = new System.Drawing.Size(215, 209);
      this.txtBarcodes.TabIndex = 1;
      this.txtBarcodes.Text = "";
      this.txtBarcodes.TextChanged += new System.EventHandler(this.txtBarcodes_TextChanged);
      this.txtBarcodes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcodes_KeyDown);
      this.lblMsg.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      this.lblMsg.ForeColor = System.Drawing.Color.Red;
      this.lblMsg.Location = new System.Drawing.Point(0, 225);
      this.lblMsg.Name = "lblMsg";
      this.lblMsg.Size = new System.Drawing.Size(241, 20);
      this.lblMsg.TabIndex = 4;
      this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(239, 281);
      this.Controls.Add((System.Windows.Forms.Control) this.lblMsg);
      this.Controls.Add((System.Windows.Forms.Control) this.txtBarcodes);
      this.Controls.Add((System.Windows.Forms.Control) this.btnCancel);
      this.Controls.Add((System.Windows.Forms.Control) this.btnOK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmBarCode";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "商品条码";
      this.ResumeLayout(false);
    }
  }
}
