namespace Evsatra.Frm.TradeManage.DrugDisp
{
    partial class frmDrugDispEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucDrugDispEdit1 = new UcDrugDispEdit();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucDrugDispEdit1);
            this.panelData.Size = new System.Drawing.Size(953, 427);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 474);
            this.panelBottom_Base.Size = new System.Drawing.Size(954, 50);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(944, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 50);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 50);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(923, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(954, 47);
            // 
            // ucDrugDispEdit1
            // 
            this.ucDrugDispEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDrugDispEdit1.Flag = 0;
            this.ucDrugDispEdit1.IsDel = false;
            this.ucDrugDispEdit1.Location = new System.Drawing.Point(0, 0);
            this.ucDrugDispEdit1.mainModel = null;
            this.ucDrugDispEdit1.Name = "ucDrugDispEdit1";
            this.ucDrugDispEdit1.Size = new System.Drawing.Size(953, 427);
            this.ucDrugDispEdit1.TabIndex = 0;
            // 
            // frmDrugDispEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 524);
            this.KeyPreview = true;
            this.Name = "frmDrugDispEdit";
            this.Text = "门诊发药-编辑";
            this.Load += new System.EventHandler(this.frmRcpEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBuyIn_FormClosing);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private UcDrugDispEdit ucDrugDispEdit1;
    }
}
