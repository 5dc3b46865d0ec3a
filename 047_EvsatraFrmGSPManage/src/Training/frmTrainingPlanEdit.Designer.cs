namespace Evsatra.Frm.GSPManage.Training
{
    partial class frmTrainingPlanEdit
    {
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dtDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.lblMark = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.txtCeatorName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblSecond = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtTrainingAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtTrainingTeacher = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.txtTrainingAim = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase9 = new System.Windows.Forms.Label();
            this.txtEvaluationMethod = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase10 = new System.Windows.Forms.Label();
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtTrainingObjects = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtTrainingContent = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase8 = new System.Windows.Forms.Label();
            this.txtTrainingMthod = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtYear = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.txtYear);
            this.panelData.Controls.Add(this.label2);
            this.panelData.Controls.Add(this.txtTrainingMthod);
            this.panelData.Controls.Add(this.labelBase5);
            this.panelData.Controls.Add(this.txtTrainingContent);
            this.panelData.Controls.Add(this.labelBase8);
            this.panelData.Controls.Add(this.txtTrainingObjects);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Controls.Add(this.txtRemark);
            this.panelData.Controls.Add(this.labelBase10);
            this.panelData.Controls.Add(this.txtEvaluationMethod);
            this.panelData.Controls.Add(this.labelBase9);
            this.panelData.Controls.Add(this.txtTrainingAim);
            this.panelData.Controls.Add(this.labelBase7);
            this.panelData.Controls.Add(this.txtTrainingTeacher);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.txtTrainingAddr);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.lblMark);
            this.panelData.Controls.Add(this.btnSelect);
            this.panelData.Controls.Add(this.txtCeatorName);
            this.panelData.Controls.Add(this.lblSecond);
            this.panelData.Controls.Add(this.dtDate);
            this.panelData.Controls.Add(this.labelBase1);
            this.panelData.Size = new System.Drawing.Size(451, 418);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 465);
            this.panelBottom_Base.Size = new System.Drawing.Size(452, 30);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(442, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 30);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 30);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(421, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(452, 47);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(284, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 12;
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
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(55, 27);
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
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.Location = new System.Drawing.Point(379, 25);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(11, 12);
            this.lblMark.TabIndex = 27;
            this.lblMark.Text = "*";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(396, 20);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(33, 23);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtCeatorName
            // 
            this.txtCeatorName.Enabled = false;
            this.txtCeatorName.Location = new System.Drawing.Point(273, 22);
            this.txtCeatorName.Name = "txtCeatorName";
            this.txtCeatorName.Size = new System.Drawing.Size(100, 21);
            this.txtCeatorName.TabIndex = 3;
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(218, 26);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(53, 12);
            this.lblSecond.TabIndex = 24;
            this.lblSecond.Text = "制定人：";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(31, 228);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(65, 12);
            this.labelBase3.TabIndex = 29;
            this.labelBase3.Text = "培训地点：";
            // 
            // txtTrainingAddr
            // 
            this.txtTrainingAddr.Location = new System.Drawing.Point(103, 223);
            this.txtTrainingAddr.Name = "txtTrainingAddr";
            this.txtTrainingAddr.Size = new System.Drawing.Size(326, 21);
            this.txtTrainingAddr.TabIndex = 7;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(43, 270);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 31;
            this.labelBase4.Text = "授课人：";
            // 
            // txtTrainingTeacher
            // 
            this.txtTrainingTeacher.Location = new System.Drawing.Point(103, 265);
            this.txtTrainingTeacher.Name = "txtTrainingTeacher";
            this.txtTrainingTeacher.Size = new System.Drawing.Size(326, 21);
            this.txtTrainingTeacher.TabIndex = 8;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(31, 97);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(65, 12);
            this.labelBase7.TabIndex = 37;
            this.labelBase7.Text = "培训目的：";
            // 
            // txtTrainingAim
            // 
            this.txtTrainingAim.Location = new System.Drawing.Point(103, 94);
            this.txtTrainingAim.Name = "txtTrainingAim";
            this.txtTrainingAim.Size = new System.Drawing.Size(326, 21);
            this.txtTrainingAim.TabIndex = 4;
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(31, 349);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(65, 12);
            this.labelBase9.TabIndex = 41;
            this.labelBase9.Text = "考核方式：";
            // 
            // txtEvaluationMethod
            // 
            this.txtEvaluationMethod.Location = new System.Drawing.Point(103, 345);
            this.txtEvaluationMethod.Name = "txtEvaluationMethod";
            this.txtEvaluationMethod.Size = new System.Drawing.Size(326, 21);
            this.txtEvaluationMethod.TabIndex = 10;
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(55, 387);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(41, 12);
            this.labelBase10.TabIndex = 43;
            this.labelBase10.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(103, 384);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(326, 21);
            this.txtRemark.TabIndex = 11;
            // 
            // txtTrainingObjects
            // 
            this.txtTrainingObjects.Location = new System.Drawing.Point(103, 306);
            this.txtTrainingObjects.Name = "txtTrainingObjects";
            this.txtTrainingObjects.Size = new System.Drawing.Size(326, 21);
            this.txtTrainingObjects.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 309);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 45;
            this.label1.Text = "培训对象：";
            // 
            // txtTrainingContent
            // 
            this.txtTrainingContent.Location = new System.Drawing.Point(103, 127);
            this.txtTrainingContent.Multiline = true;
            this.txtTrainingContent.Name = "txtTrainingContent";
            this.txtTrainingContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTrainingContent.Size = new System.Drawing.Size(326, 45);
            this.txtTrainingContent.TabIndex = 5;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(31, 130);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(65, 12);
            this.labelBase8.TabIndex = 47;
            this.labelBase8.Text = "培训内容：";
            // 
            // txtTrainingMthod
            // 
            this.txtTrainingMthod.Location = new System.Drawing.Point(103, 185);
            this.txtTrainingMthod.Name = "txtTrainingMthod";
            this.txtTrainingMthod.Size = new System.Drawing.Size(326, 21);
            this.txtTrainingMthod.TabIndex = 6;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(31, 189);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(65, 12);
            this.labelBase5.TabIndex = 49;
            this.labelBase5.Text = "培训方式：";
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(103, 58);
            this.txtYear.MaxLength = 8;
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(326, 21);
            this.txtYear.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(55, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 51;
            this.label2.Text = "年度：";
            // 
            // frmTrainingPlanEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(452, 495);
            this.Name = "frmTrainingPlanEdit";
            this.Text = "员工培训计划";
            this.Load += new System.EventHandler(this.frmTrainingEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnSelect;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.Label lblSecond;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingTeacher;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingAim;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCeatorName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingAddr;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtEvaluationMethod;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingObjects;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingMthod;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTrainingContent;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtYear;
        private System.Windows.Forms.Label label2;
    }
}
