namespace Evsatra.Frm.GSPManage.BodyCheck
{
    partial class frmBodyCheckEdit
    {
 
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCode;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUserID;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUserName;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbCheckStyle;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtCheckDate;
        private System.Windows.Forms.Label labelBase6;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbWorkStyle;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label labelBase7;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbSex;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numAge;
        private System.Windows.Forms.Label labelBase9;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtIdentityCard;
        private System.Windows.Forms.Label labelBase10;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtEmployer;
        private System.Windows.Forms.Label labelBase11;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCFactor;
        private System.Windows.Forms.Label labelBase12;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtEmployerHistory;
        private System.Windows.Forms.Label labelBase13;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMedicalHistory;
        private System.Windows.Forms.Panel panelOther;
        private System.Windows.Forms.TabControl tbCheckBody;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtHeight;
        private System.Windows.Forms.Label labelBase15;
        private System.Windows.Forms.Label labelBase16;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPulse;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase18;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtWeight;
        private System.Windows.Forms.Label labelBase19;
        private System.Windows.Forms.Label labelBase20;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtKpa;
        private System.Windows.Forms.Label labelBase21;
        private System.Windows.Forms.Label labelBase22;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtHeart;
        private System.Windows.Forms.Label labelBase23;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtLiver;
        private System.Windows.Forms.Label lbl;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSpleen;
        private System.Windows.Forms.Label labelBase24;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtLungs;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAllFours;
        private System.Windows.Forms.Label labelBase25;
        private System.Windows.Forms.GroupBox groupBoxBase1;
        private System.Windows.Forms.GroupBox groupBoxBase2;
        private System.Windows.Forms.Label labelBase26;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtThyroid;
        private System.Windows.Forms.Label labelBase27;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtLymphGland;
        private System.Windows.Forms.Label labelBase28;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSkin;
        private System.Windows.Forms.Label labelBase29;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtNerve;
        private System.Windows.Forms.Label labelBase30;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFirstSign;
        private System.Windows.Forms.Label labelBase31;
        private System.Windows.Forms.Label labelBase32;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtEyeLeft;
        private System.Windows.Forms.Label labelBase33;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtEyeRight;
        private System.Windows.Forms.Label labelBase34;
        private System.Windows.Forms.Label labelBase36;
        private System.Windows.Forms.Label labelBase35;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtEarLeft;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtEarRight;
        private System.Windows.Forms.Label labelBase37;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtColorVision;
        private System.Windows.Forms.Label labelBase38;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRays;
        private System.Windows.Forms.Label labelBase39;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtECG;
        private System.Windows.Forms.Label labelBase40;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBChao;
        private System.Windows.Forms.Label labelBase41;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStoolCheck;
        private System.Windows.Forms.Label labelBase42;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOther;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Label labelBase43;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSecondSign;
        private System.Windows.Forms.GroupBox groupBoxBase3;
        private System.Windows.Forms.Label lblBloodType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBloodType;
        private System.Windows.Forms.Label labelBase44;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtHBsAg;
        private System.Windows.Forms.Label labelBase45;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSGPT;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBloodRT;
        private System.Windows.Forms.Label labelBase46;
        private System.Windows.Forms.GroupBox groupBoxBase4;
        private System.Windows.Forms.Label labelBase47;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUrineRT;
        private System.Windows.Forms.Label labelBase48;
        private System.Windows.Forms.Label labelBase49;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtHospital;
        private System.Windows.Forms.Label labelBase50;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelBase50 = new System.Windows.Forms.Label();
            this.txtHospital = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase49 = new System.Windows.Forms.Label();
            this.labelBase48 = new System.Windows.Forms.Label();
            this.txtMedicalHistory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase13 = new System.Windows.Forms.Label();
            this.txtEmployerHistory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase12 = new System.Windows.Forms.Label();
            this.txtCFactor = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase11 = new System.Windows.Forms.Label();
            this.txtEmployer = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase10 = new System.Windows.Forms.Label();
            this.txtIdentityCard = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase9 = new System.Windows.Forms.Label();
            this.numAge = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase8 = new System.Windows.Forms.Label();
            this.cmbSex = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.cmbWorkStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.dtCheckDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.cmbCheckStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtUserName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtUserID = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.panelOther = new System.Windows.Forms.Panel();
            this.tbCheckBody = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBoxBase2 = new System.Windows.Forms.GroupBox();
            this.txtFirstSign = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase30 = new System.Windows.Forms.Label();
            this.txtNerve = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase29 = new System.Windows.Forms.Label();
            this.txtSkin = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase28 = new System.Windows.Forms.Label();
            this.txtLymphGland = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase27 = new System.Windows.Forms.Label();
            this.txtThyroid = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase22 = new System.Windows.Forms.Label();
            this.txtAllFours = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtHeart = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase25 = new System.Windows.Forms.Label();
            this.txtLiver = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtLungs = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbl = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.txtSpleen = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.groupBoxBase1 = new System.Windows.Forms.GroupBox();
            this.txtHeight = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase14 = new System.Windows.Forms.Label();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.txtPulse = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase18 = new System.Windows.Forms.Label();
            this.txtWeight = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.labelBase20 = new System.Windows.Forms.Label();
            this.txtKpa = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase21 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtOther = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase42 = new System.Windows.Forms.Label();
            this.txtStoolCheck = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase41 = new System.Windows.Forms.Label();
            this.txtBChao = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase40 = new System.Windows.Forms.Label();
            this.txtECG = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase39 = new System.Windows.Forms.Label();
            this.txtRays = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase38 = new System.Windows.Forms.Label();
            this.txtColorVision = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase37 = new System.Windows.Forms.Label();
            this.txtEarRight = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtEarLeft = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase36 = new System.Windows.Forms.Label();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase34 = new System.Windows.Forms.Label();
            this.txtEyeRight = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase33 = new System.Windows.Forms.Label();
            this.txtEyeLeft = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase31 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBoxBase4 = new System.Windows.Forms.GroupBox();
            this.txtUrineRT = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase47 = new System.Windows.Forms.Label();
            this.groupBoxBase3 = new System.Windows.Forms.GroupBox();
            this.txtBloodRT = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase46 = new System.Windows.Forms.Label();
            this.txtSGPT = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase45 = new System.Windows.Forms.Label();
            this.txtHBsAg = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase44 = new System.Windows.Forms.Label();
            this.txtBloodType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblBloodType = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtSecondSign = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase43 = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAge)).BeginInit();
            this.panelOther.SuspendLayout();
            this.tbCheckBody.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxBase2.SuspendLayout();
            this.groupBoxBase1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxBase4.SuspendLayout();
            this.groupBoxBase3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.panelOther);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Size = new System.Drawing.Size(720, 519);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 566);
            this.panelBottom_Base.Size = new System.Drawing.Size(721, 53);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(119, 14);
            this.lbTitle.Text = "员工体检记录信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(711, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 53);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 53);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(690, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(721, 47);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(545, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 42;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(626, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 43;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelBase50);
            this.panelTop.Controls.Add(this.txtHospital);
            this.panelTop.Controls.Add(this.labelBase49);
            this.panelTop.Controls.Add(this.labelBase48);
            this.panelTop.Controls.Add(this.txtMedicalHistory);
            this.panelTop.Controls.Add(this.labelBase13);
            this.panelTop.Controls.Add(this.txtEmployerHistory);
            this.panelTop.Controls.Add(this.labelBase12);
            this.panelTop.Controls.Add(this.txtCFactor);
            this.panelTop.Controls.Add(this.labelBase11);
            this.panelTop.Controls.Add(this.txtEmployer);
            this.panelTop.Controls.Add(this.labelBase10);
            this.panelTop.Controls.Add(this.txtIdentityCard);
            this.panelTop.Controls.Add(this.labelBase9);
            this.panelTop.Controls.Add(this.numAge);
            this.panelTop.Controls.Add(this.labelBase8);
            this.panelTop.Controls.Add(this.cmbSex);
            this.panelTop.Controls.Add(this.labelBase7);
            this.panelTop.Controls.Add(this.btnSelect);
            this.panelTop.Controls.Add(this.cmbWorkStyle);
            this.panelTop.Controls.Add(this.labelBase6);
            this.panelTop.Controls.Add(this.dtCheckDate);
            this.panelTop.Controls.Add(this.labelBase5);
            this.panelTop.Controls.Add(this.cmbCheckStyle);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.txtUserName);
            this.panelTop.Controls.Add(this.labelBase3);
            this.panelTop.Controls.Add(this.txtUserID);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.txtCode);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(720, 221);
            this.panelTop.TabIndex = 0;
            // 
            // labelBase50
            // 
            this.labelBase50.AutoSize = true;
            this.labelBase50.Location = new System.Drawing.Point(341, 35);
            this.labelBase50.Name = "labelBase50";
            this.labelBase50.Size = new System.Drawing.Size(101, 12);
            this.labelBase50.TabIndex = 30;
            this.labelBase50.Text = "（疾病控制中心）";
            // 
            // txtHospital
            // 
            this.txtHospital.Location = new System.Drawing.Point(448, 20);
            this.txtHospital.Name = "txtHospital";
            this.txtHospital.Size = new System.Drawing.Size(258, 21);
            this.txtHospital.TabIndex = 1;
            // 
            // labelBase49
            // 
            this.labelBase49.AutoSize = true;
            this.labelBase49.Location = new System.Drawing.Point(341, 20);
            this.labelBase49.Name = "labelBase49";
            this.labelBase49.Size = new System.Drawing.Size(101, 12);
            this.labelBase49.TabIndex = 28;
            this.labelBase49.Text = "检查地点（医院）";
            // 
            // labelBase48
            // 
            this.labelBase48.AutoSize = true;
            this.labelBase48.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase48.ForeColor = System.Drawing.Color.Green;
            this.labelBase48.Location = new System.Drawing.Point(5, 12);
            this.labelBase48.Name = "labelBase48";
            this.labelBase48.Size = new System.Drawing.Size(190, 35);
            this.labelBase48.TabIndex = 27;
            this.labelBase48.Text = "健康检查表";
            // 
            // txtMedicalHistory
            // 
            this.txtMedicalHistory.Location = new System.Drawing.Point(122, 185);
            this.txtMedicalHistory.Name = "txtMedicalHistory";
            this.txtMedicalHistory.Size = new System.Drawing.Size(584, 21);
            this.txtMedicalHistory.TabIndex = 15;
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(9, 188);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(65, 12);
            this.labelBase13.TabIndex = 25;
            this.labelBase13.Text = "既往病史：";
            // 
            // txtEmployerHistory
            // 
            this.txtEmployerHistory.Location = new System.Drawing.Point(448, 157);
            this.txtEmployerHistory.Name = "txtEmployerHistory";
            this.txtEmployerHistory.Size = new System.Drawing.Size(258, 21);
            this.txtEmployerHistory.TabIndex = 14;
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Location = new System.Drawing.Point(389, 160);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(53, 12);
            this.labelBase12.TabIndex = 23;
            this.labelBase12.Text = "职业史：";
            // 
            // txtCFactor
            // 
            this.txtCFactor.Location = new System.Drawing.Point(122, 157);
            this.txtCFactor.Name = "txtCFactor";
            this.txtCFactor.Size = new System.Drawing.Size(235, 21);
            this.txtCFactor.TabIndex = 13;
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(9, 160);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(107, 12);
            this.labelBase11.TabIndex = 21;
            this.labelBase11.Text = "C类检查接触因素：";
            // 
            // txtEmployer
            // 
            this.txtEmployer.Location = new System.Drawing.Point(448, 127);
            this.txtEmployer.Name = "txtEmployer";
            this.txtEmployer.Size = new System.Drawing.Size(258, 21);
            this.txtEmployer.TabIndex = 12;
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(377, 130);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(65, 12);
            this.labelBase10.TabIndex = 19;
            this.labelBase10.Text = "就业单位：";
            // 
            // txtIdentityCard
            // 
            this.txtIdentityCard.Location = new System.Drawing.Point(122, 127);
            this.txtIdentityCard.Name = "txtIdentityCard";
            this.txtIdentityCard.Size = new System.Drawing.Size(235, 21);
            this.txtIdentityCard.TabIndex = 11;
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(9, 130);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(119, 12);
            this.labelBase9.TabIndex = 17;
            this.labelBase9.Text = "身份证/暂住证号码：";
            // 
            // numAge
            // 
            this.numAge.Location = new System.Drawing.Point(606, 91);
            this.numAge.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numAge.Name = "numAge";
            this.numAge.Size = new System.Drawing.Size(100, 21);
            this.numAge.TabIndex = 10;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(559, 96);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(41, 12);
            this.labelBase8.TabIndex = 15;
            this.labelBase8.Text = "年龄：";
            // 
            // cmbSex
            // 
            this.cmbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSex.FormattingEnabled = true;
            this.cmbSex.Location = new System.Drawing.Point(448, 93);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.SelectedValueEX = null;
            this.cmbSex.SelectedValueEX_Int = null;
            this.cmbSex.SelectedValueEX_Str = "";
            this.cmbSex.Size = new System.Drawing.Size(100, 20);
            this.cmbSex.TabIndex = 9;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(401, 96);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(41, 12);
            this.labelBase7.TabIndex = 13;
            this.labelBase7.Text = "性别：";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(363, 91);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(32, 23);
            this.btnSelect.TabIndex = 8;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // cmbWorkStyle
            // 
            this.cmbWorkStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkStyle.FormattingEnabled = true;
            this.cmbWorkStyle.Location = new System.Drawing.Point(606, 58);
            this.cmbWorkStyle.Name = "cmbWorkStyle";
            this.cmbWorkStyle.SelectedValueEX = null;
            this.cmbWorkStyle.SelectedValueEX_Int = null;
            this.cmbWorkStyle.SelectedValueEX_Str = "";
            this.cmbWorkStyle.Size = new System.Drawing.Size(100, 20);
            this.cmbWorkStyle.TabIndex = 5;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(559, 61);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(41, 12);
            this.labelBase6.TabIndex = 10;
            this.labelBase6.Text = "工种：";
            // 
            // dtCheckDate
            // 
            this.dtCheckDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtCheckDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtCheckDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtCheckDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtCheckDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtCheckDate.CustomFormat = "yyyy-MM-dd";
            this.dtCheckDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCheckDate.Location = new System.Drawing.Point(448, 58);
            this.dtCheckDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtCheckDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtCheckDate.Name = "dtCheckDate";
            this.dtCheckDate.Size = new System.Drawing.Size(100, 21);
            this.dtCheckDate.TabIndex = 4;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(401, 62);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(41, 12);
            this.labelBase5.TabIndex = 8;
            this.labelBase5.Text = "日期：";
            // 
            // cmbCheckStyle
            // 
            this.cmbCheckStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCheckStyle.FormattingEnabled = true;
            this.cmbCheckStyle.Location = new System.Drawing.Point(257, 59);
            this.cmbCheckStyle.Name = "cmbCheckStyle";
            this.cmbCheckStyle.SelectedValueEX = null;
            this.cmbCheckStyle.SelectedValueEX_Int = null;
            this.cmbCheckStyle.SelectedValueEX_Str = "";
            this.cmbCheckStyle.Size = new System.Drawing.Size(100, 20);
            this.cmbCheckStyle.TabIndex = 3;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(186, 62);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 6;
            this.labelBase4.Text = "检查类型：";
            // 
            // txtUserName
            // 
            this.txtUserName.Enabled = false;
            this.txtUserName.Location = new System.Drawing.Point(257, 93);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(100, 21);
            this.txtUserName.TabIndex = 7;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(186, 96);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(65, 12);
            this.labelBase3.TabIndex = 4;
            this.labelBase3.Text = "员工姓名：";
            // 
            // txtUserID
            // 
            this.txtUserID.Enabled = false;
            this.txtUserID.Location = new System.Drawing.Point(80, 93);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(100, 21);
            this.txtUserID.TabIndex = 6;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(9, 96);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(65, 12);
            this.labelBase2.TabIndex = 2;
            this.labelBase2.Text = "员工编号：";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(80, 59);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(100, 21);
            this.txtCode.TabIndex = 2;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(33, 61);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(41, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "编号：";
            // 
            // panelOther
            // 
            this.panelOther.Controls.Add(this.tbCheckBody);
            this.panelOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOther.Location = new System.Drawing.Point(0, 221);
            this.panelOther.Name = "panelOther";
            this.panelOther.Size = new System.Drawing.Size(720, 298);
            this.panelOther.TabIndex = 1;
            // 
            // tbCheckBody
            // 
            this.tbCheckBody.Controls.Add(this.tabPage1);
            this.tbCheckBody.Controls.Add(this.tabPage2);
            this.tbCheckBody.Controls.Add(this.tabPage3);
            this.tbCheckBody.Controls.Add(this.tabPage4);
            this.tbCheckBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCheckBody.Location = new System.Drawing.Point(0, 0);
            this.tbCheckBody.Name = "tbCheckBody";
            this.tbCheckBody.SelectedIndex = 0;
            this.tbCheckBody.Size = new System.Drawing.Size(720, 298);
            this.tbCheckBody.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBoxBase2);
            this.tabPage1.Controls.Add(this.groupBoxBase1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(712, 273);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "一般检查及内外科";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBoxBase2
            // 
            this.groupBoxBase2.Controls.Add(this.txtFirstSign);
            this.groupBoxBase2.Controls.Add(this.labelBase30);
            this.groupBoxBase2.Controls.Add(this.txtNerve);
            this.groupBoxBase2.Controls.Add(this.labelBase29);
            this.groupBoxBase2.Controls.Add(this.txtSkin);
            this.groupBoxBase2.Controls.Add(this.labelBase28);
            this.groupBoxBase2.Controls.Add(this.txtLymphGland);
            this.groupBoxBase2.Controls.Add(this.labelBase27);
            this.groupBoxBase2.Controls.Add(this.txtThyroid);
            this.groupBoxBase2.Controls.Add(this.labelBase26);
            this.groupBoxBase2.Controls.Add(this.labelBase23);
            this.groupBoxBase2.Controls.Add(this.labelBase22);
            this.groupBoxBase2.Controls.Add(this.txtAllFours);
            this.groupBoxBase2.Controls.Add(this.txtHeart);
            this.groupBoxBase2.Controls.Add(this.labelBase25);
            this.groupBoxBase2.Controls.Add(this.txtLiver);
            this.groupBoxBase2.Controls.Add(this.txtLungs);
            this.groupBoxBase2.Controls.Add(this.lbl);
            this.groupBoxBase2.Controls.Add(this.labelBase24);
            this.groupBoxBase2.Controls.Add(this.txtSpleen);
            this.groupBoxBase2.Location = new System.Drawing.Point(21, 89);
            this.groupBoxBase2.Name = "groupBoxBase2";
            this.groupBoxBase2.Size = new System.Drawing.Size(675, 176);
            this.groupBoxBase2.TabIndex = 28;
            this.groupBoxBase2.TabStop = false;
            this.groupBoxBase2.Text = "内外科";
            // 
            // txtFirstSign
            // 
            this.txtFirstSign.Location = new System.Drawing.Point(423, 146);
            this.txtFirstSign.Name = "txtFirstSign";
            this.txtFirstSign.Size = new System.Drawing.Size(146, 21);
            this.txtFirstSign.TabIndex = 14;
            // 
            // labelBase30
            // 
            this.labelBase30.AutoSize = true;
            this.labelBase30.Location = new System.Drawing.Point(352, 149);
            this.labelBase30.Name = "labelBase30";
            this.labelBase30.Size = new System.Drawing.Size(65, 12);
            this.labelBase30.TabIndex = 35;
            this.labelBase30.Text = "医生签名：";
            // 
            // txtNerve
            // 
            this.txtNerve.Location = new System.Drawing.Point(423, 115);
            this.txtNerve.Name = "txtNerve";
            this.txtNerve.Size = new System.Drawing.Size(146, 21);
            this.txtNerve.TabIndex = 12;
            // 
            // labelBase29
            // 
            this.labelBase29.AutoSize = true;
            this.labelBase29.Location = new System.Drawing.Point(364, 118);
            this.labelBase29.Name = "labelBase29";
            this.labelBase29.Size = new System.Drawing.Size(53, 12);
            this.labelBase29.TabIndex = 33;
            this.labelBase29.Text = "神经系：";
            // 
            // txtSkin
            // 
            this.txtSkin.Location = new System.Drawing.Point(423, 80);
            this.txtSkin.Name = "txtSkin";
            this.txtSkin.Size = new System.Drawing.Size(146, 21);
            this.txtSkin.TabIndex = 10;
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(376, 83);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(41, 12);
            this.labelBase28.TabIndex = 31;
            this.labelBase28.Text = "皮肤：";
            // 
            // txtLymphGland
            // 
            this.txtLymphGland.Location = new System.Drawing.Point(423, 46);
            this.txtLymphGland.Name = "txtLymphGland";
            this.txtLymphGland.Size = new System.Drawing.Size(146, 21);
            this.txtLymphGland.TabIndex = 8;
            // 
            // labelBase27
            // 
            this.labelBase27.AutoSize = true;
            this.labelBase27.Location = new System.Drawing.Point(366, 49);
            this.labelBase27.Name = "labelBase27";
            this.labelBase27.Size = new System.Drawing.Size(53, 12);
            this.labelBase27.TabIndex = 29;
            this.labelBase27.Text = "淋巴结：";
            // 
            // txtThyroid
            // 
            this.txtThyroid.Location = new System.Drawing.Point(423, 13);
            this.txtThyroid.Name = "txtThyroid";
            this.txtThyroid.Size = new System.Drawing.Size(146, 21);
            this.txtThyroid.TabIndex = 6;
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(364, 16);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(53, 12);
            this.labelBase26.TabIndex = 27;
            this.labelBase26.Text = "甲状腺：";
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(126, 49);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(29, 12);
            this.labelBase23.TabIndex = 19;
            this.labelBase23.Text = "肝：";
            // 
            // labelBase22
            // 
            this.labelBase22.AutoSize = true;
            this.labelBase22.Location = new System.Drawing.Point(126, 16);
            this.labelBase22.Name = "labelBase22";
            this.labelBase22.Size = new System.Drawing.Size(29, 12);
            this.labelBase22.TabIndex = 17;
            this.labelBase22.Text = "心：";
            // 
            // txtAllFours
            // 
            this.txtAllFours.Location = new System.Drawing.Point(163, 146);
            this.txtAllFours.Name = "txtAllFours";
            this.txtAllFours.Size = new System.Drawing.Size(146, 21);
            this.txtAllFours.TabIndex = 13;
            // 
            // txtHeart
            // 
            this.txtHeart.Location = new System.Drawing.Point(163, 13);
            this.txtHeart.Name = "txtHeart";
            this.txtHeart.Size = new System.Drawing.Size(146, 21);
            this.txtHeart.TabIndex = 5;
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(114, 149);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(41, 12);
            this.labelBase25.TabIndex = 25;
            this.labelBase25.Text = "四肢：";
            // 
            // txtLiver
            // 
            this.txtLiver.Location = new System.Drawing.Point(163, 46);
            this.txtLiver.Name = "txtLiver";
            this.txtLiver.Size = new System.Drawing.Size(146, 21);
            this.txtLiver.TabIndex = 7;
            // 
            // txtLungs
            // 
            this.txtLungs.Location = new System.Drawing.Point(163, 115);
            this.txtLungs.Name = "txtLungs";
            this.txtLungs.Size = new System.Drawing.Size(146, 21);
            this.txtLungs.TabIndex = 11;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(126, 83);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(29, 12);
            this.lbl.TabIndex = 21;
            this.lbl.Text = "脾：";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(126, 118);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(29, 12);
            this.labelBase24.TabIndex = 23;
            this.labelBase24.Text = "肺：";
            // 
            // txtSpleen
            // 
            this.txtSpleen.Location = new System.Drawing.Point(163, 80);
            this.txtSpleen.Name = "txtSpleen";
            this.txtSpleen.Size = new System.Drawing.Size(146, 21);
            this.txtSpleen.TabIndex = 9;
            // 
            // groupBoxBase1
            // 
            this.groupBoxBase1.Controls.Add(this.txtHeight);
            this.groupBoxBase1.Controls.Add(this.labelBase14);
            this.groupBoxBase1.Controls.Add(this.labelBase15);
            this.groupBoxBase1.Controls.Add(this.labelBase16);
            this.groupBoxBase1.Controls.Add(this.txtPulse);
            this.groupBoxBase1.Controls.Add(this.labelBase17);
            this.groupBoxBase1.Controls.Add(this.labelBase18);
            this.groupBoxBase1.Controls.Add(this.txtWeight);
            this.groupBoxBase1.Controls.Add(this.labelBase19);
            this.groupBoxBase1.Controls.Add(this.labelBase20);
            this.groupBoxBase1.Controls.Add(this.txtKpa);
            this.groupBoxBase1.Controls.Add(this.labelBase21);
            this.groupBoxBase1.Location = new System.Drawing.Point(21, 4);
            this.groupBoxBase1.Name = "groupBoxBase1";
            this.groupBoxBase1.Size = new System.Drawing.Size(675, 79);
            this.groupBoxBase1.TabIndex = 27;
            this.groupBoxBase1.TabStop = false;
            this.groupBoxBase1.Text = "一般检查";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(163, 15);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(146, 21);
            this.txtHeight.TabIndex = 1;
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(114, 18);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(41, 12);
            this.labelBase14.TabIndex = 1;
            this.labelBase14.Text = "身高：";
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(315, 18);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(17, 12);
            this.labelBase15.TabIndex = 7;
            this.labelBase15.Text = "CM";
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.Location = new System.Drawing.Point(376, 18);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(41, 12);
            this.labelBase16.TabIndex = 8;
            this.labelBase16.Text = "脉搏：";
            // 
            // txtPulse
            // 
            this.txtPulse.Location = new System.Drawing.Point(423, 15);
            this.txtPulse.Name = "txtPulse";
            this.txtPulse.Size = new System.Drawing.Size(146, 21);
            this.txtPulse.TabIndex = 2;
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(579, 18);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(35, 12);
            this.labelBase17.TabIndex = 10;
            this.labelBase17.Text = "次/分";
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(114, 50);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(41, 12);
            this.labelBase18.TabIndex = 11;
            this.labelBase18.Text = "体重：";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(163, 47);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(146, 21);
            this.txtWeight.TabIndex = 3;
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(315, 50);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(17, 12);
            this.labelBase19.TabIndex = 13;
            this.labelBase19.Text = "Kg";
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(376, 50);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(41, 12);
            this.labelBase20.TabIndex = 14;
            this.labelBase20.Text = "血压：";
            // 
            // txtKpa
            // 
            this.txtKpa.Location = new System.Drawing.Point(423, 47);
            this.txtKpa.Name = "txtKpa";
            this.txtKpa.Size = new System.Drawing.Size(146, 21);
            this.txtKpa.TabIndex = 4;
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(579, 50);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(23, 12);
            this.labelBase21.TabIndex = 16;
            this.labelBase21.Text = "Kpa";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtOther);
            this.tabPage2.Controls.Add(this.labelBase42);
            this.tabPage2.Controls.Add(this.txtStoolCheck);
            this.tabPage2.Controls.Add(this.labelBase41);
            this.tabPage2.Controls.Add(this.txtBChao);
            this.tabPage2.Controls.Add(this.labelBase40);
            this.tabPage2.Controls.Add(this.txtECG);
            this.tabPage2.Controls.Add(this.labelBase39);
            this.tabPage2.Controls.Add(this.txtRays);
            this.tabPage2.Controls.Add(this.labelBase38);
            this.tabPage2.Controls.Add(this.txtColorVision);
            this.tabPage2.Controls.Add(this.labelBase37);
            this.tabPage2.Controls.Add(this.txtEarRight);
            this.tabPage2.Controls.Add(this.txtEarLeft);
            this.tabPage2.Controls.Add(this.labelBase36);
            this.tabPage2.Controls.Add(this.labelBase35);
            this.tabPage2.Controls.Add(this.labelBase34);
            this.tabPage2.Controls.Add(this.txtEyeRight);
            this.tabPage2.Controls.Add(this.labelBase33);
            this.tabPage2.Controls.Add(this.txtEyeLeft);
            this.tabPage2.Controls.Add(this.labelBase32);
            this.tabPage2.Controls.Add(this.labelBase31);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(417, 0);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "常规项目检查";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtOther
            // 
            this.txtOther.Location = new System.Drawing.Point(99, 224);
            this.txtOther.Name = "txtOther";
            this.txtOther.Size = new System.Drawing.Size(578, 21);
            this.txtOther.TabIndex = 10;
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(49, 227);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(41, 12);
            this.labelBase42.TabIndex = 48;
            this.labelBase42.Text = "其他：";
            // 
            // txtStoolCheck
            // 
            this.txtStoolCheck.Location = new System.Drawing.Point(99, 190);
            this.txtStoolCheck.Name = "txtStoolCheck";
            this.txtStoolCheck.Size = new System.Drawing.Size(578, 21);
            this.txtStoolCheck.TabIndex = 9;
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(49, 193);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(41, 12);
            this.labelBase41.TabIndex = 46;
            this.labelBase41.Text = "粪检：";
            // 
            // txtBChao
            // 
            this.txtBChao.Location = new System.Drawing.Point(99, 156);
            this.txtBChao.Name = "txtBChao";
            this.txtBChao.Size = new System.Drawing.Size(578, 21);
            this.txtBChao.TabIndex = 8;
            // 
            // labelBase40
            // 
            this.labelBase40.AutoSize = true;
            this.labelBase40.Location = new System.Drawing.Point(49, 159);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(35, 12);
            this.labelBase40.TabIndex = 44;
            this.labelBase40.Text = "B超：";
            // 
            // txtECG
            // 
            this.txtECG.Location = new System.Drawing.Point(99, 122);
            this.txtECG.Name = "txtECG";
            this.txtECG.Size = new System.Drawing.Size(578, 21);
            this.txtECG.TabIndex = 7;
            // 
            // labelBase39
            // 
            this.labelBase39.AutoSize = true;
            this.labelBase39.Location = new System.Drawing.Point(31, 125);
            this.labelBase39.Name = "labelBase39";
            this.labelBase39.Size = new System.Drawing.Size(53, 12);
            this.labelBase39.TabIndex = 40;
            this.labelBase39.Text = "心电图：";
            // 
            // txtRays
            // 
            this.txtRays.Location = new System.Drawing.Point(99, 88);
            this.txtRays.Name = "txtRays";
            this.txtRays.Size = new System.Drawing.Size(578, 21);
            this.txtRays.TabIndex = 6;
            // 
            // labelBase38
            // 
            this.labelBase38.AutoSize = true;
            this.labelBase38.Location = new System.Drawing.Point(43, 91);
            this.labelBase38.Name = "labelBase38";
            this.labelBase38.Size = new System.Drawing.Size(41, 12);
            this.labelBase38.TabIndex = 38;
            this.labelBase38.Text = "胸透：";
            // 
            // txtColorVision
            // 
            this.txtColorVision.Location = new System.Drawing.Point(99, 54);
            this.txtColorVision.Name = "txtColorVision";
            this.txtColorVision.Size = new System.Drawing.Size(578, 21);
            this.txtColorVision.TabIndex = 5;
            // 
            // labelBase37
            // 
            this.labelBase37.AutoSize = true;
            this.labelBase37.Location = new System.Drawing.Point(43, 57);
            this.labelBase37.Name = "labelBase37";
            this.labelBase37.Size = new System.Drawing.Size(41, 12);
            this.labelBase37.TabIndex = 36;
            this.labelBase37.Text = "色觉：";
            // 
            // txtEarRight
            // 
            this.txtEarRight.Location = new System.Drawing.Point(604, 20);
            this.txtEarRight.Name = "txtEarRight";
            this.txtEarRight.Size = new System.Drawing.Size(73, 21);
            this.txtEarRight.TabIndex = 4;
            // 
            // txtEarLeft
            // 
            this.txtEarLeft.Location = new System.Drawing.Point(476, 20);
            this.txtEarLeft.Name = "txtEarLeft";
            this.txtEarLeft.Size = new System.Drawing.Size(73, 21);
            this.txtEarLeft.TabIndex = 3;
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(569, 23);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(29, 12);
            this.labelBase36.TabIndex = 33;
            this.labelBase36.Text = "右：";
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(444, 23);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(29, 12);
            this.labelBase35.TabIndex = 32;
            this.labelBase35.Text = "左：";
            // 
            // labelBase34
            // 
            this.labelBase34.AutoSize = true;
            this.labelBase34.Location = new System.Drawing.Point(387, 23);
            this.labelBase34.Name = "labelBase34";
            this.labelBase34.Size = new System.Drawing.Size(41, 12);
            this.labelBase34.TabIndex = 31;
            this.labelBase34.Text = "听力：";
            // 
            // txtEyeRight
            // 
            this.txtEyeRight.Location = new System.Drawing.Point(255, 20);
            this.txtEyeRight.Name = "txtEyeRight";
            this.txtEyeRight.Size = new System.Drawing.Size(73, 21);
            this.txtEyeRight.TabIndex = 2;
            // 
            // labelBase33
            // 
            this.labelBase33.AutoSize = true;
            this.labelBase33.Location = new System.Drawing.Point(220, 23);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(29, 12);
            this.labelBase33.TabIndex = 29;
            this.labelBase33.Text = "右：";
            // 
            // txtEyeLeft
            // 
            this.txtEyeLeft.Location = new System.Drawing.Point(132, 20);
            this.txtEyeLeft.Name = "txtEyeLeft";
            this.txtEyeLeft.Size = new System.Drawing.Size(73, 21);
            this.txtEyeLeft.TabIndex = 1;
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(97, 23);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(29, 12);
            this.labelBase32.TabIndex = 27;
            this.labelBase32.Text = "左：";
            // 
            // labelBase31
            // 
            this.labelBase31.AutoSize = true;
            this.labelBase31.Location = new System.Drawing.Point(43, 23);
            this.labelBase31.Name = "labelBase31";
            this.labelBase31.Size = new System.Drawing.Size(41, 12);
            this.labelBase31.TabIndex = 26;
            this.labelBase31.Text = "视力：";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBoxBase4);
            this.tabPage3.Controls.Add(this.groupBoxBase3);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(417, 0);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "血液及尿液检查";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBoxBase4
            // 
            this.groupBoxBase4.Controls.Add(this.txtUrineRT);
            this.groupBoxBase4.Controls.Add(this.labelBase47);
            this.groupBoxBase4.Location = new System.Drawing.Point(21, 193);
            this.groupBoxBase4.Name = "groupBoxBase4";
            this.groupBoxBase4.Size = new System.Drawing.Size(675, 65);
            this.groupBoxBase4.TabIndex = 11;
            this.groupBoxBase4.TabStop = false;
            this.groupBoxBase4.Text = "尿液检查";
            // 
            // txtUrineRT
            // 
            this.txtUrineRT.Location = new System.Drawing.Point(133, 28);
            this.txtUrineRT.Name = "txtUrineRT";
            this.txtUrineRT.Size = new System.Drawing.Size(519, 21);
            this.txtUrineRT.TabIndex = 5;
            // 
            // labelBase47
            // 
            this.labelBase47.AutoSize = true;
            this.labelBase47.Location = new System.Drawing.Point(68, 31);
            this.labelBase47.Name = "labelBase47";
            this.labelBase47.Size = new System.Drawing.Size(53, 12);
            this.labelBase47.TabIndex = 10;
            this.labelBase47.Text = "尿常规：";
            // 
            // groupBoxBase3
            // 
            this.groupBoxBase3.Controls.Add(this.txtBloodRT);
            this.groupBoxBase3.Controls.Add(this.labelBase46);
            this.groupBoxBase3.Controls.Add(this.txtSGPT);
            this.groupBoxBase3.Controls.Add(this.labelBase45);
            this.groupBoxBase3.Controls.Add(this.txtHBsAg);
            this.groupBoxBase3.Controls.Add(this.labelBase44);
            this.groupBoxBase3.Controls.Add(this.txtBloodType);
            this.groupBoxBase3.Controls.Add(this.lblBloodType);
            this.groupBoxBase3.Location = new System.Drawing.Point(21, 16);
            this.groupBoxBase3.Name = "groupBoxBase3";
            this.groupBoxBase3.Size = new System.Drawing.Size(675, 171);
            this.groupBoxBase3.TabIndex = 0;
            this.groupBoxBase3.TabStop = false;
            this.groupBoxBase3.Text = "血液检查";
            // 
            // txtBloodRT
            // 
            this.txtBloodRT.Location = new System.Drawing.Point(133, 132);
            this.txtBloodRT.Name = "txtBloodRT";
            this.txtBloodRT.Size = new System.Drawing.Size(519, 21);
            this.txtBloodRT.TabIndex = 4;
            // 
            // labelBase46
            // 
            this.labelBase46.AutoSize = true;
            this.labelBase46.Location = new System.Drawing.Point(68, 135);
            this.labelBase46.Name = "labelBase46";
            this.labelBase46.Size = new System.Drawing.Size(53, 12);
            this.labelBase46.TabIndex = 9;
            this.labelBase46.Text = "血常规：";
            // 
            // txtSGPT
            // 
            this.txtSGPT.Location = new System.Drawing.Point(133, 98);
            this.txtSGPT.Name = "txtSGPT";
            this.txtSGPT.Size = new System.Drawing.Size(100, 21);
            this.txtSGPT.TabIndex = 3;
            // 
            // labelBase45
            // 
            this.labelBase45.AutoSize = true;
            this.labelBase45.Location = new System.Drawing.Point(80, 101);
            this.labelBase45.Name = "labelBase45";
            this.labelBase45.Size = new System.Drawing.Size(41, 12);
            this.labelBase45.TabIndex = 7;
            this.labelBase45.Text = "SGPT：";
            // 
            // txtHBsAg
            // 
            this.txtHBsAg.Location = new System.Drawing.Point(133, 64);
            this.txtHBsAg.Name = "txtHBsAg";
            this.txtHBsAg.Size = new System.Drawing.Size(100, 21);
            this.txtHBsAg.TabIndex = 2;
            // 
            // labelBase44
            // 
            this.labelBase44.AutoSize = true;
            this.labelBase44.Location = new System.Drawing.Point(80, 67);
            this.labelBase44.Name = "labelBase44";
            this.labelBase44.Size = new System.Drawing.Size(47, 12);
            this.labelBase44.TabIndex = 5;
            this.labelBase44.Text = "HBsAg：";
            // 
            // txtBloodType
            // 
            this.txtBloodType.Location = new System.Drawing.Point(133, 30);
            this.txtBloodType.Name = "txtBloodType";
            this.txtBloodType.Size = new System.Drawing.Size(100, 21);
            this.txtBloodType.TabIndex = 1;
            // 
            // lblBloodType
            // 
            this.lblBloodType.AutoSize = true;
            this.lblBloodType.Location = new System.Drawing.Point(86, 33);
            this.lblBloodType.Name = "lblBloodType";
            this.lblBloodType.Size = new System.Drawing.Size(41, 12);
            this.lblBloodType.TabIndex = 0;
            this.lblBloodType.Text = "血型：";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txtSecondSign);
            this.tabPage4.Controls.Add(this.labelBase43);
            this.tabPage4.Controls.Add(this.txtResult);
            this.tabPage4.Controls.Add(this.lblResult);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(417, 0);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "检查结论";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txtSecondSign
            // 
            this.txtSecondSign.Location = new System.Drawing.Point(586, 219);
            this.txtSecondSign.Name = "txtSecondSign";
            this.txtSecondSign.Size = new System.Drawing.Size(100, 21);
            this.txtSecondSign.TabIndex = 2;
            // 
            // labelBase43
            // 
            this.labelBase43.AutoSize = true;
            this.labelBase43.Location = new System.Drawing.Point(515, 222);
            this.labelBase43.Name = "labelBase43";
            this.labelBase43.Size = new System.Drawing.Size(65, 12);
            this.labelBase43.TabIndex = 2;
            this.labelBase43.Text = "医生签名：";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(91, 33);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(595, 168);
            this.txtResult.TabIndex = 1;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(20, 36);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(65, 12);
            this.lblResult.TabIndex = 0;
            this.lblResult.Text = "检查结果：";
            // 
            // frmBodyCheckEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(721, 619);
            this.Name = "frmBodyCheckEdit";
            this.Text = "客户资料";
            this.Load += new System.EventHandler(this.frmBodyCheckEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAge)).EndInit();
            this.panelOther.ResumeLayout(false);
            this.tbCheckBody.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxBase2.ResumeLayout(false);
            this.groupBoxBase2.PerformLayout();
            this.groupBoxBase1.ResumeLayout(false);
            this.groupBoxBase1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBoxBase4.ResumeLayout(false);
            this.groupBoxBase4.PerformLayout();
            this.groupBoxBase3.ResumeLayout(false);
            this.groupBoxBase3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
