namespace Evsatra.Frm.GSPManage.Training
{
    partial class frmTrainingEdit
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
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dtDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.lblMark = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.txtTrainingName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblSecond = new System.Windows.Forms.Label();
            this.cmbDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtTrainingPlace = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtFormation = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtTrainingStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.txtTrainingTime = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.txtTimeSpan = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase8 = new System.Windows.Forms.Label();
            this.txtTrainingContent = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase9 = new System.Windows.Forms.Label();
            this.txtTrainingResult = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase10 = new System.Windows.Forms.Label();
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtTrainingsubject = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.txtTrainingsubject);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Controls.Add(this.txtRemark);
            this.panelData.Controls.Add(this.labelBase10);
            this.panelData.Controls.Add(this.txtTrainingResult);
            this.panelData.Controls.Add(this.labelBase9);
            this.panelData.Controls.Add(this.txtTrainingContent);
            this.panelData.Controls.Add(this.labelBase8);
            this.panelData.Controls.Add(this.txtTimeSpan);
            this.panelData.Controls.Add(this.labelBase7);
            this.panelData.Controls.Add(this.txtTrainingTime);
            this.panelData.Controls.Add(this.labelBase6);
            this.panelData.Controls.Add(this.txtTrainingStyle);
            this.panelData.Controls.Add(this.labelBase5);
            this.panelData.Controls.Add(this.txtFormation);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.txtTrainingPlace);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.cmbDept);
            this.panelData.Controls.Add(this.lblMark);
            this.panelData.Controls.Add(this.btnSelect);
            this.panelData.Controls.Add(this.txtTrainingName);
            this.panelData.Controls.Add(this.lblSecond);
            this.panelData.Controls.Add(this.labelBase2);
            this.panelData.Controls.Add(this.dtDate);
            this.panelData.Controls.Add(this.labelBase1);
            this.panelData.Size = new System.Drawing.Size(455, 389);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 436);
            this.panelBottom_Base.Size = new System.Drawing.Size(456, 30);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(446, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 30);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 30);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(425, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(456, 47);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(284, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(365, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 41;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(48, 26);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(41, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "日期：";
            // 
            // dtDate
            // 
            this.dtDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtDate.CustomFormat = "yyyy-MM-dd";
            this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDate.Location = new System.Drawing.Point(103, 22);
            this.dtDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(100, 21);
            this.dtDate.TabIndex = 1;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(251, 26);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(41, 12);
            this.labelBase2.TabIndex = 2;
            this.labelBase2.Text = "部门：";
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.Location = new System.Drawing.Point(209, 62);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(11, 12);
            this.lblMark.TabIndex = 27;
            this.lblMark.Text = "*";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(226, 57);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(33, 23);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtTrainingName
            // 
            this.txtTrainingName.Enabled = false;
            this.txtTrainingName.Location = new System.Drawing.Point(103, 59);
            this.txtTrainingName.Name = "txtTrainingName";
            this.txtTrainingName.Size = new System.Drawing.Size(100, 21);
            this.txtTrainingName.TabIndex = 3;
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(48, 62);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(41, 12);
            this.lblSecond.TabIndex = 24;
            this.lblSecond.Text = "姓名：";
            // 
            // cmbDept
            // 
            this.cmbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbDept.FormattingEnabled = true;
            this.cmbDept.Location = new System.Drawing.Point(322, 22);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.SelectedValueEX = null;
            this.cmbDept.SelectedValueEX_Int = null;
            this.cmbDept.SelectedValueEX_Str = "";
            this.cmbDept.Size = new System.Drawing.Size(100, 20);
            this.cmbDept.TabIndex = 2;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(24, 101);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(65, 12);
            this.labelBase3.TabIndex = 29;
            this.labelBase3.Text = "培训地点：";
            // 
            // txtTrainingPlace
            // 
            this.txtTrainingPlace.Location = new System.Drawing.Point(103, 98);
            this.txtTrainingPlace.Name = "txtTrainingPlace";
            this.txtTrainingPlace.Size = new System.Drawing.Size(319, 21);
            this.txtTrainingPlace.TabIndex = 5;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(36, 142);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 31;
            this.labelBase4.Text = "授课人：";
            // 
            // txtFormation
            // 
            this.txtFormation.Location = new System.Drawing.Point(103, 139);
            this.txtFormation.Name = "txtFormation";
            this.txtFormation.Size = new System.Drawing.Size(100, 21);
            this.txtFormation.TabIndex = 6;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(251, 142);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(65, 12);
            this.labelBase5.TabIndex = 33;
            this.labelBase5.Text = "培训方式：";
            // 
            // txtTrainingStyle
            // 
            this.txtTrainingStyle.Location = new System.Drawing.Point(322, 139);
            this.txtTrainingStyle.Name = "txtTrainingStyle";
            this.txtTrainingStyle.Size = new System.Drawing.Size(100, 21);
            this.txtTrainingStyle.TabIndex = 7;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(24, 184);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(65, 12);
            this.labelBase6.TabIndex = 35;
            this.labelBase6.Text = "培训时间：";
            // 
            // txtTrainingTime
            // 
            this.txtTrainingTime.Location = new System.Drawing.Point(103, 181);
            this.txtTrainingTime.Name = "txtTrainingTime";
            this.txtTrainingTime.Size = new System.Drawing.Size(100, 21);
            this.txtTrainingTime.TabIndex = 8;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(251, 184);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(65, 12);
            this.labelBase7.TabIndex = 37;
            this.labelBase7.Text = "时间长度：";
            // 
            // txtTimeSpan
            // 
            this.txtTimeSpan.Location = new System.Drawing.Point(322, 181);
            this.txtTimeSpan.Name = "txtTimeSpan";
            this.txtTimeSpan.Size = new System.Drawing.Size(100, 21);
            this.txtTimeSpan.TabIndex = 9;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(24, 258);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(65, 12);
            this.labelBase8.TabIndex = 39;
            this.labelBase8.Text = "培训内容：";
            // 
            // txtTrainingContent
            // 
            this.txtTrainingContent.Location = new System.Drawing.Point(103, 251);
            this.txtTrainingContent.Multiline = true;
            this.txtTrainingContent.Name = "txtTrainingContent";
            this.txtTrainingContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTrainingContent.Size = new System.Drawing.Size(319, 45);
            this.txtTrainingContent.TabIndex = 10;
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(24, 311);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(65, 12);
            this.labelBase9.TabIndex = 41;
            this.labelBase9.Text = "考核结果：";
            // 
            // txtTrainingResult
            // 
            this.txtTrainingResult.Location = new System.Drawing.Point(103, 308);
            this.txtTrainingResult.Name = "txtTrainingResult";
            this.txtTrainingResult.Size = new System.Drawing.Size(319, 21);
            this.txtTrainingResult.TabIndex = 11;
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(48, 350);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(41, 12);
            this.labelBase10.TabIndex = 43;
            this.labelBase10.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(103, 347);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(319, 21);
            this.txtRemark.TabIndex = 12;
            // 
            // txtTrainingsubject
            // 
            this.txtTrainingsubject.Location = new System.Drawing.Point(103, 215);
            this.txtTrainingsubject.Name = "txtTrainingsubject";
            this.txtTrainingsubject.Size = new System.Drawing.Size(319, 21);
            this.txtTrainingsubject.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 218);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 45;
            this.label1.Text = "培训题目：";
            // 
            // frmTrainingEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(456, 466);
            this.Name = "frmTrainingEdit";
            this.Text = "员工培训记录";
            this.Load += new System.EventHandler(this.frmTrainingEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtDate;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.Button btnSelect;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingName;
        private System.Windows.Forms.Label lblSecond;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbDept;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingPlace;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFormation;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingStyle;
        private System.Windows.Forms.Label labelBase6;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingTime;
        private System.Windows.Forms.Label labelBase7;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTimeSpan;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingContent;
        private System.Windows.Forms.Label labelBase9;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingResult;
        private System.Windows.Forms.Label labelBase10;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingsubject;
        private System.Windows.Forms.Label label1;
    }
}
