namespace Evsatra.Common.UserDataCrl.Paymentrecords
{
    partial class frmPaymentrecordsEdit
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
            this.lbPayNo = new System.Windows.Forms.Label();
            this.lbSourceNo = new System.Windows.Forms.Label();
            this.lbAmount = new System.Windows.Forms.Label();
            this.lbPayDate = new System.Windows.Forms.Label();
            this.lbPayMan = new System.Windows.Forms.Label();
            this.txtSourceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtPayNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dtPayDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtAmount = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbPayMan = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbWaitPayAmt = new System.Windows.Forms.Label();
            this.txtWaitPayAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaitPayAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.cbPayMan);
            this.panelData.Controls.Add(this.label5);
            this.panelData.Controls.Add(this.btnClose);
            this.panelData.Controls.Add(this.label4);
            this.panelData.Controls.Add(this.label3);
            this.panelData.Controls.Add(this.label2);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Controls.Add(this.btnSave);
            this.panelData.Controls.Add(this.txtWaitPayAmt);
            this.panelData.Controls.Add(this.txtAmount);
            this.panelData.Controls.Add(this.dtPayDate);
            this.panelData.Controls.Add(this.txtPayNo);
            this.panelData.Controls.Add(this.txtSourceNo);
            this.panelData.Controls.Add(this.lbPayMan);
            this.panelData.Controls.Add(this.lbWaitPayAmt);
            this.panelData.Controls.Add(this.lbPayDate);
            this.panelData.Controls.Add(this.lbAmount);
            this.panelData.Controls.Add(this.lbSourceNo);
            this.panelData.Controls.Add(this.lbPayNo);
            // 
            // lbPayNo
            // 
            this.lbPayNo.AutoSize = true;
            this.lbPayNo.BackColor = System.Drawing.Color.Transparent;
            this.lbPayNo.Location = new System.Drawing.Point(19, 50);
            this.lbPayNo.Name = "lbPayNo";
            this.lbPayNo.Size = new System.Drawing.Size(59, 12);
            this.lbPayNo.TabIndex = 7;
            this.lbPayNo.Text = "付款单号:";
            // 
            // lbSourceNo
            // 
            this.lbSourceNo.AutoSize = true;
            this.lbSourceNo.BackColor = System.Drawing.Color.Transparent;
            this.lbSourceNo.Location = new System.Drawing.Point(218, 50);
            this.lbSourceNo.Name = "lbSourceNo";
            this.lbSourceNo.Size = new System.Drawing.Size(59, 12);
            this.lbSourceNo.TabIndex = 9;
            this.lbSourceNo.Text = "来源单号:";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.BackColor = System.Drawing.Color.Transparent;
            this.lbAmount.Location = new System.Drawing.Point(218, 138);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(59, 12);
            this.lbAmount.TabIndex = 16;
            this.lbAmount.Text = "付款金额:";
            // 
            // lbPayDate
            // 
            this.lbPayDate.AutoSize = true;
            this.lbPayDate.BackColor = System.Drawing.Color.Transparent;
            this.lbPayDate.Location = new System.Drawing.Point(19, 94);
            this.lbPayDate.Name = "lbPayDate";
            this.lbPayDate.Size = new System.Drawing.Size(59, 12);
            this.lbPayDate.TabIndex = 11;
            this.lbPayDate.Text = "付款时间;";
            // 
            // lbPayMan
            // 
            this.lbPayMan.AutoSize = true;
            this.lbPayMan.BackColor = System.Drawing.Color.Transparent;
            this.lbPayMan.Location = new System.Drawing.Point(230, 94);
            this.lbPayMan.Name = "lbPayMan";
            this.lbPayMan.Size = new System.Drawing.Size(47, 12);
            this.lbPayMan.TabIndex = 13;
            this.lbPayMan.Text = "付款人:";
            // 
            // txtSourceNo
            // 
            this.txtSourceNo.Location = new System.Drawing.Point(277, 46);
            this.txtSourceNo.Name = "txtSourceNo";
            this.txtSourceNo.ReadOnly = true;
            this.txtSourceNo.Size = new System.Drawing.Size(120, 21);
            this.txtSourceNo.TabIndex = 6;
            // 
            // txtPayNo
            // 
            this.txtPayNo.Location = new System.Drawing.Point(78, 46);
            this.txtPayNo.Name = "txtPayNo";
            this.txtPayNo.ReadOnly = true;
            this.txtPayNo.Size = new System.Drawing.Size(120, 21);
            this.txtPayNo.TabIndex = 5;
            // 
            // dtPayDate
            // 
            this.dtPayDate.Location = new System.Drawing.Point(78, 89);
            this.dtPayDate.Name = "dtPayDate";
            this.dtPayDate.Size = new System.Drawing.Size(120, 21);
            this.dtPayDate.TabIndex = 0;
            this.dtPayDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtAmount
            // 
            this.txtAmount.DecimalPlaces = 2;
            this.txtAmount.Location = new System.Drawing.Point(277, 134);
            this.txtAmount.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(120, 21);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(218, 178);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(198, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(397, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(198, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(397, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(397, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "*";
            // 
            // cbPayMan
            // 
            this.cbPayMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayMan.FormattingEnabled = true;
            this.cbPayMan.Location = new System.Drawing.Point(277, 90);
            this.cbPayMan.Name = "cbPayMan";
            this.cbPayMan.SelectedValueEX = null;
            this.cbPayMan.SelectedValueEX_Int = null;
            this.cbPayMan.SelectedValueEX_Str = "";
            this.cbPayMan.Size = new System.Drawing.Size(120, 20);
            this.cbPayMan.TabIndex = 1;
            this.cbPayMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbWaitPayAmt
            // 
            this.lbWaitPayAmt.AutoSize = true;
            this.lbWaitPayAmt.BackColor = System.Drawing.Color.Transparent;
            this.lbWaitPayAmt.Location = new System.Drawing.Point(19, 138);
            this.lbWaitPayAmt.Name = "lbWaitPayAmt";
            this.lbWaitPayAmt.Size = new System.Drawing.Size(59, 12);
            this.lbWaitPayAmt.TabIndex = 15;
            this.lbWaitPayAmt.Text = "待付金额:";
            // 
            // txtWaitPayAmt
            // 
            this.txtWaitPayAmt.DecimalPlaces = 2;
            this.txtWaitPayAmt.Enabled = false;
            this.txtWaitPayAmt.Location = new System.Drawing.Point(78, 134);
            this.txtWaitPayAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtWaitPayAmt.Name = "txtWaitPayAmt";
            this.txtWaitPayAmt.Size = new System.Drawing.Size(120, 21);
            this.txtWaitPayAmt.TabIndex = 2;
            this.txtWaitPayAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(322, 178);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPaymentrecordsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(426, 305);
            this.Name = "frmPaymentrecordsEdit";
            this.Text = "付款";
            this.Load += new System.EventHandler(this.frmPaymentrecordsEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaitPayAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbPayMan;
        private System.Windows.Forms.Label lbPayDate;
        private System.Windows.Forms.Label lbAmount;
        private System.Windows.Forms.Label lbSourceNo;
        private System.Windows.Forms.Label lbPayNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSourceNo;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtPayDate;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPayNo;
        private System.Windows.Forms.Button btnSave;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtAmount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPayMan;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtWaitPayAmt;
        private System.Windows.Forms.Label lbWaitPayAmt;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Button btnClose;
    }
}
