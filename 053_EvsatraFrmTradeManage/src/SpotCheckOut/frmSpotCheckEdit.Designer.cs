namespace Evsatra.Frm.TradeManage.SpotCheckOut
{
    partial class frmSpotCheckEdit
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
        /// 初始化窗体设计器并加载组件 

        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucLOEdit1 = new Evsatra.Frm.TradeManage.SpotCheckOut.UcSpotCheckEdit();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucLOEdit1);
            this.panelData.Size = new System.Drawing.Size(973, 392);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 439);
            this.panelBottom_Base.Size = new System.Drawing.Size(974, 50);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(964, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 50);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 50);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(943, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(974, 47);
            // 
            // ucLOEdit1
            // 
            this.ucLOEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLOEdit1.Flag = 0;
            this.ucLOEdit1.IsDel = false;
            this.ucLOEdit1.Location = new System.Drawing.Point(0, 0);
            this.ucLOEdit1.Model = null;
            this.ucLOEdit1.Name = "ucLOEdit1";
            this.ucLOEdit1.Size = new System.Drawing.Size(973, 392);
            this.ucLOEdit1.TabIndex = 0;
            // 
            // frmSpotCheckEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 489);
            this.Name = "frmSpotCheckEdit";
            this.Text = "抽检单-编辑";
            this.Load += new System.EventHandler(this.frmLOEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRtnOut_FormClosing);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Frm.TradeManage.SpotCheckOut.UcSpotCheckEdit ucLOEdit1;


    }
}
