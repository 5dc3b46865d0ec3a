namespace Evsatra.Frm.GSPManage.RegisterDevice
{
    partial class frmDeviceEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblFirst = new System.Windows.Forms.Label();
            this.dtFirstDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.lblDevice = new System.Windows.Forms.Label();
            this.txtCorpCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtFactoryCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtDeviceName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtDeviceType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.dtFactoryDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.lblMaintain = new System.Windows.Forms.Label();
            this.txtStoragePlace = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase8 = new System.Windows.Forms.Label();
            this.txtRunning = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblSecond = new System.Windows.Forms.Label();
            this.txtSecond = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSelect = new System.Windows.Forms.Button();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblMark = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.lblMark);
            this.panelData.Controls.Add(this.txtRemark);
            this.panelData.Controls.Add(this.labelBase9);
            this.panelData.Controls.Add(this.btnSelect);
            this.panelData.Controls.Add(this.txtSecond);
            this.panelData.Controls.Add(this.lblSecond);
            this.panelData.Controls.Add(this.txtRunning);
            this.panelData.Controls.Add(this.labelBase8);
            this.panelData.Controls.Add(this.txtStoragePlace);
            this.panelData.Controls.Add(this.lblMaintain);
            this.panelData.Controls.Add(this.dtFactoryDate);
            this.panelData.Controls.Add(this.labelBase6);
            this.panelData.Controls.Add(this.txtFactory);
            this.panelData.Controls.Add(this.labelBase5);
            this.panelData.Controls.Add(this.txtDeviceType);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.txtDeviceName);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.txtFactoryCode);
            this.panelData.Controls.Add(this.labelBase2);
            this.panelData.Controls.Add(this.txtCorpCode);
            this.panelData.Controls.Add(this.lblDevice);
            this.panelData.Controls.Add(this.dtFirstDate);
            this.panelData.Controls.Add(this.lblFirst);
            this.panelData.Size = new System.Drawing.Size(455, 321);
            this.panelData.TabIndex = 0;
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 368);
            this.panelBottom_Base.Size = new System.Drawing.Size(456, 38);
            this.panelBottom_Base.TabIndex = 9;
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(119, 14);
            this.lbTitle.Text = "仪器设备登记信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(446, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(425, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(456, 47);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(358, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 39;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(277, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 38;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.Location = new System.Drawing.Point(33, 24);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(65, 12);
            this.lblFirst.TabIndex = 0;
            this.lblFirst.Text = "登记日期：";
            // 
            // dtFirstDate
            // 
            this.dtFirstDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtFirstDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtFirstDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtFirstDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtFirstDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtFirstDate.CustomFormat = "yyyy-MM-dd";
            this.dtFirstDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFirstDate.Location = new System.Drawing.Point(104, 20);
            this.dtFirstDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtFirstDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtFirstDate.Name = "dtFirstDate";
            this.dtFirstDate.Size = new System.Drawing.Size(100, 21);
            this.dtFirstDate.TabIndex = 1;
            this.dtFirstDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(33, 55);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(65, 12);
            this.lblDevice.TabIndex = 2;
            this.lblDevice.Text = "企业编号：";
            // 
            // txtCorpCode
            // 
            this.txtCorpCode.Location = new System.Drawing.Point(104, 52);
            this.txtCorpCode.Name = "txtCorpCode";
            this.txtCorpCode.Size = new System.Drawing.Size(100, 21);
            this.txtCorpCode.TabIndex = 2;
            this.txtCorpCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(252, 55);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(65, 12);
            this.labelBase2.TabIndex = 4;
            this.labelBase2.Text = "出厂编号：";
            // 
            // txtFactoryCode
            // 
            this.txtFactoryCode.Location = new System.Drawing.Point(323, 52);
            this.txtFactoryCode.Name = "txtFactoryCode";
            this.txtFactoryCode.Size = new System.Drawing.Size(100, 21);
            this.txtFactoryCode.TabIndex = 4;
            this.txtFactoryCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(33, 87);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(65, 12);
            this.labelBase3.TabIndex = 6;
            this.labelBase3.Text = "设备名称：";
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Location = new System.Drawing.Point(104, 84);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(319, 21);
            this.txtDeviceName.TabIndex = 5;
            this.txtDeviceName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(33, 118);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 8;
            this.labelBase4.Text = "设备型号：";
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.Location = new System.Drawing.Point(104, 115);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.Size = new System.Drawing.Size(319, 21);
            this.txtDeviceType.TabIndex = 6;
            this.txtDeviceType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(33, 153);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(65, 12);
            this.labelBase5.TabIndex = 10;
            this.labelBase5.Text = "生产厂家：";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(104, 150);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(319, 21);
            this.txtFactory.TabIndex = 7;
            this.txtFactory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(33, 188);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(65, 12);
            this.labelBase6.TabIndex = 12;
            this.labelBase6.Text = "出厂日期：";
            // 
            // dtFactoryDate
            // 
            this.dtFactoryDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtFactoryDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtFactoryDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtFactoryDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtFactoryDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtFactoryDate.CustomFormat = "yyyy-MM-dd";
            this.dtFactoryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFactoryDate.Location = new System.Drawing.Point(104, 184);
            this.dtFactoryDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtFactoryDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtFactoryDate.Name = "dtFactoryDate";
            this.dtFactoryDate.Size = new System.Drawing.Size(100, 21);
            this.dtFactoryDate.TabIndex = 8;
            this.dtFactoryDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lblMaintain
            // 
            this.lblMaintain.AutoSize = true;
            this.lblMaintain.Location = new System.Drawing.Point(252, 188);
            this.lblMaintain.Name = "lblMaintain";
            this.lblMaintain.Size = new System.Drawing.Size(65, 12);
            this.lblMaintain.TabIndex = 14;
            this.lblMaintain.Text = "存放地点：";
            // 
            // txtStoragePlace
            // 
            this.txtStoragePlace.Location = new System.Drawing.Point(323, 185);
            this.txtStoragePlace.Name = "txtStoragePlace";
            this.txtStoragePlace.Size = new System.Drawing.Size(100, 21);
            this.txtStoragePlace.TabIndex = 9;
            this.txtStoragePlace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(33, 219);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(65, 12);
            this.labelBase8.TabIndex = 16;
            this.labelBase8.Text = "运行情况：";
            // 
            // txtRunning
            // 
            this.txtRunning.Location = new System.Drawing.Point(104, 216);
            this.txtRunning.Name = "txtRunning";
            this.txtRunning.Size = new System.Drawing.Size(319, 21);
            this.txtRunning.TabIndex = 10;
            this.txtRunning.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(33, 249);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(53, 12);
            this.lblSecond.TabIndex = 18;
            this.lblSecond.Text = "保管人：";
            // 
            // txtSecond
            // 
            this.txtSecond.Enabled = false;
            this.txtSecond.Location = new System.Drawing.Point(104, 246);
            this.txtSecond.Name = "txtSecond";
            this.txtSecond.Size = new System.Drawing.Size(100, 21);
            this.txtSecond.TabIndex = 11;
            this.txtSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(226, 244);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(33, 23);
            this.btnSelect.TabIndex = 12;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(33, 280);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(41, 12);
            this.labelBase9.TabIndex = 21;
            this.labelBase9.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(104, 277);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(319, 21);
            this.txtRemark.TabIndex = 13;
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.Location = new System.Drawing.Point(209, 249);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(11, 12);
            this.lblMark.TabIndex = 23;
            this.lblMark.Text = "*";
            // 
            // frmDeviceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(456, 406);
            this.Name = "frmDeviceEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "仪器设备登记";
            this.Load += new System.EventHandler(this.frmDeviceEdit_Load);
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
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtFactoryDate;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtFirstDate;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.Label lblFirst;
        private System.Windows.Forms.Label lblMaintain;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.Label lblSecond;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCorpCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDeviceName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDeviceType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactoryCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRunning;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSecond;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStoragePlace;
    }
}
