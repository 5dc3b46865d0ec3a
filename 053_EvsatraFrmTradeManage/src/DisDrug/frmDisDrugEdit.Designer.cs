namespace Evsatra.Frm.TradeManage.DisDrug
{
    partial class frmDisDrugEdit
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucRtnEdit1 = new UcDisDrugEdit();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucRtnEdit1);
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
            // ucRtnEdit1
            // 
            this.ucRtnEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRtnEdit1.Flag = 0;
            this.ucRtnEdit1.IsDel = false;
            this.ucRtnEdit1.Location = new System.Drawing.Point(0, 0);
            this.ucRtnEdit1.Model = null;
            this.ucRtnEdit1.Name = "ucRtnEdit1";
            this.ucRtnEdit1.Size = new System.Drawing.Size(973, 392);
            this.ucRtnEdit1.TabIndex = 0;
            // 
            // frmDisDrugEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 489);
            this.Name = "frmDisDrugEdit";
            this.Text = "调拨出库-编辑";
            this.Load += new System.EventHandler(this.frmRtnOut_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRtnOut_FormClosing);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private UcDisDrugEdit ucRtnEdit1;
    }
}
