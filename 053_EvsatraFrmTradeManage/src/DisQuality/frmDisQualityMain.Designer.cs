namespace Evsatra.Frm.TradeManage.DisQuality
{
    partial class frmDisQualityMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panMain = new System.Windows.Forms.Panel();
            this.ucDisQualityEdit1 = new Evsatra.Frm.TradeManage.DisQuality.UcDisQualityEdit();
            this.panMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Controls.Add(this.ucDisQualityEdit1);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(4, 28);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(1185, 782);
            this.panMain.TabIndex = 1;
            // 
            // ucDisQualityEdit1
            // 
            this.ucDisQualityEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDisQualityEdit1.Location = new System.Drawing.Point(0, 0);
            this.ucDisQualityEdit1.Name = "ucDisQualityEdit1";
            this.ucDisQualityEdit1.Size = new System.Drawing.Size(1185, 782);
            this.ucDisQualityEdit1.TabIndex = 0;
            // 
            // frmDisQualityMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1193, 841);
            this.Controls.Add(this.panMain);
            this.Name = "frmDisQualityMain";
            this.Text = "不合格管理";
            this.Load += new System.EventHandler(this.frmDisQualityMain_Load);
            this.Controls.SetChildIndex(this.panMain, 0);
            this.panMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panMain;
        private UcDisQualityEdit ucDisQualityEdit1;
    }
}
