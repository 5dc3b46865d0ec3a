using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.LO
{
    partial class frmLOEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.ucLOEdit1 = new Evsatra.Frm.TradeManage.LO.UcLOEdit();
            this.panelData.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucLOEdit1);
            this.panelData.Size = new System.Drawing.Size(952, 373);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 439);
            this.panelBottom_Base.Size = new System.Drawing.Size(974, 50);
            // 
            // ucLOEdit1
            // 
            this.ucLOEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLOEdit1.Flag = 0;
            this.ucLOEdit1.IsDel = false;
            this.ucLOEdit1.Location = new System.Drawing.Point(0, 0);
            this.ucLOEdit1.Model = null;
            this.ucLOEdit1.Name = "ucLOEdit1";
            this.ucLOEdit1.Size = new System.Drawing.Size(952, 373);
            this.ucLOEdit1.TabIndex = 0;
            // 
            // frmLOEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 489);
            this.Name = "frmLOEdit";
            this.Text = "损溢单-编辑";
            this.Load += new System.EventHandler(this.frmLOEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRtnOut_FormClosing);
            this.panelData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UcLOEdit ucLOEdit1;
    }
}
