namespace Evsatra.Frm.BaseInfoForm.Customer
{
    partial class frmCustomerTapMenu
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
            this.tcSupplierAndPrincipal = new System.Windows.Forms.TabControl();
            this.tpSupplier = new System.Windows.Forms.TabPage();
            this.tpPrincipal = new System.Windows.Forms.TabPage();
            this.tcSupplierAndPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcSupplierAndPrincipal
            // 
            this.tcSupplierAndPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSupplierAndPrincipal.Controls.Add(this.tpSupplier);
            this.tcSupplierAndPrincipal.Controls.Add(this.tpPrincipal);
            this.tcSupplierAndPrincipal.Location = new System.Drawing.Point(4, 25);
            this.tcSupplierAndPrincipal.Name = "tcSupplierAndPrincipal";
            this.tcSupplierAndPrincipal.SelectedIndex = 0;
            this.tcSupplierAndPrincipal.Size = new System.Drawing.Size(1016, 735);
            this.tcSupplierAndPrincipal.TabIndex = 0;
            this.tcSupplierAndPrincipal.SelectedIndexChanged += new System.EventHandler(this.tcSupplierAndPrincipal_SelectedIndexChanged);
            // 
            // tpSupplier
            // 
            this.tpSupplier.Location = new System.Drawing.Point(4, 25);
            this.tpSupplier.Name = "tpSupplier";
            this.tpSupplier.Padding = new System.Windows.Forms.Padding(3);
            this.tpSupplier.Size = new System.Drawing.Size(1008, 706);
            this.tpSupplier.TabIndex = 0;
            this.tpSupplier.Text = "供应商信息";
            this.tpSupplier.UseVisualStyleBackColor = true;
            // 
            // tpPrincipal
            // 
            this.tpPrincipal.Location = new System.Drawing.Point(4, 25);
            this.tpPrincipal.Name = "tpPrincipal";
            this.tpPrincipal.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrincipal.Size = new System.Drawing.Size(284, 237);
            this.tpPrincipal.TabIndex = 1;
            this.tpPrincipal.Text = "委托人信息";
            this.tpPrincipal.UseVisualStyleBackColor = true;
            // 
            // frmSupplierTapMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 788);
            this.Controls.Add(this.tcSupplierAndPrincipal);
            this.Name = "frmSupplierTapMenu";
            this.Text = "供应商/委托人";
            this.Load += new System.EventHandler(this.frmSupplierTapMenu_Load);
            this.Controls.SetChildIndex(this.tcSupplierAndPrincipal, 0);
            this.tcSupplierAndPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

       
        #endregion

        private System.Windows.Forms.TabControl tcSupplierAndPrincipal;
        private System.Windows.Forms.TabPage tpSupplier;
        private System.Windows.Forms.TabPage tpPrincipal;
        
    }
}
