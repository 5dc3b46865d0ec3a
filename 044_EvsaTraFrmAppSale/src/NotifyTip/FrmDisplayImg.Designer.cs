namespace Evsatra.Frm.AppSale.NotifyTip
{
    partial class FrmDisplayImg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDisplayImg));
            this.lbAdvice = new System.Windows.Forms.Label();
            this.picShowImg = new System.Windows.Forms.PictureBox();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picShowImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // lbAdvice
            // 
            this.lbAdvice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbAdvice.ForeColor = System.Drawing.Color.Red;
            this.lbAdvice.Location = new System.Drawing.Point(0, 773);
            this.lbAdvice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new System.Drawing.Size(645, 29);
            this.lbAdvice.TabIndex = 2;
            this.lbAdvice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picShowImg
            // 
            this.picShowImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picShowImg.Location = new System.Drawing.Point(0, 0);
            this.picShowImg.Margin = new System.Windows.Forms.Padding(0);
            this.picShowImg.Name = "picShowImg";
            this.picShowImg.Size = new System.Drawing.Size(645, 773);
            this.picShowImg.TabIndex = 4;
            this.picShowImg.TabStop = false;
            this.picShowImg.LoadProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.picShowImg_LoadProgressChanged);
            // 
            // picLoading
            // 
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(284, 370);
            this.picLoading.Margin = new System.Windows.Forms.Padding(0);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(43, 40);
            this.picLoading.TabIndex = 5;
            this.picLoading.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(558, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 35);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmDisplayImg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 802);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.picShowImg);
            this.Controls.Add(this.lbAdvice);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDisplayImg";
            this.Text = "图片查看";
            ((System.ComponentModel.ISupportInitialize)(this.picShowImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbAdvice;
        private System.Windows.Forms.PictureBox picShowImg;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.Button btnPrint;
    }
}
