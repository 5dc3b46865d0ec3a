namespace Evsatra.Frm.GSPManage.DrugHumiture
{
    partial class frmDrugHumitureEdit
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.lbDate = new System.Windows.Forms.Label();
            this.lblCKNO = new System.Windows.Forms.Label();
            this.lblSYWD = new System.Windows.Forms.Label();
            this.txtCKNO = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtCKName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblCKName = new System.Windows.Forms.Label();
            this.lblSYSD = new System.Windows.Forms.Label();
            this.txtSWYHCS = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblMorningTime = new System.Windows.Forms.Label();
            this.lblSWYHCS = new System.Windows.Forms.Label();
            this.lblSWCSHWD = new System.Windows.Forms.Label();
            this.lblSWJCSJ = new System.Windows.Forms.Label();
            this.lblSWCSHSD = new System.Windows.Forms.Label();
            this.lblSWJCSD = new System.Windows.Forms.Label();
            this.lblAfternoonTime = new System.Windows.Forms.Label();
            this.txtXWYHCS = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblXWYHCS = new System.Windows.Forms.Label();
            this.lblXWCSHWD = new System.Windows.Forms.Label();
            this.lblXWJCWD = new System.Windows.Forms.Label();
            this.lblXWCSHSD = new System.Windows.Forms.Label();
            this.lblXWJCSD = new System.Windows.Forms.Label();
            this.lblYHRY = new System.Windows.Forms.Label();
            this.cmbYHRY = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.dtmDJDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dtmSWJCSJ = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dtmXWJCSJ = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.numSWJCWD = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.numSWJCSD = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.numSWCSHSD = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.numSWCSHWD = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.numXWJCWD = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.numXWJCSD = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.numXWCSHWD = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.numXWCSHSD = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cmbSYWD = new System.Windows.Forms.ComboBox();
            this.cmbSYSD = new System.Windows.Forms.ComboBox();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.cmbSYSD);
            this.panelData.Controls.Add(this.cmbSYWD);
            this.panelData.Controls.Add(this.numXWCSHSD);
            this.panelData.Controls.Add(this.numXWCSHWD);
            this.panelData.Controls.Add(this.numXWJCSD);
            this.panelData.Controls.Add(this.numXWJCWD);
            this.panelData.Controls.Add(this.numSWCSHWD);
            this.panelData.Controls.Add(this.numSWCSHSD);
            this.panelData.Controls.Add(this.numSWJCSD);
            this.panelData.Controls.Add(this.numSWJCWD);
            this.panelData.Controls.Add(this.dtmXWJCSJ);
            this.panelData.Controls.Add(this.dtmSWJCSJ);
            this.panelData.Controls.Add(this.dtmDJDate);
            this.panelData.Controls.Add(this.cmbYHRY);
            this.panelData.Controls.Add(this.lblYHRY);
            this.panelData.Controls.Add(this.lblAfternoonTime);
            this.panelData.Controls.Add(this.txtXWYHCS);
            this.panelData.Controls.Add(this.lblXWYHCS);
            this.panelData.Controls.Add(this.lblXWCSHWD);
            this.panelData.Controls.Add(this.lblXWJCWD);
            this.panelData.Controls.Add(this.lblXWCSHSD);
            this.panelData.Controls.Add(this.lblXWJCSD);
            this.panelData.Controls.Add(this.lblSWJCSD);
            this.panelData.Controls.Add(this.txtSWYHCS);
            this.panelData.Controls.Add(this.lblMorningTime);
            this.panelData.Controls.Add(this.lblSWYHCS);
            this.panelData.Controls.Add(this.lblSWCSHWD);
            this.panelData.Controls.Add(this.lblSWJCSJ);
            this.panelData.Controls.Add(this.lblSWCSHSD);
            this.panelData.Controls.Add(this.txtCKName);
            this.panelData.Controls.Add(this.lblCKName);
            this.panelData.Controls.Add(this.lblSYSD);
            this.panelData.Controls.Add(this.txtCKNO);
            this.panelData.Controls.Add(this.lblSYWD);
            this.panelData.Controls.Add(this.lblCKNO);
            this.panelData.Controls.Add(this.lbDate);
            this.panelData.Size = new System.Drawing.Size(573, 260);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 305);
            this.panelBottom_Base.Size = new System.Drawing.Size(574, 33);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.Location = new System.Drawing.Point(159, 18);
            this.lbTitle.Size = new System.Drawing.Size(229, 16);
            this.lbTitle.Text = "药品陈列储存环境温湿度记录";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(564, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 33);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 33);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(45, 45);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(543, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 45);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(574, 45);
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.BackColor = System.Drawing.Color.Transparent;
            this.lbDate.Location = new System.Drawing.Point(39, 14);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(53, 12);
            this.lbDate.TabIndex = 0;
            this.lbDate.Text = "登记日期";
            // 
            // lblCKNO
            // 
            this.lblCKNO.AutoSize = true;
            this.lblCKNO.BackColor = System.Drawing.Color.Transparent;
            this.lblCKNO.Location = new System.Drawing.Point(3, 36);
            this.lblCKNO.Name = "lblCKNO";
            this.lblCKNO.Size = new System.Drawing.Size(89, 12);
            this.lblCKNO.TabIndex = 1;
            this.lblCKNO.Text = "仓库编号(门市)";
            // 
            // lblSYWD
            // 
            this.lblSYWD.AutoSize = true;
            this.lblSYWD.BackColor = System.Drawing.Color.Transparent;
            this.lblSYWD.Location = new System.Drawing.Point(39, 57);
            this.lblSYWD.Name = "lblSYWD";
            this.lblSYWD.Size = new System.Drawing.Size(53, 12);
            this.lblSYWD.TabIndex = 2;
            this.lblSYWD.Text = "适应温度";
            // 
            // txtCKNO
            // 
            this.txtCKNO.Location = new System.Drawing.Point(94, 32);
            this.txtCKNO.Name = "txtCKNO";
            this.txtCKNO.Size = new System.Drawing.Size(100, 21);
            this.txtCKNO.TabIndex = 3;
            this.txtCKNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // txtCKName
            // 
            this.txtCKName.Location = new System.Drawing.Point(287, 32);
            this.txtCKName.Name = "txtCKName";
            this.txtCKName.Size = new System.Drawing.Size(266, 21);
            this.txtCKName.TabIndex = 4;
            this.txtCKName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // lblCKName
            // 
            this.lblCKName.AutoSize = true;
            this.lblCKName.BackColor = System.Drawing.Color.Transparent;
            this.lblCKName.Location = new System.Drawing.Point(234, 36);
            this.lblCKName.Name = "lblCKName";
            this.lblCKName.Size = new System.Drawing.Size(53, 12);
            this.lblCKName.TabIndex = 7;
            this.lblCKName.Text = "仓库名称";
            // 
            // lblSYSD
            // 
            this.lblSYSD.AutoSize = true;
            this.lblSYSD.BackColor = System.Drawing.Color.Transparent;
            this.lblSYSD.Location = new System.Drawing.Point(234, 57);
            this.lblSYSD.Name = "lblSYSD";
            this.lblSYSD.Size = new System.Drawing.Size(53, 12);
            this.lblSYSD.TabIndex = 6;
            this.lblSYSD.Text = "适应湿度";
            // 
            // txtSWYHCS
            // 
            this.txtSWYHCS.Location = new System.Drawing.Point(94, 116);
            this.txtSWYHCS.Name = "txtSWYHCS";
            this.txtSWYHCS.Size = new System.Drawing.Size(459, 21);
            this.txtSWYHCS.TabIndex = 10;
            this.txtSWYHCS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // lblMorningTime
            // 
            this.lblMorningTime.AutoSize = true;
            this.lblMorningTime.BackColor = System.Drawing.Color.Transparent;
            this.lblMorningTime.Location = new System.Drawing.Point(15, 98);
            this.lblMorningTime.Name = "lblMorningTime";
            this.lblMorningTime.Size = new System.Drawing.Size(77, 12);
            this.lblMorningTime.TabIndex = 17;
            this.lblMorningTime.Text = "上午检查时间";
            // 
            // lblSWYHCS
            // 
            this.lblSWYHCS.AutoSize = true;
            this.lblSWYHCS.BackColor = System.Drawing.Color.Transparent;
            this.lblSWYHCS.Location = new System.Drawing.Point(35, 119);
            this.lblSWYHCS.Name = "lblSWYHCS";
            this.lblSWYHCS.Size = new System.Drawing.Size(53, 12);
            this.lblSWYHCS.TabIndex = 16;
            this.lblSWYHCS.Text = "养护措施";
            // 
            // lblSWCSHWD
            // 
            this.lblSWCSHWD.AutoSize = true;
            this.lblSWCSHWD.BackColor = System.Drawing.Color.Transparent;
            this.lblSWCSHWD.Location = new System.Drawing.Point(27, 142);
            this.lblSWCSHWD.Name = "lblSWCSHWD";
            this.lblSWCSHWD.Size = new System.Drawing.Size(65, 12);
            this.lblSWCSHWD.TabIndex = 12;
            this.lblSWCSHWD.Text = "措施后湿度";
            // 
            // lblSWJCSJ
            // 
            this.lblSWJCSJ.AutoSize = true;
            this.lblSWJCSJ.BackColor = System.Drawing.Color.Transparent;
            this.lblSWJCSJ.Location = new System.Drawing.Point(234, 98);
            this.lblSWJCSJ.Name = "lblSWJCSJ";
            this.lblSWJCSJ.Size = new System.Drawing.Size(53, 12);
            this.lblSWJCSJ.TabIndex = 11;
            this.lblSWJCSJ.Text = "检查温度";
            // 
            // lblSWCSHSD
            // 
            this.lblSWCSHSD.AutoSize = true;
            this.lblSWCSHSD.BackColor = System.Drawing.Color.Transparent;
            this.lblSWCSHSD.Location = new System.Drawing.Point(222, 142);
            this.lblSWCSHSD.Name = "lblSWCSHSD";
            this.lblSWCSHSD.Size = new System.Drawing.Size(65, 12);
            this.lblSWCSHSD.TabIndex = 10;
            this.lblSWCSHSD.Text = "措施后温度";
            // 
            // lblSWJCSD
            // 
            this.lblSWJCSD.AutoSize = true;
            this.lblSWJCSD.BackColor = System.Drawing.Color.Transparent;
            this.lblSWJCSD.Location = new System.Drawing.Point(397, 98);
            this.lblSWJCSD.Name = "lblSWJCSD";
            this.lblSWJCSD.Size = new System.Drawing.Size(53, 12);
            this.lblSWJCSD.TabIndex = 20;
            this.lblSWJCSD.Text = "检查湿度";
            // 
            // lblAfternoonTime
            // 
            this.lblAfternoonTime.AutoSize = true;
            this.lblAfternoonTime.BackColor = System.Drawing.Color.Transparent;
            this.lblAfternoonTime.Location = new System.Drawing.Point(15, 179);
            this.lblAfternoonTime.Name = "lblAfternoonTime";
            this.lblAfternoonTime.Size = new System.Drawing.Size(77, 12);
            this.lblAfternoonTime.TabIndex = 32;
            this.lblAfternoonTime.Text = "下午检查时间";
            // 
            // txtXWYHCS
            // 
            this.txtXWYHCS.Location = new System.Drawing.Point(94, 199);
            this.txtXWYHCS.Name = "txtXWYHCS";
            this.txtXWYHCS.Size = new System.Drawing.Size(459, 21);
            this.txtXWYHCS.TabIndex = 16;
            this.txtXWYHCS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // lblXWYHCS
            // 
            this.lblXWYHCS.AutoSize = true;
            this.lblXWYHCS.BackColor = System.Drawing.Color.Transparent;
            this.lblXWYHCS.Location = new System.Drawing.Point(39, 202);
            this.lblXWYHCS.Name = "lblXWYHCS";
            this.lblXWYHCS.Size = new System.Drawing.Size(53, 12);
            this.lblXWYHCS.TabIndex = 29;
            this.lblXWYHCS.Text = "养护措施";
            // 
            // lblXWCSHWD
            // 
            this.lblXWCSHWD.AutoSize = true;
            this.lblXWCSHWD.BackColor = System.Drawing.Color.Transparent;
            this.lblXWCSHWD.Location = new System.Drawing.Point(27, 225);
            this.lblXWCSHWD.Name = "lblXWCSHWD";
            this.lblXWCSHWD.Size = new System.Drawing.Size(65, 12);
            this.lblXWCSHWD.TabIndex = 28;
            this.lblXWCSHWD.Text = "措施后温度";
            // 
            // lblXWJCWD
            // 
            this.lblXWJCWD.AutoSize = true;
            this.lblXWJCWD.BackColor = System.Drawing.Color.Transparent;
            this.lblXWJCWD.Location = new System.Drawing.Point(222, 179);
            this.lblXWJCWD.Name = "lblXWJCWD";
            this.lblXWJCWD.Size = new System.Drawing.Size(53, 12);
            this.lblXWJCWD.TabIndex = 24;
            this.lblXWJCWD.Text = "检查温度";
            // 
            // lblXWCSHSD
            // 
            this.lblXWCSHSD.AutoSize = true;
            this.lblXWCSHSD.BackColor = System.Drawing.Color.Transparent;
            this.lblXWCSHSD.Location = new System.Drawing.Point(222, 225);
            this.lblXWCSHSD.Name = "lblXWCSHSD";
            this.lblXWCSHSD.Size = new System.Drawing.Size(65, 12);
            this.lblXWCSHSD.TabIndex = 23;
            this.lblXWCSHSD.Text = "措施后湿度";
            // 
            // lblXWJCSD
            // 
            this.lblXWJCSD.AutoSize = true;
            this.lblXWJCSD.BackColor = System.Drawing.Color.Transparent;
            this.lblXWJCSD.Location = new System.Drawing.Point(397, 179);
            this.lblXWJCSD.Name = "lblXWJCSD";
            this.lblXWJCSD.Size = new System.Drawing.Size(53, 12);
            this.lblXWJCSD.TabIndex = 22;
            this.lblXWJCSD.Text = "检查湿度";
            // 
            // lblYHRY
            // 
            this.lblYHRY.AutoSize = true;
            this.lblYHRY.BackColor = System.Drawing.Color.Transparent;
            this.lblYHRY.Location = new System.Drawing.Point(234, 14);
            this.lblYHRY.Name = "lblYHRY";
            this.lblYHRY.Size = new System.Drawing.Size(53, 12);
            this.lblYHRY.TabIndex = 34;
            this.lblYHRY.Text = "养护人员";
            // 
            // cmbYHRY
            // 
            this.cmbYHRY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYHRY.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbYHRY.FormattingEnabled = true;
            this.cmbYHRY.Location = new System.Drawing.Point(287, 11);
            this.cmbYHRY.Name = "cmbYHRY";
            this.cmbYHRY.SelectedValueEX = null;
            this.cmbYHRY.SelectedValueEX_Int = null;
            this.cmbYHRY.SelectedValueEX_Str = "";
            this.cmbYHRY.Size = new System.Drawing.Size(100, 20);
            this.cmbYHRY.TabIndex = 2;
            this.cmbYHRY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // dtmDJDate
            // 
            this.dtmDJDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtmDJDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtmDJDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtmDJDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtmDJDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtmDJDate.CustomFormat = "yyyy-MM-dd";
            this.dtmDJDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmDJDate.Location = new System.Drawing.Point(94, 10);
            this.dtmDJDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtmDJDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtmDJDate.Name = "dtmDJDate";
            this.dtmDJDate.Size = new System.Drawing.Size(100, 21);
            this.dtmDJDate.TabIndex = 1;
            this.dtmDJDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // dtmSWJCSJ
            // 
            this.dtmSWJCSJ.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtmSWJCSJ.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtmSWJCSJ.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtmSWJCSJ.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtmSWJCSJ.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtmSWJCSJ.CustomFormat = "HH:mm";
            this.dtmSWJCSJ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmSWJCSJ.Location = new System.Drawing.Point(94, 93);
            this.dtmSWJCSJ.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtmSWJCSJ.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtmSWJCSJ.Name = "dtmSWJCSJ";
            this.dtmSWJCSJ.ShowUpDown = true;
            this.dtmSWJCSJ.Size = new System.Drawing.Size(100, 21);
            this.dtmSWJCSJ.TabIndex = 7;
            this.dtmSWJCSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // dtmXWJCSJ
            // 
            this.dtmXWJCSJ.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtmXWJCSJ.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtmXWJCSJ.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtmXWJCSJ.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtmXWJCSJ.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtmXWJCSJ.CustomFormat = "HH:mm";
            this.dtmXWJCSJ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmXWJCSJ.Location = new System.Drawing.Point(94, 176);
            this.dtmXWJCSJ.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtmXWJCSJ.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtmXWJCSJ.Name = "dtmXWJCSJ";
            this.dtmXWJCSJ.ShowUpDown = true;
            this.dtmXWJCSJ.Size = new System.Drawing.Size(100, 21);
            this.dtmXWJCSJ.TabIndex = 13;
            this.dtmXWJCSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(400, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(479, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 50;
            this.btnClose.Text = "关  闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // numSWJCWD
            // 
            this.numSWJCWD.Location = new System.Drawing.Point(287, 92);
            this.numSWJCWD.Name = "numSWJCWD";
            this.numSWJCWD.Size = new System.Drawing.Size(100, 21);
            this.numSWJCWD.TabIndex = 8;
            this.numSWJCWD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // numSWJCSD
            // 
            this.numSWJCSD.Location = new System.Drawing.Point(453, 92);
            this.numSWJCSD.Name = "numSWJCSD";
            this.numSWJCSD.Size = new System.Drawing.Size(100, 21);
            this.numSWJCSD.TabIndex = 9;
            this.numSWJCSD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // numSWCSHSD
            // 
            this.numSWCSHSD.Location = new System.Drawing.Point(94, 138);
            this.numSWCSHSD.Name = "numSWCSHSD";
            this.numSWCSHSD.Size = new System.Drawing.Size(100, 21);
            this.numSWCSHSD.TabIndex = 11;
            this.numSWCSHSD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // numSWCSHWD
            // 
            this.numSWCSHWD.Location = new System.Drawing.Point(287, 138);
            this.numSWCSHWD.Name = "numSWCSHWD";
            this.numSWCSHWD.Size = new System.Drawing.Size(100, 21);
            this.numSWCSHWD.TabIndex = 12;
            this.numSWCSHWD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // numXWJCWD
            // 
            this.numXWJCWD.Location = new System.Drawing.Point(281, 176);
            this.numXWJCWD.Name = "numXWJCWD";
            this.numXWJCWD.Size = new System.Drawing.Size(100, 21);
            this.numXWJCWD.TabIndex = 14;
            this.numXWJCWD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // numXWJCSD
            // 
            this.numXWJCSD.Location = new System.Drawing.Point(453, 176);
            this.numXWJCSD.Name = "numXWJCSD";
            this.numXWJCSD.Size = new System.Drawing.Size(100, 21);
            this.numXWJCSD.TabIndex = 15;
            this.numXWJCSD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // numXWCSHWD
            // 
            this.numXWCSHWD.Location = new System.Drawing.Point(94, 222);
            this.numXWCSHWD.Name = "numXWCSHWD";
            this.numXWCSHWD.Size = new System.Drawing.Size(100, 21);
            this.numXWCSHWD.TabIndex = 17;
            this.numXWCSHWD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // numXWCSHSD
            // 
            this.numXWCSHSD.Location = new System.Drawing.Point(287, 222);
            this.numXWCSHSD.Name = "numXWCSHSD";
            this.numXWCSHSD.Size = new System.Drawing.Size(100, 21);
            this.numXWCSHSD.TabIndex = 18;
            this.numXWCSHSD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // cmbSYWD
            // 
            this.cmbSYWD.FormattingEnabled = true;
            this.cmbSYWD.Location = new System.Drawing.Point(94, 53);
            this.cmbSYWD.Name = "cmbSYWD";
            this.cmbSYWD.Size = new System.Drawing.Size(100, 20);
            this.cmbSYWD.TabIndex = 5;
            this.cmbSYWD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // cmbSYSD
            // 
            this.cmbSYSD.FormattingEnabled = true;
            this.cmbSYSD.Location = new System.Drawing.Point(287, 53);
            this.cmbSYSD.Name = "cmbSYSD";
            this.cmbSYSD.Size = new System.Drawing.Size(100, 20);
            this.cmbSYSD.TabIndex = 6;
            this.cmbSYSD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtmDJDate_KeyPress);
            // 
            // frmDrugHumitureEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(574, 338);
            this.Name = "frmDrugHumitureEdit";
            this.Text = "药品陈列储存环境温湿度记录";
            this.Load += new System.EventHandler(this.frmEditWSDJL_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Busi.Entity.ShowEditFormType _showEditFormType;

        public Evsatra.Busi.Entity.JXC_Gsp_TemperatureDampEx _entityTemperatureDampEx;
        public Evsatra.Busi.Entity.JXC_Gsp_TemperatureDamp _entityTemperatureDamp;

        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCKNO;
        private System.Windows.Forms.Label lblSYWD;
        private System.Windows.Forms.Label lblCKNO;
        private System.Windows.Forms.Label lbDate;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCKName;
        private System.Windows.Forms.Label lblCKName;
        private System.Windows.Forms.Label lblSYSD;
        private System.Windows.Forms.Label lblAfternoonTime;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtXWYHCS;
        private System.Windows.Forms.Label lblXWYHCS;
        private System.Windows.Forms.Label lblXWCSHWD;
        private System.Windows.Forms.Label lblXWJCWD;
        private System.Windows.Forms.Label lblXWCSHSD;
        private System.Windows.Forms.Label lblXWJCSD;
        private System.Windows.Forms.Label lblSWJCSD;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSWYHCS;
        private System.Windows.Forms.Label lblMorningTime;
        private System.Windows.Forms.Label lblSWYHCS;
        private System.Windows.Forms.Label lblSWCSHWD;
        private System.Windows.Forms.Label lblSWJCSJ;
        private System.Windows.Forms.Label lblSWCSHSD;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbYHRY;
        private System.Windows.Forms.Label lblYHRY;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtmDJDate;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtmXWJCSJ;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtmSWJCSJ;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx numSWCSHSD;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx numSWJCSD;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx numSWJCWD;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx numSWCSHWD;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx numXWJCWD;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx numXWJCSD;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx numXWCSHSD;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx numXWCSHWD;
        private System.Windows.Forms.ComboBox cmbSYWD;
        private System.Windows.Forms.ComboBox cmbSYSD;
    }
}
