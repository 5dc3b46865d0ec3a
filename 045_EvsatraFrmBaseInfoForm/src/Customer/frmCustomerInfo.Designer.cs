namespace Evsatra.Frm.BaseInfoForm.Customer
{
    partial class frmCustomerInfo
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabCBSupplier = new System.Windows.Forms.TabControl();
            this.tpBaseInfo = new System.Windows.Forms.TabPage();
            this.pnlB_BaseInfo = new System.Windows.Forms.Panel();
            this.textBoxBase21 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.comboBoxBase4 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.dateTimeBase2 = new System.Windows.Forms.DateTimePicker();
            this.textBoxBase20 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.textBoxBase19 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.textBoxBase18 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.numUpDownBase1 = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.textBoxBase17 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.textBoxBase16 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.textBoxBase15 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dateTimeBase1 = new System.Windows.Forms.DateTimePicker();
            this.textBoxBase14 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.numTextBox1 = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.textBoxBase13 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.textBoxBase12 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.textBoxBase11 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.textBoxBase10 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.textBoxBase9 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase28 = new System.Windows.Forms.Label();
            this.labelBase29 = new System.Windows.Forms.Label();
            this.labelBase30 = new System.Windows.Forms.Label();
            this.labelBase31 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase33 = new System.Windows.Forms.Label();
            this.labelBase34 = new System.Windows.Forms.Label();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase25 = new System.Windows.Forms.Label();
            this.labelBase22 = new System.Windows.Forms.Label();
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase20 = new System.Windows.Forms.Label();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.labelBase18 = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.tpRX = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelBase3 = new System.Windows.Forms.Panel();
            this.panelBase7 = new System.Windows.Forms.Panel();
            this.panelBase8 = new System.Windows.Forms.Panel();
            this.panelBase9 = new System.Windows.Forms.Panel();
            this.panelBase10 = new System.Windows.Forms.Panel();
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.btnimportLt = new System.Windows.Forms.Button();
            this.btnCancelPp = new System.Windows.Forms.Button();
            this.btnUpPp = new System.Windows.Forms.Button();
            this.btnPp = new System.Windows.Forms.Button();
            this.pageMain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnBEdit = new System.Windows.Forms.Button();
            this.btnBDel = new System.Windows.Forms.Button();
            this.btnBDetail = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnBAdd = new System.Windows.Forms.Button();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbState = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.ucAreaInfo = new Evsatra.Common.UserDataCrl.Area.UCArea();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.cmbBFirstApv = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnBBSearch = new System.Windows.Forms.Button();
            this.btnBSearch = new System.Windows.Forms.Button();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.cmbBType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblSupplierType = new System.Windows.Forms.Label();
            this.lblSupplierName = new System.Windows.Forms.Label();
            this.lblSupplierCode = new System.Windows.Forms.Label();
            this.dgvExSupplierInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.tabCBSupplier.SuspendLayout();
            this.tpBaseInfo.SuspendLayout();
            this.pnlB_BaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownBase1)).BeginInit();
            this.panelBase3.SuspendLayout();
            this.pnlB_Bottom.SuspendLayout();
            this.pnlB_Top.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExSupplierInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCBSupplier
            // 
            this.tabCBSupplier.Controls.Add(this.tpBaseInfo);
            this.tabCBSupplier.Location = new System.Drawing.Point(0, 0);
            this.tabCBSupplier.Name = "tabCBSupplier";
            this.tabCBSupplier.SelectedIndex = 0;
            this.tabCBSupplier.Size = new System.Drawing.Size(200, 100);
            this.tabCBSupplier.TabIndex = 0;
            // 
            // tpBaseInfo
            // 
            this.tpBaseInfo.Controls.Add(this.pnlB_BaseInfo);
            this.tpBaseInfo.Location = new System.Drawing.Point(4, 22);
            this.tpBaseInfo.Name = "tpBaseInfo";
            this.tpBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpBaseInfo.Size = new System.Drawing.Size(192, 74);
            this.tpBaseInfo.TabIndex = 0;
            this.tpBaseInfo.Text = "常规信息";
            this.tpBaseInfo.UseVisualStyleBackColor = true;
            // 
            // pnlB_BaseInfo
            // 
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase21);
            this.pnlB_BaseInfo.Controls.Add(this.comboBoxBase4);
            this.pnlB_BaseInfo.Controls.Add(this.dateTimeBase2);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase20);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase19);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase18);
            this.pnlB_BaseInfo.Controls.Add(this.numUpDownBase1);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase17);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase16);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase15);
            this.pnlB_BaseInfo.Controls.Add(this.dateTimeBase1);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase14);
            this.pnlB_BaseInfo.Controls.Add(this.numTextBox1);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase13);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase12);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase11);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase10);
            this.pnlB_BaseInfo.Controls.Add(this.textBoxBase9);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase28);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase29);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase30);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase31);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase32);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase33);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase34);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase35);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase24);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase25);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase22);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase23);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase20);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase21);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase18);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase19);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase17);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase16);
            this.pnlB_BaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_BaseInfo.Location = new System.Drawing.Point(3, 3);
            this.pnlB_BaseInfo.Name = "pnlB_BaseInfo";
            this.pnlB_BaseInfo.Size = new System.Drawing.Size(186, 68);
            this.pnlB_BaseInfo.TabIndex = 0;
            // 
            // textBoxBase21
            // 
            this.textBoxBase21.Location = new System.Drawing.Point(67, 187);
            this.textBoxBase21.Name = "textBoxBase21";
            this.textBoxBase21.Size = new System.Drawing.Size(677, 21);
            this.textBoxBase21.TabIndex = 72;
            // 
            // comboBoxBase4
            // 
            this.comboBoxBase4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBase4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxBase4.FormattingEnabled = true;
            this.comboBoxBase4.Location = new System.Drawing.Point(67, 153);
            this.comboBoxBase4.Name = "comboBoxBase4";
            this.comboBoxBase4.SelectedValueEX = null;
            this.comboBoxBase4.SelectedValueEX_Int = null;
            this.comboBoxBase4.SelectedValueEX_Str = "";
            this.comboBoxBase4.Size = new System.Drawing.Size(152, 20);
            this.comboBoxBase4.TabIndex = 71;
            // 
            // dateTimeBase2
            // 
            this.dateTimeBase2.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimeBase2.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateTimeBase2.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateTimeBase2.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeBase2.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateTimeBase2.CustomFormat = "yyyy-MM-dd";
            this.dateTimeBase2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeBase2.Location = new System.Drawing.Point(554, 121);
            this.dateTimeBase2.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateTimeBase2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeBase2.Name = "dateTimeBase2";
            this.dateTimeBase2.Size = new System.Drawing.Size(190, 21);
            this.dateTimeBase2.TabIndex = 70;
            // 
            // textBoxBase20
            // 
            this.textBoxBase20.Location = new System.Drawing.Point(288, 122);
            this.textBoxBase20.Name = "textBoxBase20";
            this.textBoxBase20.Size = new System.Drawing.Size(200, 21);
            this.textBoxBase20.TabIndex = 69;
            // 
            // textBoxBase19
            // 
            this.textBoxBase19.Location = new System.Drawing.Point(67, 122);
            this.textBoxBase19.Name = "textBoxBase19";
            this.textBoxBase19.Size = new System.Drawing.Size(152, 21);
            this.textBoxBase19.TabIndex = 68;
            // 
            // textBoxBase18
            // 
            this.textBoxBase18.Location = new System.Drawing.Point(67, 93);
            this.textBoxBase18.Name = "textBoxBase18";
            this.textBoxBase18.Size = new System.Drawing.Size(152, 21);
            this.textBoxBase18.TabIndex = 67;
            // 
            // numUpDownBase1
            // 
            this.numUpDownBase1.Location = new System.Drawing.Point(554, 93);
            this.numUpDownBase1.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numUpDownBase1.Name = "numUpDownBase1";
            this.numUpDownBase1.Size = new System.Drawing.Size(41, 21);
            this.numUpDownBase1.TabIndex = 66;
            // 
            // textBoxBase17
            // 
            this.textBoxBase17.Location = new System.Drawing.Point(287, 93);
            this.textBoxBase17.Name = "textBoxBase17";
            this.textBoxBase17.Size = new System.Drawing.Size(202, 21);
            this.textBoxBase17.TabIndex = 65;
            // 
            // textBoxBase16
            // 
            this.textBoxBase16.Location = new System.Drawing.Point(554, 67);
            this.textBoxBase16.Name = "textBoxBase16";
            this.textBoxBase16.Size = new System.Drawing.Size(190, 21);
            this.textBoxBase16.TabIndex = 64;
            // 
            // textBoxBase15
            // 
            this.textBoxBase15.Location = new System.Drawing.Point(287, 66);
            this.textBoxBase15.Name = "textBoxBase15";
            this.textBoxBase15.Size = new System.Drawing.Size(202, 21);
            this.textBoxBase15.TabIndex = 63;
            // 
            // dateTimeBase1
            // 
            this.dateTimeBase1.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimeBase1.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateTimeBase1.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateTimeBase1.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeBase1.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateTimeBase1.CustomFormat = "yyyy-MM-dd";
            this.dateTimeBase1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeBase1.Location = new System.Drawing.Point(67, 66);
            this.dateTimeBase1.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateTimeBase1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeBase1.Name = "dateTimeBase1";
            this.dateTimeBase1.Size = new System.Drawing.Size(152, 21);
            this.dateTimeBase1.TabIndex = 62;
            // 
            // textBoxBase14
            // 
            this.textBoxBase14.Location = new System.Drawing.Point(67, 36);
            this.textBoxBase14.Name = "textBoxBase14";
            this.textBoxBase14.Size = new System.Drawing.Size(152, 21);
            this.textBoxBase14.TabIndex = 61;
            // 
            // numTextBox1
            // 
            this.numTextBox1.CustomMaxDecimalLength = 0;
            this.numTextBox1.CustomMaxIntegerLength = 9;
            this.numTextBox1.CustomMinDecimalLength = 0;
            this.numTextBox1.CustomMinIntegerLength = 0;
            this.numTextBox1.Location = new System.Drawing.Point(610, 39);
            this.numTextBox1.Name = "numTextBox1";
            this.numTextBox1.Size = new System.Drawing.Size(134, 21);
            this.numTextBox1.TabIndex = 60;
            this.numTextBox1.Text = "0";
            this.numTextBox1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // textBoxBase13
            // 
            this.textBoxBase13.Location = new System.Drawing.Point(287, 38);
            this.textBoxBase13.Name = "textBoxBase13";
            this.textBoxBase13.Size = new System.Drawing.Size(245, 21);
            this.textBoxBase13.TabIndex = 59;
            // 
            // textBoxBase12
            // 
            this.textBoxBase12.Location = new System.Drawing.Point(608, 10);
            this.textBoxBase12.Name = "textBoxBase12";
            this.textBoxBase12.Size = new System.Drawing.Size(136, 21);
            this.textBoxBase12.TabIndex = 58;
            // 
            // textBoxBase11
            // 
            this.textBoxBase11.Location = new System.Drawing.Point(436, 10);
            this.textBoxBase11.Name = "textBoxBase11";
            this.textBoxBase11.Size = new System.Drawing.Size(96, 21);
            this.textBoxBase11.TabIndex = 57;
            // 
            // textBoxBase10
            // 
            this.textBoxBase10.Location = new System.Drawing.Point(287, 9);
            this.textBoxBase10.Name = "textBoxBase10";
            this.textBoxBase10.Size = new System.Drawing.Size(96, 21);
            this.textBoxBase10.TabIndex = 56;
            // 
            // textBoxBase9
            // 
            this.textBoxBase9.Location = new System.Drawing.Point(67, 9);
            this.textBoxBase9.Name = "textBoxBase9";
            this.textBoxBase9.Size = new System.Drawing.Size(152, 21);
            this.textBoxBase9.TabIndex = 55;
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(28, 187);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(29, 12);
            this.labelBase28.TabIndex = 54;
            this.labelBase28.Text = "备注";
            // 
            // labelBase29
            // 
            this.labelBase29.AutoSize = true;
            this.labelBase29.Location = new System.Drawing.Point(247, 96);
            this.labelBase29.Name = "labelBase29";
            this.labelBase29.Size = new System.Drawing.Size(29, 12);
            this.labelBase29.TabIndex = 53;
            this.labelBase29.Text = "税号";
            // 
            // labelBase30
            // 
            this.labelBase30.AutoSize = true;
            this.labelBase30.Location = new System.Drawing.Point(507, 125);
            this.labelBase30.Name = "labelBase30";
            this.labelBase30.Size = new System.Drawing.Size(41, 12);
            this.labelBase30.TabIndex = 52;
            this.labelBase30.Text = "有效期";
            // 
            // labelBase31
            // 
            this.labelBase31.AutoSize = true;
            this.labelBase31.Location = new System.Drawing.Point(16, 70);
            this.labelBase31.Name = "labelBase31";
            this.labelBase31.Size = new System.Drawing.Size(41, 12);
            this.labelBase31.TabIndex = 51;
            this.labelBase31.Text = "有效期";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(5, 156);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(53, 12);
            this.labelBase32.TabIndex = 50;
            this.labelBase32.Text = "结算方式";
            // 
            // labelBase33
            // 
            this.labelBase33.AutoSize = true;
            this.labelBase33.Location = new System.Drawing.Point(8, 41);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(53, 12);
            this.labelBase33.TabIndex = 49;
            this.labelBase33.Text = "电子邮件";
            // 
            // labelBase34
            // 
            this.labelBase34.Location = new System.Drawing.Point(236, 122);
            this.labelBase34.Name = "labelBase34";
            this.labelBase34.Size = new System.Drawing.Size(44, 26);
            this.labelBase34.TabIndex = 48;
            this.labelBase34.Text = "许可证名称";
            // 
            // labelBase35
            // 
            this.labelBase35.Location = new System.Drawing.Point(5, 122);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(58, 29);
            this.labelBase35.TabIndex = 47;
            this.labelBase35.Text = "药品经营许可证号";
            // 
            // labelBase24
            // 
            this.labelBase24.Location = new System.Drawing.Point(5, 90);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(56, 31);
            this.labelBase24.TabIndex = 46;
            this.labelBase24.Text = "质量认证证书编号";
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(519, 96);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(29, 12);
            this.labelBase25.TabIndex = 45;
            this.labelBase25.Text = "税率";
            // 
            // labelBase22
            // 
            this.labelBase22.AutoSize = true;
            this.labelBase22.Location = new System.Drawing.Point(495, 70);
            this.labelBase22.Name = "labelBase22";
            this.labelBase22.Size = new System.Drawing.Size(53, 12);
            this.labelBase22.TabIndex = 44;
            this.labelBase22.Text = "银行帐号";
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(239, 70);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(41, 12);
            this.labelBase23.TabIndex = 43;
            this.labelBase23.Text = "开户行";
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(548, 43);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(53, 12);
            this.labelBase20.TabIndex = 42;
            this.labelBase20.Text = "注册资金";
            // 
            // labelBase21
            // 
            this.labelBase21.AutoEllipsis = true;
            this.labelBase21.Location = new System.Drawing.Point(230, 35);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelBase21.Size = new System.Drawing.Size(58, 30);
            this.labelBase21.TabIndex = 41;
            this.labelBase21.Text = "工商营业执照号码";
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(409, 13);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(29, 12);
            this.labelBase18.TabIndex = 40;
            this.labelBase18.Text = "传真";
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(251, 13);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(29, 12);
            this.labelBase19.TabIndex = 39;
            this.labelBase19.Text = "电话";
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(548, 15);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(53, 12);
            this.labelBase17.TabIndex = 38;
            this.labelBase17.Text = "手机号码";
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.Location = new System.Drawing.Point(20, 12);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(41, 12);
            this.labelBase16.TabIndex = 37;
            this.labelBase16.Text = "联系人";
            // 
            // tpRX
            // 
            this.tpRX.Location = new System.Drawing.Point(0, 0);
            this.tpRX.Name = "tpRX";
            this.tpRX.Size = new System.Drawing.Size(200, 100);
            this.tpRX.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.5F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelBase3
            // 
            this.panelBase3.Controls.Add(this.panelBase7);
            this.panelBase3.Controls.Add(this.panelBase8);
            this.panelBase3.Controls.Add(this.panelBase9);
            this.panelBase3.Controls.Add(this.panelBase10);
            this.panelBase3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase3.Location = new System.Drawing.Point(3, 3);
            this.panelBase3.Name = "panelBase3";
            this.panelBase3.Size = new System.Drawing.Size(395, 194);
            this.panelBase3.TabIndex = 0;
            // 
            // panelBase7
            // 
            this.panelBase7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase7.Location = new System.Drawing.Point(200, 31);
            this.panelBase7.Name = "panelBase7";
            this.panelBase7.Size = new System.Drawing.Size(19, 163);
            this.panelBase7.TabIndex = 5;
            // 
            // panelBase8
            // 
            this.panelBase8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBase8.Location = new System.Drawing.Point(0, 31);
            this.panelBase8.Name = "panelBase8";
            this.panelBase8.Size = new System.Drawing.Size(200, 163);
            this.panelBase8.TabIndex = 4;
            // 
            // panelBase9
            // 
            this.panelBase9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBase9.Location = new System.Drawing.Point(219, 31);
            this.panelBase9.Name = "panelBase9";
            this.panelBase9.Size = new System.Drawing.Size(176, 163);
            this.panelBase9.TabIndex = 3;
            // 
            // panelBase10
            // 
            this.panelBase10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBase10.Location = new System.Drawing.Point(0, 0);
            this.panelBase10.Name = "panelBase10";
            this.panelBase10.Size = new System.Drawing.Size(395, 31);
            this.panelBase10.TabIndex = 1;
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Bottom.Controls.Add(this.btnimportLt);
            this.pnlB_Bottom.Controls.Add(this.btnCancelPp);
            this.pnlB_Bottom.Controls.Add(this.btnUpPp);
            this.pnlB_Bottom.Controls.Add(this.btnPp);
            this.pnlB_Bottom.Controls.Add(this.pageMain);
            this.pnlB_Bottom.Controls.Add(this.btnBEdit);
            this.pnlB_Bottom.Controls.Add(this.btnBDel);
            this.pnlB_Bottom.Controls.Add(this.btnBDetail);
            this.pnlB_Bottom.Controls.Add(this.btnImport);
            this.pnlB_Bottom.Controls.Add(this.btnBAdd);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 473);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(1073, 40);
            this.pnlB_Bottom.TabIndex = 7;
            // 
            // btnimportLt
            // 
            this.btnimportLt.Location = new System.Drawing.Point(491, 9);
            this.btnimportLt.Name = "btnimportLt";
            this.btnimportLt.Size = new System.Drawing.Size(81, 23);
            this.btnimportLt.TabIndex = 10;
            this.btnimportLt.Text = "导入供商";
            this.btnimportLt.UseVisualStyleBackColor = true;
            this.btnimportLt.Visible = false;
            this.btnimportLt.Click += new System.EventHandler(this.btnimportLt_Click);
            // 
            // btnCancelPp
            // 
            this.btnCancelPp.Location = new System.Drawing.Point(420, 9);
            this.btnCancelPp.Name = "btnCancelPp";
            this.btnCancelPp.Size = new System.Drawing.Size(69, 23);
            this.btnCancelPp.TabIndex = 9;
            this.btnCancelPp.Text = "取消匹配";
            this.btnCancelPp.UseVisualStyleBackColor = true;
            this.btnCancelPp.Visible = false;
            this.btnCancelPp.Click += new System.EventHandler(this.btnCancelPp_Click);
            // 
            // btnUpPp
            // 
            this.btnUpPp.Location = new System.Drawing.Point(349, 9);
            this.btnUpPp.Name = "btnUpPp";
            this.btnUpPp.Size = new System.Drawing.Size(69, 23);
            this.btnUpPp.TabIndex = 8;
            this.btnUpPp.Text = "修改匹配";
            this.btnUpPp.UseVisualStyleBackColor = true;
            this.btnUpPp.Visible = false;
            this.btnUpPp.Click += new System.EventHandler(this.btnUpPp_Click);
            // 
            // btnPp
            // 
            this.btnPp.Location = new System.Drawing.Point(278, 9);
            this.btnPp.Name = "btnPp";
            this.btnPp.Size = new System.Drawing.Size(69, 23);
            this.btnPp.TabIndex = 7;
            this.btnPp.Text = "匹 配";
            this.btnPp.UseVisualStyleBackColor = true;
            this.btnPp.Visible = false;
            this.btnPp.Click += new System.EventHandler(this.btnPp_Click);
            // 
            // pageMain
            // 
            this.pageMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageMain.BackColor = System.Drawing.Color.Transparent;
            this.pageMain.BtnTextNext = "下页";
            this.pageMain.BtnTextPrevious = "上页";
            this.pageMain.IsMakeALL = true;
            this.pageMain.Location = new System.Drawing.Point(650, 5);
            this.pageMain.Margin = new System.Windows.Forms.Padding(4);
            this.pageMain.Name = "pageMain";
            this.pageMain.PageCount = 0;
            this.pageMain.PageSize = 15;
            this.pageMain.RecordCount = 0;
            this.pageMain.Size = new System.Drawing.Size(423, 31);
            this.pageMain.TabIndex = 6;
            this.pageMain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageMain_PageIndexChanged);
            // 
            // btnBEdit
            // 
            this.btnBEdit.Enabled = false;
            this.btnBEdit.Location = new System.Drawing.Point(69, 9);
            this.btnBEdit.Name = "btnBEdit";
            this.btnBEdit.Size = new System.Drawing.Size(69, 23);
            this.btnBEdit.TabIndex = 1;
            this.btnBEdit.Text = "修  改";
            this.btnBEdit.UseVisualStyleBackColor = true;
            this.btnBEdit.Click += new System.EventHandler(this.btnBEdit_Click);
            // 
            // btnBDel
            // 
            this.btnBDel.Enabled = false;
            this.btnBDel.Location = new System.Drawing.Point(140, 9);
            this.btnBDel.Name = "btnBDel";
            this.btnBDel.Size = new System.Drawing.Size(69, 23);
            this.btnBDel.TabIndex = 2;
            this.btnBDel.Text = "删  除";
            this.btnBDel.UseVisualStyleBackColor = true;
            this.btnBDel.Click += new System.EventHandler(this.btnBDel_Click);
            // 
            // btnBDetail
            // 
            this.btnBDetail.Location = new System.Drawing.Point(212, 9);
            this.btnBDetail.Name = "btnBDetail";
            this.btnBDetail.Size = new System.Drawing.Size(64, 23);
            this.btnBDetail.TabIndex = 0;
            this.btnBDetail.Text = "详细信息";
            this.btnBDetail.UseVisualStyleBackColor = true;
            this.btnBDetail.Visible = false;
            this.btnBDetail.Click += new System.EventHandler(this.btnBDetail_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(574, 9);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(112, 23);
            this.btnImport.TabIndex = 5;
            this.btnImport.Text = "导入监管码供商";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Visible = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnBAdd
            // 
            this.btnBAdd.Enabled = false;
            this.btnBAdd.Location = new System.Drawing.Point(3, 9);
            this.btnBAdd.Name = "btnBAdd";
            this.btnBAdd.Size = new System.Drawing.Size(64, 23);
            this.btnBAdd.TabIndex = 5;
            this.btnBAdd.Text = "新增";
            this.btnBAdd.UseVisualStyleBackColor = true;
            this.btnBAdd.Click += new System.EventHandler(this.btnBAdd_Click);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(1010, 30);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(64, 23);
            this.btnBSetCol.TabIndex = 4;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.panel1);
            this.pnlB_Top.Controls.Add(this.btnReport);
            this.pnlB_Top.Controls.Add(this.cmbBFirstApv);
            this.pnlB_Top.Controls.Add(this.btnBBSearch);
            this.pnlB_Top.Controls.Add(this.btnBSearch);
            this.pnlB_Top.Controls.Add(this.btnBSetCol);
            this.pnlB_Top.Controls.Add(this.labelBase7);
            this.pnlB_Top.Controls.Add(this.cmbBType);
            this.pnlB_Top.Controls.Add(this.txtBName);
            this.pnlB_Top.Controls.Add(this.txtBCode);
            this.pnlB_Top.Controls.Add(this.lblSupplierType);
            this.pnlB_Top.Controls.Add(this.lblSupplierName);
            this.pnlB_Top.Controls.Add(this.lblSupplierCode);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(1073, 57);
            this.pnlB_Top.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbState);
            this.panel1.Controls.Add(this.ucAreaInfo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(14, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(744, 38);
            this.panel1.TabIndex = 65;
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(521, 6);
            this.cmbState.Name = "cmbState";
            this.cmbState.SelectedValueEX = null;
            this.cmbState.SelectedValueEX_Int = null;
            this.cmbState.SelectedValueEX_Str = "";
            this.cmbState.Size = new System.Drawing.Size(88, 20);
            this.cmbState.TabIndex = 14;
            this.cmbState.SelectedIndexChanged += new System.EventHandler(this.cmbState_SelectedIndexChanged);
            // 
            // ucAreaInfo
            // 
            this.ucAreaInfo.AreaCode = null;
            this.ucAreaInfo.AutoSize = true;
            this.ucAreaInfo.BackColor = System.Drawing.Color.Transparent;
            this.ucAreaInfo.CityCode = null;
            this.ucAreaInfo.FullAreaName = null;
            this.ucAreaInfo.Location = new System.Drawing.Point(56, -2);
            this.ucAreaInfo.lx = 0;
            this.ucAreaInfo.Margin = new System.Windows.Forms.Padding(0);
            this.ucAreaInfo.Name = "ucAreaInfo";
            this.ucAreaInfo.ProvinceCode = null;
            this.ucAreaInfo.Size = new System.Drawing.Size(375, 31);
            this.ucAreaInfo.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(470, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "状态";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "地 区";
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.btnReport.Location = new System.Drawing.Point(929, 30);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 64;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Visible = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // cmbBFirstApv
            // 
            this.cmbBFirstApv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBFirstApv.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBFirstApv.FormattingEnabled = true;
            this.cmbBFirstApv.Location = new System.Drawing.Point(657, 2);
            this.cmbBFirstApv.Name = "cmbBFirstApv";
            this.cmbBFirstApv.SelectedValueEX = null;
            this.cmbBFirstApv.SelectedValueEX_Int = null;
            this.cmbBFirstApv.SelectedValueEX_Str = "";
            this.cmbBFirstApv.Size = new System.Drawing.Size(88, 20);
            this.cmbBFirstApv.TabIndex = 14;
            this.cmbBFirstApv.Visible = false;
            // 
            // btnBBSearch
            // 
            this.btnBBSearch.Location = new System.Drawing.Point(848, 30);
            this.btnBBSearch.Name = "btnBBSearch";
            this.btnBBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBBSearch.TabIndex = 12;
            this.btnBBSearch.Text = "高级查询";
            this.btnBBSearch.UseVisualStyleBackColor = true;
            this.btnBBSearch.Click += new System.EventHandler(this.btnBBSearch_Click);
            // 
            // btnBSearch
            // 
            this.btnBSearch.Location = new System.Drawing.Point(769, 30);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new System.Drawing.Size(75, 23);
            this.btnBSearch.TabIndex = 11;
            this.btnBSearch.Text = "查  询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new System.EventHandler(this.btnBSearch_Click);
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(576, 6);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(77, 12);
            this.labelBase7.TabIndex = 13;
            this.labelBase7.Text = "首营审批通过";
            this.labelBase7.Visible = false;
            // 
            // cmbBType
            // 
            this.cmbBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBType.FormattingEnabled = true;
            this.cmbBType.Location = new System.Drawing.Point(464, 2);
            this.cmbBType.Name = "cmbBType";
            this.cmbBType.SelectedValueEX = null;
            this.cmbBType.SelectedValueEX_Int = null;
            this.cmbBType.SelectedValueEX_Str = "";
            this.cmbBType.Size = new System.Drawing.Size(88, 20);
            this.cmbBType.TabIndex = 10;
            // 
            // txtBName
            // 
            this.txtBName.Location = new System.Drawing.Point(229, 2);
            this.txtBName.Name = "txtBName";
            this.txtBName.Size = new System.Drawing.Size(158, 21);
            this.txtBName.TabIndex = 9;
            // 
            // txtBCode
            // 
            this.txtBCode.Location = new System.Drawing.Point(74, 2);
            this.txtBCode.Name = "txtBCode";
            this.txtBCode.Size = new System.Drawing.Size(80, 21);
            this.txtBCode.TabIndex = 8;
            // 
            // lblSupplierType
            // 
            this.lblSupplierType.Location = new System.Drawing.Point(393, 6);
            this.lblSupplierType.Name = "lblSupplierType";
            this.lblSupplierType.Size = new System.Drawing.Size(65, 12);
            this.lblSupplierType.TabIndex = 2;
            this.lblSupplierType.Text = "客商类型";
            this.lblSupplierType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSupplierName
            // 
            this.lblSupplierName.Location = new System.Drawing.Point(158, 6);
            this.lblSupplierName.Name = "lblSupplierName";
            this.lblSupplierName.Size = new System.Drawing.Size(65, 12);
            this.lblSupplierName.TabIndex = 1;
            this.lblSupplierName.Text = "客商名称";
            this.lblSupplierName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSupplierCode
            // 
            this.lblSupplierCode.Location = new System.Drawing.Point(3, 6);
            this.lblSupplierCode.Name = "lblSupplierCode";
            this.lblSupplierCode.Size = new System.Drawing.Size(65, 12);
            this.lblSupplierCode.TabIndex = 0;
            this.lblSupplierCode.Text = "客商代码";
            this.lblSupplierCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvExSupplierInfo
            // 
            this.dgvExSupplierInfo.AllowDrop = true;
            this.dgvExSupplierInfo.AllowUserToOrderColumns = true;
            this.dgvExSupplierInfo.AllowUserToResizeRows = false;
            this.dgvExSupplierInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExSupplierInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExSupplierInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExSupplierInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExSupplierInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExSupplierInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExSupplierInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExSupplierInfo.EnableHeadersVisualStyles = false;
            this.dgvExSupplierInfo.GridColor = System.Drawing.Color.LightGray;
            this.dgvExSupplierInfo.Location = new System.Drawing.Point(0, 57);
            this.dgvExSupplierInfo.MultiSelect = false;
            this.dgvExSupplierInfo.Name = "dgvExSupplierInfo";
            this.dgvExSupplierInfo.ReadOnly = true;
            this.dgvExSupplierInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExSupplierInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExSupplierInfo.RowHeadersVisible = false;
            this.dgvExSupplierInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExSupplierInfo.RowTemplate.Height = 23;
            this.dgvExSupplierInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExSupplierInfo.Size = new System.Drawing.Size(1073, 416);
            this.dgvExSupplierInfo.Sort = new string[] {
        "",
        ""};
            this.dgvExSupplierInfo.TabIndex = 6;
            this.dgvExSupplierInfo.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExSupplierInfo_DataSourceChanged);
            this.dgvExSupplierInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExSupplierInfo_CellDoubleClick);
            this.dgvExSupplierInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExSupplierInfo_CellFormatting);
            this.dgvExSupplierInfo.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvExSupplierInfo_CellToolTipTextNeeded);
            this.dgvExSupplierInfo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvExSupplierInfo_DataBindingComplete);
            this.dgvExSupplierInfo.SelectionChanged += new System.EventHandler(this.dgvExSupplierInfo_SelectionChanged);
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(1073, 0);
            this.ucQuery.Margin = new System.Windows.Forms.Padding(4);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(10, 513);
            this.ucQuery.TabIndex = 5;
            // 
            // frmCustomerInfo
            // 
            this.AcceptButton = this.btnBSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1083, 513);
            this.Controls.Add(this.dgvExSupplierInfo);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.pnlB_Top);
            this.Controls.Add(this.ucQuery);
            this.Name = "frmCustomerInfo";
            this.ShowIcon = false;
            this.Text = "供应商信息";
            this.Load += new System.EventHandler(this.frmSupplierInfo_Load);
            this.tabCBSupplier.ResumeLayout(false);
            this.tpBaseInfo.ResumeLayout(false);
            this.pnlB_BaseInfo.ResumeLayout(false);
            this.pnlB_BaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownBase1)).EndInit();
            this.panelBase3.ResumeLayout(false);
            this.pnlB_Bottom.ResumeLayout(false);
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExSupplierInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabCBSupplier;
        private System.Windows.Forms.TabPage tpBaseInfo;
        private System.Windows.Forms.Panel pnlB_BaseInfo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase21;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxBase4;
        private System.Windows.Forms.DateTimePicker dateTimeBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase20;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase19;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase18;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numUpDownBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase17;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase16;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase15;
        private System.Windows.Forms.DateTimePicker dateTimeBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase14;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numTextBox1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase13;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase12;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase11;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase10;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase9;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Label labelBase29;
        private System.Windows.Forms.Label labelBase30;
        private System.Windows.Forms.Label labelBase31;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label labelBase33;
        private System.Windows.Forms.Label labelBase34;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Label labelBase24;
        private System.Windows.Forms.Label labelBase25;
        private System.Windows.Forms.Label labelBase22;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase20;
        private System.Windows.Forms.Label labelBase21;
        private System.Windows.Forms.Label labelBase18;
        private System.Windows.Forms.Label labelBase19;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase16;
        private System.Windows.Forms.TabPage tpRX;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelBase3;
        private System.Windows.Forms.Panel panelBase7;
        private System.Windows.Forms.Panel panelBase8;
        private System.Windows.Forms.Panel panelBase9;
        private System.Windows.Forms.Panel panelBase10;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExSupplierInfo;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private System.Windows.Forms.Button btnBAdd;
        private System.Windows.Forms.Button btnBSetCol;
        private System.Windows.Forms.Button btnBEdit;
        private System.Windows.Forms.Button btnBDel;
        private System.Windows.Forms.Button btnBDetail;
        private System.Windows.Forms.Panel pnlB_Top;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBFirstApv;
        private System.Windows.Forms.Button btnBBSearch;
        private System.Windows.Forms.Button btnBSearch;
        private System.Windows.Forms.Label labelBase7;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBCode;
        private System.Windows.Forms.Label lblSupplierType;
        private System.Windows.Forms.Label lblSupplierName;
        private System.Windows.Forms.Label lblSupplierCode;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageMain;
        private Evsatra.Common.UserDataCrl.Area.UCArea ucAreaInfo;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbState;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPp;
        private System.Windows.Forms.Button btnUpPp;
        private System.Windows.Forms.Button btnCancelPp;
        private System.Windows.Forms.Button btnimportLt;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Panel panel1;
    }
}
