namespace Evsatra.Frm.TradeManage.SaleDrug
{
    partial class frmSaleDrugEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UcSaleDrugEdit ucSaleDrugEdit1;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucSaleDrugEdit1 = new Evsatra.Frm.TradeManage.SaleDrug.UcSaleDrugEdit();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucSaleDrugEdit1);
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
            // ucSaleDrugEdit1
            // 
            this.ucSaleDrugEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSaleDrugEdit1.Flag = 0;
            this.ucSaleDrugEdit1.IsDel = false;
            this.ucSaleDrugEdit1.Location = new System.Drawing.Point(0, 0);
            this.ucSaleDrugEdit1.mainModel = null;
            this.ucSaleDrugEdit1.Name = "ucRcpEdit1";
            this.ucSaleDrugEdit1.Size = new System.Drawing.Size(953, 427);
            this.ucSaleDrugEdit1.TabIndex = 0;
            // 
            // frmSaleDrugEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 524);
            this.KeyPreview = true;
            this.Name = "frmSaleDrugEdit";
            this.Text = "开方售药-编辑";
            this.Load += new System.EventHandler(this.frmRcpEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBuyIn_FormClosing);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
