namespace Evsatra.Frm.SysManage.User
{
    partial class frmUserEdit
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStaffCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Label111 = new System.Windows.Forms.Label();
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnBCancel = new System.Windows.Forms.Button();
            this.cbIsUseSysPerm = new System.Windows.Forms.CheckBox();
            this.cbIsSaler = new System.Windows.Forms.CheckBox();
            this.rdoFemale = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.rdoMale = new System.Windows.Forms.RadioButton();
            this.cbUserType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbMaritalStatus = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.dtpBirthday = new System.Windows.Forms.DateTimePicker();
            this.lblMaritalStatus = new System.Windows.Forms.Label();
            this.gpBPermissSet = new System.Windows.Forms.GroupBox();
            this.pnlBRoles = new System.Windows.Forms.Panel();
            this.btnBLeft = new System.Windows.Forms.Button();
            this.lvBRight = new System.Windows.Forms.ListView();
            this.btnBLeftAll = new System.Windows.Forms.Button();
            this.lvBLeft = new System.Windows.Forms.ListView();
            this.btnBRight = new System.Windows.Forms.Button();
            this.btnBRightAll = new System.Windows.Forms.Button();
            this.cbPreferentialPrice = new System.Windows.Forms.CheckBox();
            this.lblTips = new System.Windows.Forms.Label();
            this.lbIdCard = new System.Windows.Forms.Label();
            this.txtIDCard = new System.Windows.Forms.TextBox();
            this.lbPost = new System.Windows.Forms.Label();
            this.txtPost = new System.Windows.Forms.TextBox();
            this.lbPhone = new System.Windows.Forms.Label();
            this.lbAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtSpeSub = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEduBkg = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtProTeck = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGraSchool = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbPharmacist = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbYS = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.gpBPermissSet.SuspendLayout();
            this.pnlBRoles.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.BackColor = System.Drawing.Color.Transparent;
            this.panelData.Controls.Add(this.txtProTeck);
            this.panelData.Controls.Add(this.label10);
            this.panelData.Controls.Add(this.txtGraSchool);
            this.panelData.Controls.Add(this.label11);
            this.panelData.Controls.Add(this.txtSpeSub);
            this.panelData.Controls.Add(this.label5);
            this.panelData.Controls.Add(this.txtEduBkg);
            this.panelData.Controls.Add(this.label8);
            this.panelData.Controls.Add(this.txtPhone);
            this.panelData.Controls.Add(this.txtAddress);
            this.panelData.Controls.Add(this.gpBPermissSet);
            this.panelData.Controls.Add(this.rdoFemale);
            this.panelData.Controls.Add(this.label4);
            this.panelData.Controls.Add(this.lbAddress);
            this.panelData.Controls.Add(this.lbYS);
            this.panelData.Controls.Add(this.label6);
            this.panelData.Controls.Add(this.cbPharmacist);
            this.panelData.Controls.Add(this.rdoMale);
            this.panelData.Controls.Add(this.cbUserType);
            this.panelData.Controls.Add(this.cbMaritalStatus);
            this.panelData.Controls.Add(this.lbPhone);
            this.panelData.Controls.Add(this.dtpBirthday);
            this.panelData.Controls.Add(this.lblMaritalStatus);
            this.panelData.Controls.Add(this.txtPost);
            this.panelData.Controls.Add(this.Label111);
            this.panelData.Controls.Add(this.lbPost);
            this.panelData.Controls.Add(this.txtLoginName);
            this.panelData.Controls.Add(this.lblLogin);
            this.panelData.Controls.Add(this.label9);
            this.panelData.Controls.Add(this.label7);
            this.panelData.Controls.Add(this.txtPassword);
            this.panelData.Controls.Add(this.txtIDCard);
            this.panelData.Controls.Add(this.label3);
            this.panelData.Controls.Add(this.lbIdCard);
            this.panelData.Controls.Add(this.txtUserName);
            this.panelData.Controls.Add(this.label2);
            this.panelData.Controls.Add(this.txtStaffCode);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Size = new System.Drawing.Size(553, 431);
            this.panelData.TabIndex = 0;
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.lblTips);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnReset);
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 476);
            this.panelBottom_Base.Size = new System.Drawing.Size(554, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnReset, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lblTips, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Text = "用户信息（带*号为必添项目）";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(544, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 40);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 40);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(45, 45);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(523, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 45);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(554, 45);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(457, 6);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "重  置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(381, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.Location = new System.Drawing.Point(66, 259);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ReadOnly = true;
            this.txtPassword.Size = new System.Drawing.Size(181, 21);
            this.txtPassword.TabIndex = 21;
            this.txtPassword.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 263);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "密 码:";
            this.label3.Visible = false;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(83, 50);
            this.txtUserName.MaxLength = 20;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(134, 21);
            this.txtUserName.TabIndex = 2;
            this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(42, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "姓 名:";
            // 
            // txtStaffCode
            // 
            this.txtStaffCode.AcceptsReturn = true;
            this.txtStaffCode.Location = new System.Drawing.Point(83, 23);
            this.txtStaffCode.MaxLength = 10;
            this.txtStaffCode.Name = "txtStaffCode";
            this.txtStaffCode.Size = new System.Drawing.Size(134, 21);
            this.txtStaffCode.TabIndex = 0;
            this.txtStaffCode.Leave += new System.EventHandler(this.txtStaffCode_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(24, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "员工代号:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(223, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(223, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 32;
            this.label9.Text = "*";
            // 
            // Label111
            // 
            this.Label111.AutoSize = true;
            this.Label111.BackColor = System.Drawing.Color.Transparent;
            this.Label111.ForeColor = System.Drawing.Color.Red;
            this.Label111.Location = new System.Drawing.Point(223, 81);
            this.Label111.Name = "Label111";
            this.Label111.Size = new System.Drawing.Size(11, 12);
            this.Label111.TabIndex = 38;
            this.Label111.Text = "*";
            // 
            // txtLoginName
            // 
            this.txtLoginName.Location = new System.Drawing.Point(83, 77);
            this.txtLoginName.MaxLength = 20;
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(134, 21);
            this.txtLoginName.TabIndex = 4;
            this.txtLoginName.Leave += new System.EventHandler(this.txtLoginName_Leave);
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin.Location = new System.Drawing.Point(24, 81);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(59, 12);
            this.lblLogin.TabIndex = 36;
            this.lblLogin.Text = "登录账号:";
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // btnBCancel
            // 
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(457, 6);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 24;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // cbIsUseSysPerm
            // 
            this.cbIsUseSysPerm.AutoSize = true;
            this.cbIsUseSysPerm.Location = new System.Drawing.Point(20, 56);
            this.cbIsUseSysPerm.Name = "cbIsUseSysPerm";
            this.cbIsUseSysPerm.Size = new System.Drawing.Size(84, 16);
            this.cbIsUseSysPerm.TabIndex = 39;
            this.cbIsUseSysPerm.Text = "管理端权限";
            this.cbIsUseSysPerm.UseVisualStyleBackColor = true;
            this.cbIsUseSysPerm.CheckedChanged += new System.EventHandler(this.cbIsUseSysPerm_CheckedChanged);
            // 
            // cbIsSaler
            // 
            this.cbIsSaler.AutoSize = true;
            this.cbIsSaler.Location = new System.Drawing.Point(20, 128);
            this.cbIsSaler.Name = "cbIsSaler";
            this.cbIsSaler.Size = new System.Drawing.Size(84, 16);
            this.cbIsSaler.TabIndex = 39;
            this.cbIsSaler.Text = "收银端权限";
            this.cbIsSaler.UseVisualStyleBackColor = true;
            this.cbIsSaler.CheckedChanged += new System.EventHandler(this.cbIsSaler_CheckedChanged);
            // 
            // rdoFemale
            // 
            this.rdoFemale.AutoSize = true;
            this.rdoFemale.Location = new System.Drawing.Point(133, 222);
            this.rdoFemale.Name = "rdoFemale";
            this.rdoFemale.Size = new System.Drawing.Size(35, 16);
            this.rdoFemale.TabIndex = 15;
            this.rdoFemale.Text = "女";
            this.rdoFemale.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(262, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "出生日期:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(262, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 27;
            this.label6.Text = "人员分类:";
            // 
            // rdoMale
            // 
            this.rdoMale.AutoSize = true;
            this.rdoMale.Location = new System.Drawing.Point(82, 222);
            this.rdoMale.Name = "rdoMale";
            this.rdoMale.Size = new System.Drawing.Size(35, 16);
            this.rdoMale.TabIndex = 14;
            this.rdoMale.Text = "男";
            this.rdoMale.UseVisualStyleBackColor = true;
            // 
            // cbUserType
            // 
            this.cbUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUserType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUserType.FormattingEnabled = true;
            this.cbUserType.Location = new System.Drawing.Point(321, 50);
            this.cbUserType.Name = "cbUserType";
            this.cbUserType.SelectedValueEX = null;
            this.cbUserType.SelectedValueEX_Int = null;
            this.cbUserType.SelectedValueEX_Str = "";
            this.cbUserType.Size = new System.Drawing.Size(184, 20);
            this.cbUserType.TabIndex = 3;
            // 
            // cbMaritalStatus
            // 
            this.cbMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaritalStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbMaritalStatus.FormattingEnabled = true;
            this.cbMaritalStatus.Location = new System.Drawing.Point(321, 77);
            this.cbMaritalStatus.Name = "cbMaritalStatus";
            this.cbMaritalStatus.SelectedValueEX = null;
            this.cbMaritalStatus.SelectedValueEX_Int = null;
            this.cbMaritalStatus.SelectedValueEX_Str = "";
            this.cbMaritalStatus.Size = new System.Drawing.Size(98, 20);
            this.cbMaritalStatus.TabIndex = 5;
            // 
            // dtpBirthday
            // 
            this.dtpBirthday.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpBirthday.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtpBirthday.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtpBirthday.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtpBirthday.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtpBirthday.CustomFormat = "yyyy-MM-dd";
            this.dtpBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBirthday.Location = new System.Drawing.Point(321, 23);
            this.dtpBirthday.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpBirthday.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpBirthday.Name = "dtpBirthday";
            this.dtpBirthday.Size = new System.Drawing.Size(184, 21);
            this.dtpBirthday.TabIndex = 1;
            // 
            // lblMaritalStatus
            // 
            this.lblMaritalStatus.AutoSize = true;
            this.lblMaritalStatus.Location = new System.Drawing.Point(262, 81);
            this.lblMaritalStatus.Name = "lblMaritalStatus";
            this.lblMaritalStatus.Size = new System.Drawing.Size(59, 12);
            this.lblMaritalStatus.TabIndex = 40;
            this.lblMaritalStatus.Text = "婚姻状况:";
            // 
            // gpBPermissSet
            // 
            this.gpBPermissSet.Controls.Add(this.pnlBRoles);
            this.gpBPermissSet.Controls.Add(this.cbPreferentialPrice);
            this.gpBPermissSet.Controls.Add(this.cbIsSaler);
            this.gpBPermissSet.Controls.Add(this.cbIsUseSysPerm);
            this.gpBPermissSet.Location = new System.Drawing.Point(27, 253);
            this.gpBPermissSet.Name = "gpBPermissSet";
            this.gpBPermissSet.Size = new System.Drawing.Size(504, 163);
            this.gpBPermissSet.TabIndex = 50;
            this.gpBPermissSet.TabStop = false;
            this.gpBPermissSet.Text = "管理端权限";
            // 
            // pnlBRoles
            // 
            this.pnlBRoles.Controls.Add(this.btnBLeft);
            this.pnlBRoles.Controls.Add(this.lvBRight);
            this.pnlBRoles.Controls.Add(this.btnBLeftAll);
            this.pnlBRoles.Controls.Add(this.lvBLeft);
            this.pnlBRoles.Controls.Add(this.btnBRight);
            this.pnlBRoles.Controls.Add(this.btnBRightAll);
            this.pnlBRoles.Location = new System.Drawing.Point(105, 12);
            this.pnlBRoles.Name = "pnlBRoles";
            this.pnlBRoles.Size = new System.Drawing.Size(392, 100);
            this.pnlBRoles.TabIndex = 62;
            // 
            // btnBLeft
            // 
            this.btnBLeft.Location = new System.Drawing.Point(184, 50);
            this.btnBLeft.Name = "btnBLeft";
            this.btnBLeft.Size = new System.Drawing.Size(25, 23);
            this.btnBLeft.TabIndex = 61;
            this.btnBLeft.Text = "<";
            this.btnBLeft.UseVisualStyleBackColor = true;
            this.btnBLeft.Click += new System.EventHandler(this.btnBLeft_Click_1);
            // 
            // lvBRight
            // 
            this.lvBRight.Location = new System.Drawing.Point(215, 4);
            this.lvBRight.Name = "lvBRight";
            this.lvBRight.Size = new System.Drawing.Size(171, 92);
            this.lvBRight.TabIndex = 57;
            this.lvBRight.TileSize = new System.Drawing.Size(100, 15);
            this.lvBRight.UseCompatibleStateImageBehavior = false;
            this.lvBRight.View = System.Windows.Forms.View.List;
            // 
            // btnBLeftAll
            // 
            this.btnBLeftAll.Location = new System.Drawing.Point(184, 74);
            this.btnBLeftAll.Name = "btnBLeftAll";
            this.btnBLeftAll.Size = new System.Drawing.Size(25, 23);
            this.btnBLeftAll.TabIndex = 60;
            this.btnBLeftAll.Text = "<<";
            this.btnBLeftAll.UseVisualStyleBackColor = true;
            this.btnBLeftAll.Click += new System.EventHandler(this.btnBLeftAll_Click_1);
            // 
            // lvBLeft
            // 
            this.lvBLeft.Location = new System.Drawing.Point(6, 4);
            this.lvBLeft.Name = "lvBLeft";
            this.lvBLeft.Size = new System.Drawing.Size(171, 92);
            this.lvBLeft.TabIndex = 56;
            this.lvBLeft.TileSize = new System.Drawing.Size(100, 15);
            this.lvBLeft.UseCompatibleStateImageBehavior = false;
            this.lvBLeft.View = System.Windows.Forms.View.List;
            // 
            // btnBRight
            // 
            this.btnBRight.Location = new System.Drawing.Point(184, 26);
            this.btnBRight.Name = "btnBRight";
            this.btnBRight.Size = new System.Drawing.Size(25, 23);
            this.btnBRight.TabIndex = 59;
            this.btnBRight.Text = ">";
            this.btnBRight.UseVisualStyleBackColor = true;
            this.btnBRight.Click += new System.EventHandler(this.btnBRight_Click_1);
            // 
            // btnBRightAll
            // 
            this.btnBRightAll.Location = new System.Drawing.Point(184, 2);
            this.btnBRightAll.Name = "btnBRightAll";
            this.btnBRightAll.Size = new System.Drawing.Size(25, 23);
            this.btnBRightAll.TabIndex = 58;
            this.btnBRightAll.Text = ">>";
            this.btnBRightAll.UseVisualStyleBackColor = true;
            this.btnBRightAll.Click += new System.EventHandler(this.btnBRightAll_Click_1);
            // 
            // cbPreferentialPrice
            // 
            this.cbPreferentialPrice.AutoSize = true;
            this.cbPreferentialPrice.Location = new System.Drawing.Point(114, 128);
            this.cbPreferentialPrice.Name = "cbPreferentialPrice";
            this.cbPreferentialPrice.Size = new System.Drawing.Size(84, 16);
            this.cbPreferentialPrice.TabIndex = 39;
            this.cbPreferentialPrice.Text = "优惠价销售";
            this.cbPreferentialPrice.UseVisualStyleBackColor = true;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.Color.Transparent;
            this.lblTips.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(52, 15);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(202, 14);
            this.lblTips.TabIndex = 25;
            this.lblTips.Text = "登录账号一旦添加将不能修改";
            // 
            // lbIdCard
            // 
            this.lbIdCard.AutoSize = true;
            this.lbIdCard.BackColor = System.Drawing.Color.Transparent;
            this.lbIdCard.Location = new System.Drawing.Point(24, 109);
            this.lbIdCard.Name = "lbIdCard";
            this.lbIdCard.Size = new System.Drawing.Size(59, 12);
            this.lbIdCard.TabIndex = 18;
            this.lbIdCard.Text = "身份证号:";
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(83, 105);
            this.txtIDCard.MaxLength = 20;
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(134, 21);
            this.txtIDCard.TabIndex = 6;
            this.txtIDCard.Leave += new System.EventHandler(this.txtUserName_Leave);
            // 
            // lbPost
            // 
            this.lbPost.AutoSize = true;
            this.lbPost.BackColor = System.Drawing.Color.Transparent;
            this.lbPost.Location = new System.Drawing.Point(42, 136);
            this.lbPost.Name = "lbPost";
            this.lbPost.Size = new System.Drawing.Size(41, 12);
            this.lbPost.TabIndex = 36;
            this.lbPost.Text = "岗 位:";
            // 
            // txtPost
            // 
            this.txtPost.Location = new System.Drawing.Point(83, 132);
            this.txtPost.MaxLength = 20;
            this.txtPost.Name = "txtPost";
            this.txtPost.Size = new System.Drawing.Size(134, 21);
            this.txtPost.TabIndex = 8;
            this.txtPost.Leave += new System.EventHandler(this.txtLoginName_Leave);
            // 
            // lbPhone
            // 
            this.lbPhone.AutoSize = true;
            this.lbPhone.Location = new System.Drawing.Point(280, 136);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(41, 12);
            this.lbPhone.TabIndex = 40;
            this.lbPhone.Text = "电 话:";
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(280, 109);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(41, 12);
            this.lbAddress.TabIndex = 27;
            this.lbAddress.Text = "住 址:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(321, 105);
            this.txtAddress.MaxLength = 20;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(184, 21);
            this.txtAddress.TabIndex = 7;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(321, 132);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(184, 21);
            this.txtPhone.TabIndex = 9;
            // 
            // txtSpeSub
            // 
            this.txtSpeSub.Location = new System.Drawing.Point(321, 161);
            this.txtSpeSub.MaxLength = 20;
            this.txtSpeSub.Name = "txtSpeSub";
            this.txtSpeSub.Size = new System.Drawing.Size(184, 21);
            this.txtSpeSub.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(280, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 54;
            this.label5.Text = "专 业:";
            // 
            // txtEduBkg
            // 
            this.txtEduBkg.Location = new System.Drawing.Point(83, 161);
            this.txtEduBkg.MaxLength = 20;
            this.txtEduBkg.Name = "txtEduBkg";
            this.txtEduBkg.Size = new System.Drawing.Size(134, 21);
            this.txtEduBkg.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(42, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 52;
            this.label8.Text = "学 历:";
            // 
            // txtProTeck
            // 
            this.txtProTeck.Location = new System.Drawing.Point(321, 191);
            this.txtProTeck.MaxLength = 20;
            this.txtProTeck.Name = "txtProTeck";
            this.txtProTeck.Size = new System.Drawing.Size(184, 21);
            this.txtProTeck.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(262, 195);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 58;
            this.label10.Text = "专业职务:";
            // 
            // txtGraSchool
            // 
            this.txtGraSchool.Location = new System.Drawing.Point(83, 191);
            this.txtGraSchool.MaxLength = 20;
            this.txtGraSchool.Name = "txtGraSchool";
            this.txtGraSchool.Size = new System.Drawing.Size(134, 21);
            this.txtGraSchool.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(24, 195);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 56;
            this.label11.Text = "毕业院校:";
            // 
            // cbPharmacist
            // 
            this.cbPharmacist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPharmacist.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPharmacist.FormattingEnabled = true;
            this.cbPharmacist.Location = new System.Drawing.Point(321, 222);
            this.cbPharmacist.Name = "cbPharmacist";
            this.cbPharmacist.SelectedValueEX = null;
            this.cbPharmacist.SelectedValueEX_Int = null;
            this.cbPharmacist.SelectedValueEX_Str = "";
            this.cbPharmacist.Size = new System.Drawing.Size(184, 20);
            this.cbPharmacist.TabIndex = 3;
            // 
            // lbYS
            // 
            this.lbYS.AutoSize = true;
            this.lbYS.Location = new System.Drawing.Point(262, 226);
            this.lbYS.Name = "lbYS";
            this.lbYS.Size = new System.Drawing.Size(59, 12);
            this.lbYS.TabIndex = 27;
            this.lbYS.Text = "药师分类:";
            // 
            // frmUserEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(554, 516);
            this.Name = "frmUserEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户-";
            this.Load += new System.EventHandler(this.frmUserEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.gpBPermissSet.ResumeLayout(false);
            this.gpBPermissSet.PerformLayout();
            this.pnlBRoles.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStaffCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Label111;
        private System.Windows.Forms.TextBox txtLoginName;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.RadioButton rdoFemale;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rdoMale;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbUserType;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbMaritalStatus;
        private System.Windows.Forms.DateTimePicker dtpBirthday;
        private System.Windows.Forms.Label lblMaritalStatus;
        private System.Windows.Forms.CheckBox cbIsSaler;
        private System.Windows.Forms.CheckBox cbIsUseSysPerm;
        private System.Windows.Forms.GroupBox gpBPermissSet;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.Button btnBLeft;
        private System.Windows.Forms.Button btnBLeftAll;
        private System.Windows.Forms.Button btnBRight;
        private System.Windows.Forms.Button btnBRightAll;
        private System.Windows.Forms.ListView lvBRight;
        private System.Windows.Forms.ListView lvBLeft;
        private System.Windows.Forms.CheckBox cbPreferentialPrice;
        private System.Windows.Forms.Panel pnlBRoles;
        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.Label lbPhone;
        private System.Windows.Forms.TextBox txtPost;
        private System.Windows.Forms.Label lbPost;
        private System.Windows.Forms.TextBox txtIDCard;
        private System.Windows.Forms.Label lbIdCard;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtSpeSub;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEduBkg;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtProTeck;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtGraSchool;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbYS;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbPharmacist;
    }
}
