namespace Evsatra.Frm.AppSale.RepPrintBill
{
    partial class frmRepPrintBill
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private CCWin.SkinControl.SkinRadioButton rbYBBill;
        private CCWin.SkinControl.SkinRadioButton rbSaleBill;
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinButton btnCancel;
        private CCWin.SkinControl.SkinButton btnSure;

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
            this.rbSaleBill = new CCWin.SkinControl.SkinRadioButton();
            this.rbYBBill = new CCWin.SkinControl.SkinRadioButton();
            this.btnSure = new CCWin.SkinControl.SkinButton();
            this.btnCancel = new CCWin.SkinControl.SkinButton();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.rbYBBill);
            this.panelData.Controls.Add(this.rbSaleBill);
            this.panelData.Size = new System.Drawing.Size(312, 124);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 171);
            this.panelBottom_Base.Size = new System.Drawing.Size(313, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(133, 14);
            this.lbTitle.Text = "请选择要打印的单据";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(303, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(282, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(313, 47);
            // 
            // rbSaleBill
            // 
            this.rbSaleBill.AutoSize = true;
            this.rbSaleBill.Checked = true;
            this.rbSaleBill.Location = new System.Drawing.Point(50, 52);
            this.rbSaleBill.Name = "rbSaleBill";
            this.rbSaleBill.Size = new System.Drawing.Size(71, 16);
            this.rbSaleBill.TabIndex = 0;
            this.rbSaleBill.TabStop = true;
            this.rbSaleBill.Text = "打印小票";
            this.rbSaleBill.UseVisualStyleBackColor = true;
            // 
            // rbYBBill
            // 
            this.rbYBBill.AutoSize = true;
            this.rbYBBill.Location = new System.Drawing.Point(141, 52);
            this.rbYBBill.Name = "rbYBBill";
            this.rbYBBill.Size = new System.Drawing.Size(107, 16);
            this.rbYBBill.TabIndex = 0;
            this.rbYBBill.TabStop = true;
            this.rbYBBill.Text = "打印医保对账单";
            this.rbYBBill.UseVisualStyleBackColor = true;
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(124, 6);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(212, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmRepPrintBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(313, 209);
            this.Name = "frmRepPrintBill";
            this.Text = "单据选择";
            this.Load += new System.EventHandler(this.frmRepPrintBill_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
