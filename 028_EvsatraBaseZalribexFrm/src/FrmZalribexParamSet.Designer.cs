namespace Evsatra.Base.Zalribex.Frm
{
    partial class FrmZalribexParamSet
    {
        private System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        private System.Windows.Forms.Label lblHospitalNum;
        private System.Windows.Forms.Label lblHospitalName;
        private System.Windows.Forms.Label lblCenterNum;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.TextBox txtCenterNum;
        private System.Windows.Forms.TextBox txtHospitalName;
        private System.Windows.Forms.TextBox txtHospitalNum;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHospitalNum = new System.Windows.Forms.Label();
            this.lblHospitalName = new System.Windows.Forms.Label();
            this.lblCenterNum = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtCenterNum = new System.Windows.Forms.TextBox();
            this.txtHospitalName = new System.Windows.Forms.TextBox();
            this.txtHospitalNum = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblHospitalNum
            // 
            this.lblHospitalNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblHospitalNum.AutoSize = true;
            this.lblHospitalNum.Location = new System.Drawing.Point(51, 28);
            this.lblHospitalNum.Name = "lblHospitalNum";
            this.lblHospitalNum.Size = new System.Drawing.Size(82, 15);
            this.lblHospitalNum.TabIndex = 0;
            this.lblHospitalNum.Text = "机构编号：";
            this.lblHospitalNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHospitalName
            // 
            this.lblHospitalName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblHospitalName.AutoSize = true;
            this.lblHospitalName.Location = new System.Drawing.Point(51, 66);
            this.lblHospitalName.Name = "lblHospitalName";
            this.lblHospitalName.Size = new System.Drawing.Size(82, 15);
            this.lblHospitalName.TabIndex = 2;
            this.lblHospitalName.Text = "库房名称：";
            this.lblHospitalName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCenterNum
            // 
            this.lblCenterNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCenterNum.AutoSize = true;
            this.lblCenterNum.Location = new System.Drawing.Point(51, 104);
            this.lblCenterNum.Name = "lblCenterNum";
            this.lblCenterNum.Size = new System.Drawing.Size(82, 15);
            this.lblCenterNum.TabIndex = 4;
            this.lblCenterNum.Text = "中心编号：";
            this.lblCenterNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOk.Location = new System.Drawing.Point(282, 149);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 33);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "完成";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReset.Location = new System.Drawing.Point(75, 149);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(104, 33);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtCenterNum
            // 
            this.txtCenterNum.AccessibleDescription = "对只有一个中心系统的定点医疗机构和药店，默认传0000 即 可；如果定点医疗机构对应多个不同的医保中心，比如同时 是省直和市医保的定点，需要根据具体的业务传正确的中心编码";
            this.txtCenterNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCenterNum.Location = new System.Drawing.Point(150, 99);
            this.txtCenterNum.Name = "txtCenterNum";
            this.txtCenterNum.Size = new System.Drawing.Size(260, 25);
            this.txtCenterNum.TabIndex = 5;
            this.txtCenterNum.Text = "0000";
            this.txtCenterNum.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
            // 
            // txtHospitalName
            // 
            this.txtHospitalName.AccessibleDescription = "即药店名称 ";
            this.txtHospitalName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtHospitalName.Location = new System.Drawing.Point(150, 61);
            this.txtHospitalName.Name = "txtHospitalName";
            this.txtHospitalName.Size = new System.Drawing.Size(260, 25);
            this.txtHospitalName.TabIndex = 3;
            this.txtHospitalName.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
            // 
            // txtHospitalNum
            // 
            this.txtHospitalNum.AccessibleDescription = "医疗机构编号 ";
            this.txtHospitalNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtHospitalNum.Location = new System.Drawing.Point(150, 23);
            this.txtHospitalNum.Name = "txtHospitalNum";
            this.txtHospitalNum.Size = new System.Drawing.Size(260, 25);
            this.txtHospitalNum.TabIndex = 1;
            this.txtHospitalNum.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
            // 
            // FrmZalribexParamSet
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(461, 199);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtCenterNum);
            this.Controls.Add(this.lblCenterNum);
            this.Controls.Add(this.txtHospitalName);
            this.Controls.Add(this.lblHospitalName);
            this.Controls.Add(this.txtHospitalNum);
            this.Controls.Add(this.lblHospitalNum);
            this.Name = "FrmZalribexParamSet";
            this.Text = "医保参数设置";
            this.Load += new System.EventHandler(this.FrmZalribexParamSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
