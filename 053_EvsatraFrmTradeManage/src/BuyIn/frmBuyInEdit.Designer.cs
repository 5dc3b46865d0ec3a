namespace Evsatra.Frm.TradeManage.BuyIn
{
    partial class frmBuyInEdit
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
            this.components = new System.ComponentModel.Container();
            this.ucBuyEdit1 = new Evsatra.Frm.TradeManage.BuyIn.UcBuyInEdit();
            this.panelData.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucBuyEdit1);
            this.panelData.Size = new System.Drawing.Size(932, 408);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 474);
            this.panelBottom_Base.Size = new System.Drawing.Size(954, 50);
            // 
            // ucBuyEdit1
            // 
            this.ucBuyEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBuyEdit1.Flag = 0;
            this.ucBuyEdit1.IsDel = false;
            this.ucBuyEdit1.Location = new System.Drawing.Point(0, 0);
            this.ucBuyEdit1.Model = null;
            this.ucBuyEdit1.Name = "ucBuyEdit1";
            this.ucBuyEdit1.Size = new System.Drawing.Size(932, 408);
            this.ucBuyEdit1.TabIndex = 0;
            // 
            // frmBuyIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 524);
            this.KeyPreview = true;
            this.Name = "frmBuyIn";
            this.ShowInTaskbar = false;
            this.Text = "入库单-编辑";
            this.Load += new System.EventHandler(this.frmBuyIn_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBuyIn_FormClosing);
            this.panelData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UcBuyInEdit ucBuyEdit1;



    }
}
