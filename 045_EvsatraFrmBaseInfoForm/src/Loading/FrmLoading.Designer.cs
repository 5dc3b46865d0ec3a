using System.ComponentModel;

#nullable disable
namespace Evsatra.Frm.BaseInfoForm.Loading
{
  public partial class FrmLoading : System.Windows.Forms.Form
  {
    private void InitializeComponent()
    {
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.lblStatus = new CCWin.SkinControl.SkinLabel();
      this.prg = new CCWin.SkinControl.SkinProgressBar();
      ((System.ComponentModel.ISupportInitialize) this.pictureBox1).BeginInit();
      this.SuspendLayout();
      this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pictureBox1.Location = new System.Drawing.Point(0, 0);
      this.pictureBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(450, 320);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
      this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.lblStatus.AutoSize = true;
      this.lblStatus.BackColor = System.Drawing.Color.Transparent;
      this.lblStatus.BorderColor = System.Drawing.Color.White;
      this.lblStatus.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 134);
      this.lblStatus.Location = new System.Drawing.Point(4, 279);
      this.lblStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(69, 17);
      this.lblStatus.TabIndex = 2;
      this.lblStatus.Text = "skinLabel1";
      this.prg.Back = (System.Drawing.Image) null;
      this.prg.BackColor = System.Drawing.Color.Transparent;
      this.prg.BarBack = (System.Drawing.Image) null;
      this.prg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.prg.ForeColor = System.Drawing.Color.Red;
      this.prg.Location = new System.Drawing.Point(0, 302);
      this.prg.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.prg.Name = "prg";
      this.prg.Size = new System.Drawing.Size(450, 18);
      this.prg.Step = 1;
      this.prg.TabIndex = 1;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(450, 320);
      this.Controls.Add((System.Windows.Forms.Control) this.lblStatus);
      this.Controls.Add((System.Windows.Forms.Control) this.prg);
      this.Controls.Add((System.Windows.Forms.Control) this.pictureBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.Name = "FrmLoading";
      this.Opacity = 0.9;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "FrmLoading";
      this.Load += new System.EventHandler(this.FrmLoading_Load);
      ((System.ComponentModel.ISupportInitialize) this.pictureBox1).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
