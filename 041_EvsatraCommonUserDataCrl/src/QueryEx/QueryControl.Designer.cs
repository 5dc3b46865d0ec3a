namespace Evsatra.Common.UserDataCrl.QueryEx
{
    partial class QueryControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.rtnFalse = new System.Windows.Forms.RadioButton();
            this.rtnTrue = new System.Windows.Forms.RadioButton();
            this.spanTime = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnSelect = new System.Windows.Forms.Button();
            this.cbField = new System.Windows.Forms.ComboBox();
            this.cbOpType = new System.Windows.Forms.ComboBox();
            this.cbDiffChar = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbValue = new System.Windows.Forms.ComboBox();
            this.txtNumValue = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.rtnOr = new System.Windows.Forms.RadioButton();
            this.rtnAnd = new System.Windows.Forms.RadioButton();
            this.pbClose = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumValue)).BeginInit();
            this.panelBase1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // rtnFalse
            // 
            this.rtnFalse.AutoSize = true;
            this.rtnFalse.Location = new System.Drawing.Point(172, 80);
            this.rtnFalse.Name = "rtnFalse";
            this.rtnFalse.Size = new System.Drawing.Size(35, 16);
            this.rtnFalse.TabIndex = 30;
            this.rtnFalse.Text = "否";
            this.rtnFalse.UseVisualStyleBackColor = true;
            // 
            // rtnTrue
            // 
            this.rtnTrue.AutoSize = true;
            this.rtnTrue.Checked = true;
            this.rtnTrue.Location = new System.Drawing.Point(70, 80);
            this.rtnTrue.Name = "rtnTrue";
            this.rtnTrue.Size = new System.Drawing.Size(35, 16);
            this.rtnTrue.TabIndex = 30;
            this.rtnTrue.TabStop = true;
            this.rtnTrue.Text = "是";
            this.rtnTrue.UseVisualStyleBackColor = true;
            // 
            // spanTime
            // 
            this.spanTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spanTime.BackColor = System.Drawing.Color.Transparent;
            this.spanTime.customFormat = "yyyy-MM-dd";
            this.spanTime.EndDate = new System.DateTime(2012, 7, 20, 23, 59, 59, 0);
            this.spanTime.Location = new System.Drawing.Point(11, 74);
            this.spanTime.Margin = new System.Windows.Forms.Padding(0);
            this.spanTime.Name = "spanTime";
            this.spanTime.Size = new System.Drawing.Size(260, 30);
            this.spanTime.StartDate = new System.DateTime(2012, 7, 20, 0, 0, 0, 0);
            this.spanTime.TabIndex = 25;
            this.spanTime.Visible = false;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(226, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(30, 23);
            this.btnSelect.TabIndex = 27;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // cbField
            // 
            this.cbField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbField.FormattingEnabled = true;
            this.cbField.Location = new System.Drawing.Point(69, 27);
            this.cbField.Name = "cbField";
            this.cbField.Size = new System.Drawing.Size(200, 20);
            this.cbField.TabIndex = 2;
            this.cbField.SelectedIndexChanged += new System.EventHandler(this.cbField_SelectedIndexChanged);
            // 
            // cbOpType
            // 
            this.cbOpType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOpType.FormattingEnabled = true;
            this.cbOpType.Location = new System.Drawing.Point(69, 53);
            this.cbOpType.Name = "cbOpType";
            this.cbOpType.Size = new System.Drawing.Size(200, 20);
            this.cbOpType.TabIndex = 3;
            // 
            // cbDiffChar
            // 
            this.cbDiffChar.AutoSize = true;
            this.cbDiffChar.Location = new System.Drawing.Point(9, 7);
            this.cbDiffChar.Name = "cbDiffChar";
            this.cbDiffChar.Size = new System.Drawing.Size(84, 16);
            this.cbDiffChar.TabIndex = 0;
            this.cbDiffChar.Text = "区分大小写";
            this.cbDiffChar.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "查找主题:";
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.Location = new System.Drawing.Point(69, 77);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(200, 21);
            this.txtValue.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "操作方式:";
            // 
            // cbValue
            // 
            this.cbValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValue.FormattingEnabled = true;
            this.cbValue.Location = new System.Drawing.Point(69, 77);
            this.cbValue.Name = "cbValue";
            this.cbValue.Size = new System.Drawing.Size(200, 20);
            this.cbValue.TabIndex = 24;
            // 
            // txtNumValue
            // 
            this.txtNumValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumValue.Location = new System.Drawing.Point(69, 77);
            this.txtNumValue.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtNumValue.Name = "txtNumValue";
            this.txtNumValue.Size = new System.Drawing.Size(200, 21);
            this.txtNumValue.TabIndex = 28;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "筛选条件:";
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.rtnOr);
            this.panelBase1.Controls.Add(this.rtnAnd);
            this.panelBase1.Location = new System.Drawing.Point(100, 5);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(107, 21);
            this.panelBase1.TabIndex = 31;
            // 
            // rtnOr
            // 
            this.rtnOr.AutoSize = true;
            this.rtnOr.Location = new System.Drawing.Point(61, 2);
            this.rtnOr.Name = "rtnOr";
            this.rtnOr.Size = new System.Drawing.Size(35, 16);
            this.rtnOr.TabIndex = 31;
            this.rtnOr.Text = "或";
            this.rtnOr.UseVisualStyleBackColor = true;
            // 
            // rtnAnd
            // 
            this.rtnAnd.AutoSize = true;
            this.rtnAnd.Checked = true;
            this.rtnAnd.Location = new System.Drawing.Point(8, 2);
            this.rtnAnd.Name = "rtnAnd";
            this.rtnAnd.Size = new System.Drawing.Size(47, 16);
            this.rtnAnd.TabIndex = 30;
            this.rtnAnd.TabStop = true;
            this.rtnAnd.Text = "并且";
            this.rtnAnd.UseVisualStyleBackColor = true;
            // 
            // pbClose
            // 
            this.pbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClose.Location = new System.Drawing.Point(259, 5);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(18, 20);
            this.pbClose.TabIndex = 20;
            this.pbClose.TabStop = false;
            this.pbClose.Tag = "关闭";
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // QueryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cbOpType);
            this.Controls.Add(this.spanTime);
            this.Controls.Add(this.panelBase1);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.cbField);
            this.Controls.Add(this.cbDiffChar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pbClose);
            this.Controls.Add(this.cbValue);
            this.Controls.Add(this.txtNumValue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rtnFalse);
            this.Controls.Add(this.rtnTrue);
            this.Name = "QueryControl";
            this.Size = new System.Drawing.Size(277, 104);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumValue)).EndInit();
            this.panelBase1.ResumeLayout(false);
            this.panelBase1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox cbDiffChar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbOpType;
        private System.Windows.Forms.ComboBox cbField;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.ComboBox cbValue;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan spanTime;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.NumericUpDown txtNumValue;
        private System.Windows.Forms.RadioButton rtnTrue;
        private System.Windows.Forms.RadioButton rtnFalse;
        private System.Windows.Forms.Panel panelBase1;
        public System.Windows.Forms.RadioButton rtnOr;
        public System.Windows.Forms.RadioButton rtnAnd;
        private System.Windows.Forms.TextBox txtValue;
    }
}
