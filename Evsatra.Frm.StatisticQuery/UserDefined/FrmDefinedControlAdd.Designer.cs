namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    partial class FrmDefinedControlAdd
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lbSpecition = new System.Windows.Forms.Label();
            this.txtSpecition = new System.Windows.Forms.TextBox();
            this.lbParamType = new System.Windows.Forms.Label();
            this.cmbParamType = new System.Windows.Forms.ComboBox();
            this.lbParamName = new System.Windows.Forms.Label();
            this.txtParamName = new System.Windows.Forms.TextBox();
            this.lbIndex = new System.Windows.Forms.Label();
            this.numIndex = new System.Windows.Forms.NumericUpDown();
            this.lbDefault = new System.Windows.Forms.Label();
            this.txtDefaultValue = new System.Windows.Forms.TextBox();
            this.panelDate = new System.Windows.Forms.Panel();
            this.dgvOptions = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.numTimeLength = new System.Windows.Forms.NumericUpDown();
            this.cmbTimeMesure = new System.Windows.Forms.ComboBox();
            this.cmbTimeUnit = new System.Windows.Forms.ComboBox();
            this.colKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSpecition
            // 
            this.lbSpecition.AutoSize = true;
            this.lbSpecition.Location = new System.Drawing.Point(12, 18);
            this.lbSpecition.Name = "lbSpecition";
            this.lbSpecition.Text = "描述:";
            // 
            // txtSpecition
            // 
            this.txtSpecition.Location = new System.Drawing.Point(80, 15);
            this.txtSpecition.Name = "txtSpecition";
            this.txtSpecition.Size = new System.Drawing.Size(260, 21);
            this.txtSpecition.TabIndex = 0;
            // 
            // lbParamType
            // 
            this.lbParamType.AutoSize = true;
            this.lbParamType.Location = new System.Drawing.Point(12, 48);
            this.lbParamType.Name = "lbParamType";
            this.lbParamType.Text = "控件类型:";
            // 
            // cmbParamType
            // 
            this.cmbParamType.Location = new System.Drawing.Point(80, 45);
            this.cmbParamType.Name = "cmbParamType";
            this.cmbParamType.Size = new System.Drawing.Size(120, 20);
            this.cmbParamType.TabIndex = 1;
            this.cmbParamType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParamType.SelectedIndexChanged += new System.EventHandler(this.cmbParamType_SelectedIndexChanged);
            // 
            // lbParamName
            // 
            this.lbParamName.AutoSize = true;
            this.lbParamName.Location = new System.Drawing.Point(12, 78);
            this.lbParamName.Name = "lbParamName";
            this.lbParamName.Text = "对应参数:";
            // 
            // txtParamName
            // 
            this.txtParamName.Location = new System.Drawing.Point(80, 75);
            this.txtParamName.Name = "txtParamName";
            this.txtParamName.Size = new System.Drawing.Size(260, 21);
            this.txtParamName.TabIndex = 2;
            // 
            // lbIndex
            // 
            this.lbIndex.AutoSize = true;
            this.lbIndex.Location = new System.Drawing.Point(12, 108);
            this.lbIndex.Name = "lbIndex";
            this.lbIndex.Text = "序号:";
            // 
            // numIndex
            // 
            this.numIndex.Location = new System.Drawing.Point(80, 105);
            this.numIndex.Name = "numIndex";
            this.numIndex.Size = new System.Drawing.Size(80, 21);
            this.numIndex.TabIndex = 3;
            this.numIndex.Maximum = new decimal(new int[] {999, 0, 0, 0});
            // 
            // lbDefault
            // 
            this.lbDefault.AutoSize = true;
            this.lbDefault.Location = new System.Drawing.Point(12, 138);
            this.lbDefault.Name = "lbDefault";
            this.lbDefault.Text = "默认值:";
            // 
            // txtDefaultValue
            // 
            this.txtDefaultValue.Location = new System.Drawing.Point(80, 135);
            this.txtDefaultValue.Name = "txtDefaultValue";
            this.txtDefaultValue.Size = new System.Drawing.Size(260, 21);
            this.txtDefaultValue.TabIndex = 4;
            // 
            // panelDate
            // 
            this.panelDate.Location = new System.Drawing.Point(80, 132);
            this.panelDate.Name = "panelDate";
            this.panelDate.Size = new System.Drawing.Size(260, 27);
            this.panelDate.TabIndex = 5;
            this.panelDate.Controls.Add(this.numTimeLength);
            this.panelDate.Controls.Add(this.cmbTimeMesure);
            this.panelDate.Controls.Add(this.cmbTimeUnit);
            this.panelDate.Visible = false;
            // 
            // dgvOptions
            // 
            this.dgvOptions.Location = new System.Drawing.Point(80, 135);
            this.dgvOptions.Name = "dgvOptions";
            this.dgvOptions.Size = new System.Drawing.Size(260, 120);
            this.dgvOptions.TabIndex = 6;
            this.dgvOptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKey,
            this.colValue});
            this.dgvOptions.RowHeadersVisible = false;
            this.dgvOptions.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(184, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(265, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // numTimeLength
            // 
            this.numTimeLength.Location = new System.Drawing.Point(0, 3);
            this.numTimeLength.Name = "numTimeLength";
            this.numTimeLength.Size = new System.Drawing.Size(60, 21);
            this.numTimeLength.TabIndex = 9;
            this.numTimeLength.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            // 
            // cmbTimeMesure
            // 
            this.cmbTimeMesure.Location = new System.Drawing.Point(66, 3);
            this.cmbTimeMesure.Name = "cmbTimeMesure";
            this.cmbTimeMesure.Size = new System.Drawing.Size(90, 20);
            this.cmbTimeMesure.TabIndex = 10;
            this.cmbTimeMesure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbTimeUnit
            // 
            this.cmbTimeUnit.Location = new System.Drawing.Point(162, 3);
            this.cmbTimeUnit.Name = "cmbTimeUnit";
            this.cmbTimeUnit.Size = new System.Drawing.Size(60, 20);
            this.cmbTimeUnit.TabIndex = 11;
            this.cmbTimeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // colKey
            // 
            this.colKey.HeaderText = "值";
            this.colKey.Name = "colKey";
            // 
            // colValue
            // 
            this.colValue.HeaderText = "显示";
            this.colValue.Name = "colValue";
            // 
            // FrmDefinedControlAdd
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(356, 305);
            this.Controls.Add(this.lbSpecition);
            this.Controls.Add(this.txtSpecition);
            this.Controls.Add(this.lbParamType);
            this.Controls.Add(this.cmbParamType);
            this.Controls.Add(this.lbParamName);
            this.Controls.Add(this.txtParamName);
            this.Controls.Add(this.lbIndex);
            this.Controls.Add(this.numIndex);
            this.Controls.Add(this.lbDefault);
            this.Controls.Add(this.txtDefaultValue);
            this.Controls.Add(this.panelDate);
            this.Controls.Add(this.dgvOptions);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDefinedControlAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查询条件设置";
            this.Load += new System.EventHandler(this.FrmDefinedControlAdd_Load);
            this.panelDate.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbSpecition;
        private System.Windows.Forms.TextBox txtSpecition;
        private System.Windows.Forms.Label lbParamType;
        private System.Windows.Forms.ComboBox cmbParamType;
        private System.Windows.Forms.Label lbParamName;
        private System.Windows.Forms.TextBox txtParamName;
        private System.Windows.Forms.Label lbIndex;
        private System.Windows.Forms.NumericUpDown numIndex;
        private System.Windows.Forms.Label lbDefault;
        private System.Windows.Forms.TextBox txtDefaultValue;
        private System.Windows.Forms.Panel panelDate;
        private System.Windows.Forms.DataGridView dgvOptions;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.NumericUpDown numTimeLength;
        private System.Windows.Forms.ComboBox cmbTimeMesure;
        private System.Windows.Forms.ComboBox cmbTimeUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
    }
}
