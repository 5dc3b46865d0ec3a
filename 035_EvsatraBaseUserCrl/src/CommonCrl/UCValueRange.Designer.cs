namespace Evsatra.Base.UserCrl.CommonCrl
{
    partial class UCValueRange
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtBValue = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cmbBOperator = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.SuspendLayout();
            // 
            // txtBValue
            // 
            this.txtBValue.Location = new System.Drawing.Point(80, 4);
            this.txtBValue.Name = "txtBValue";
            this.txtBValue.ReadOnly = true;
            this.txtBValue.Size = new System.Drawing.Size(80, 21);
            this.txtBValue.TabIndex = 1;
            this.txtBValue.Leave += new System.EventHandler(this.txtBValue_Leave);
            // 
            // cmbBOperator
            // 
            this.cmbBOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBOperator.FormattingEnabled = true;
            this.cmbBOperator.Location = new System.Drawing.Point(3, 4);
            this.cmbBOperator.Name = "cmbBOperator";
            this.cmbBOperator.SelectedValueEX = null;
            this.cmbBOperator.SelectedValueEX_Int = null;
            this.cmbBOperator.SelectedValueEX_Str = "";
            this.cmbBOperator.Size = new System.Drawing.Size(75, 20);
            this.cmbBOperator.TabIndex = 0;
            this.cmbBOperator.SelectedIndexChanged += new System.EventHandler(this.cmbBOperator_Leave);
            // 
            // UCValueRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtBValue);
            this.Controls.Add(this.cmbBOperator);
            this.Name = "UCValueRange";
            this.Size = new System.Drawing.Size(166, 26);
            this.Load += new System.EventHandler(this.UCValueRange_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBValue;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBOperator;
    }
}
