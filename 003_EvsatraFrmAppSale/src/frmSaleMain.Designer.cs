using System;
using System.Collections .Generic ;
using System.ComponentModel ;
using System.Drawing ;
using System.Windows.Forms ;
using System .Media ;
using CCWin.SkinControl;
using System.Data .OleDb;

using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;

using Evsatra.Base.UserCrl.BaseCrl;
using AppBaseForm;


using Evsatra.Frm.QRCode;

using Evsatra.Base.DrugCode;

using System.Threading;
using System.Xml .Serialization;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;

using System.Xml;
using CCWin;
using Evsatra.Common.UserDataCrl;

using Evsatra.Common.SysCommon;
using System.Drawing.Imaging;
using Evsatra.Common.WCF;
using System.ServiceModel;




namespace Evsatra.Frm.AppSale
{
    public partial class frmSaleMain : CCWin.CCSkinMain
    {
        /// <summary>
        /// Builds the cashier layout and wires its handlers. KeyPreview lets the form see function
        /// keys before the focused control does. Timer intervals are in milliseconds: timerUpdate
        /// 600000 is 10 minutes, OnlineTimer 5 minutes, timer_SendSale and timerWCF 1 second;
        /// timerRemotAudit starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleMain));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblSaleAllNum = new System.Windows.Forms.Label();
            this.lblCasher = new System.Windows.Forms.Label();
            this.lblSaleBillNo = new System.Windows.Forms.Label();
            this.panelBase14 = new System.Windows.Forms.Panel();
            this.panelBase13 = new System.Windows.Forms.Panel();
            this.pnlMoneyMsg = new System.Windows.Forms.Panel();
            this.panelBase9 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBase11 = new System.Windows.Forms.Panel();
            this.lblchangeMoney = new System.Windows.Forms.Label();
            this.lblPaidMoney = new System.Windows.Forms.Label();
            this.panelBase12 = new System.Windows.Forms.Panel();
            this.panelBase7 = new System.Windows.Forms.Panel();
            this.txtPayAmt = new System.Windows.Forms.Label();
            this.txtYBPayAmt = new System.Windows.Forms.Label();
            this.lblPayAmt = new System.Windows.Forms.Label();
            this.txtPerPayAmt = new System.Windows.Forms.Label();
            this.lbYBPayAmt = new System.Windows.Forms.Label();
            this.lbPerPayAmt = new System.Windows.Forms.Label();
            this.panelBase10 = new System.Windows.Forms.Panel();
            this.panelBase8 = new System.Windows.Forms.Panel();
            this.panelBase2 = new System.Windows.Forms.Panel();
            this.btnPendingOrder = new CCWin.SkinControl.SkinButton();
            this.btnCheckOut = new CCWin.SkinControl.SkinButton();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.panelBase5 = new System.Windows.Forms.Panel();
            this.lblHisSale = new System.Windows.Forms.Label();
            this.lblOpenBox = new System.Windows.Forms.Label();
            this.lbYbRtnIn = new System.Windows.Forms.Label();
            this.lblHelp = new System.Windows.Forms.Label();
            this.lblPrint = new System.Windows.Forms.Label();
            this.lblIffyGood = new System.Windows.Forms.Label();
            this.lblQueryGoods = new System.Windows.Forms.Label();
            this.lblShiftDuty = new System.Windows.Forms.Label();
            this.lblRetail = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblPrintSelect = new System.Windows.Forms.Label();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labPeople = new System.Windows.Forms.Label();
            this.lbPayInfo = new System.Windows.Forms.Label();
            this.labYB = new System.Windows.Forms.Label();
            this.lbFavorableAmt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDueAmt = new System.Windows.Forms.Label();
            this.lbDue = new System.Windows.Forms.Label();
            this.lblPnlMsg = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.dgvExGoodsList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OldPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAllprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsGifts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrugType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCommAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlGridTop = new System.Windows.Forms.Panel();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.pnlBaseInfo = new System.Windows.Forms.Panel();
            this.txtMsg = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtGoodInfo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.panelBase3 = new System.Windows.Forms.Panel();
            this.cbbYBDrug = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtTime = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnListDelAll = new CCWin.SkinControl.SkinButton();
            this.btnListDel = new CCWin.SkinControl.SkinButton();
            this.btnListNext = new CCWin.SkinControl.SkinButton();
            this.btnListPrevious = new CCWin.SkinControl.SkinButton();
            this.panelPayInfo = new System.Windows.Forms.Panel();
            this.panelTxt = new System.Windows.Forms.Panel();
            this.lab_Print = new System.Windows.Forms.Label();
            this.lblRemotAuditQuery = new System.Windows.Forms.Label();
            this.lblReomte = new System.Windows.Forms.Label();
            this.lbMember = new System.Windows.Forms.Label();
            this.pnlGoods = new System.Windows.Forms.Panel();
            this.pnlMember = new System.Windows.Forms.Panel();
            this.lblEditPwd = new System.Windows.Forms.Label();
            this.lblParam = new System.Windows.Forms.Label();
            this.ckbPrint = new System.Windows.Forms.CheckBox();
            this.btnSelectSellor = new CCWin.SkinControl.SkinButton();
            this.txtSalerName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtSalerID = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.panelBase6 = new System.Windows.Forms.Panel();
            this.groupBoxBase3 = new System.Windows.Forms.GroupBox();
            this.rbDiscount = new System.Windows.Forms.RadioButton();
            this.rbIntegral = new System.Windows.Forms.RadioButton();
            this.rbDefault = new System.Windows.Forms.RadioButton();
            this.btnSelectMember = new CCWin.SkinControl.SkinButton();
            this.txtMemberCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtMemberName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtMemberDis = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtMemberRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblMember = new System.Windows.Forms.Label();
            this.lblSellor = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtGoodsValue = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.panelBase4 = new System.Windows.Forms.Panel();
            this.groupBoxBase2 = new System.Windows.Forms.GroupBox();
            this.rdbSaleDiscount = new System.Windows.Forms.RadioButton();
            this.rdbSalePrice = new System.Windows.Forms.RadioButton();
            this.groupBoxBase1 = new System.Windows.Forms.GroupBox();
            this.rdbRetail = new System.Windows.Forms.RadioButton();
            this.rdbSale = new System.Windows.Forms.RadioButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlright = new System.Windows.Forms.Panel();
            this.pnlGridLeft = new System.Windows.Forms.Panel();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.OnlineTimer = new System.Windows.Forms.Timer(this.components);
            this.timerRemotAudit = new System.Windows.Forms.Timer(this.components);
            this.bgwRemotAudit = new System.ComponentModel.BackgroundWorker();
            this.back_OnLine = new System.ComponentModel.BackgroundWorker();
            this.back_SendSale = new System.ComponentModel.BackgroundWorker();
            this.timer_SendSale = new System.Windows.Forms.Timer(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.lblNum = new System.Windows.Forms.Label();
            this.txtSaleNum = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.timerWCF = new System.Windows.Forms.Timer(this.components);
            this.pnlBottom.SuspendLayout();
            this.pnlMoneyMsg.SuspendLayout();
            this.panelBase9.SuspendLayout();
            this.panelBase11.SuspendLayout();
            this.panelBase7.SuspendLayout();
            this.panelBase2.SuspendLayout();
            this.panelBase5.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodsList)).BeginInit();
            this.panelBase1.SuspendLayout();
            this.pnlBaseInfo.SuspendLayout();
            this.panelBase3.SuspendLayout();
            this.panelPayInfo.SuspendLayout();
            this.panelTxt.SuspendLayout();
            this.pnlGoods.SuspendLayout();
            this.pnlMember.SuspendLayout();
            this.groupBoxBase3.SuspendLayout();
            this.panelBase4.SuspendLayout();
            this.groupBoxBase2.SuspendLayout();
            this.groupBoxBase1.SuspendLayout();
            this.pnlright.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.White;
            this.pnlBottom.Controls.Add(this.lblSaleAllNum);
            this.pnlBottom.Controls.Add(this.lblCasher);
            this.pnlBottom.Controls.Add(this.lblSaleBillNo);
            this.pnlBottom.Controls.Add(this.panelBase14);
            this.pnlBottom.Controls.Add(this.panelBase13);
            this.pnlBottom.Controls.Add(this.pnlMoneyMsg);
            this.pnlBottom.Controls.Add(this.panelBase8);
            this.pnlBottom.Controls.Add(this.panelBase2);
            this.pnlBottom.Controls.Add(this.labelBase12);
            this.pnlBottom.Controls.Add(this.labelBase13);
            this.pnlBottom.Controls.Add(this.labelBase11);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(5, 452);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1011, 141);
            this.pnlBottom.TabIndex = 0;
            // 
            // lblSaleAllNum
            // 
            this.lblSaleAllNum.AutoSize = true;
            this.lblSaleAllNum.BackColor = System.Drawing.Color.Transparent;
            this.lblSaleAllNum.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSaleAllNum.ForeColor = System.Drawing.Color.Black;
            this.lblSaleAllNum.Location = new System.Drawing.Point(594, 80);
            this.lblSaleAllNum.Name = "lblSaleAllNum";
            this.lblSaleAllNum.Size = new System.Drawing.Size(22, 24);
            this.lblSaleAllNum.TabIndex = 48;
            this.lblSaleAllNum.Text = "0";
            // 
            // lblCasher
            // 
            this.lblCasher.AutoSize = true;
            this.lblCasher.BackColor = System.Drawing.Color.Transparent;
            this.lblCasher.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCasher.ForeColor = System.Drawing.Color.Black;
            this.lblCasher.Location = new System.Drawing.Point(408, 80);
            this.lblCasher.Name = "lblCasher";
            this.lblCasher.Size = new System.Drawing.Size(22, 24);
            this.lblCasher.TabIndex = 47;
            this.lblCasher.Text = "1";
            // 
            // lblSaleBillNo
            // 
            this.lblSaleBillNo.AutoSize = true;
            this.lblSaleBillNo.BackColor = System.Drawing.Color.Transparent;
            this.lblSaleBillNo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSaleBillNo.ForeColor = System.Drawing.Color.Black;
            this.lblSaleBillNo.Location = new System.Drawing.Point(177, 80);
            this.lblSaleBillNo.Name = "lblSaleBillNo";
            this.lblSaleBillNo.Size = new System.Drawing.Size(0, 24);
            this.lblSaleBillNo.TabIndex = 46;
            // 
            // panelBase14
            // 
            this.panelBase14.BackColor = System.Drawing.SystemColors.Control;
            this.panelBase14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase14.Location = new System.Drawing.Point(0, 106);
            this.panelBase14.Name = "panelBase14";
            this.panelBase14.Size = new System.Drawing.Size(774, 10);
            this.panelBase14.TabIndex = 45;
            // 
            // panelBase13
            // 
            this.panelBase13.BackColor = System.Drawing.Color.Gray;
            this.panelBase13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase13.Location = new System.Drawing.Point(0, 116);
            this.panelBase13.Name = "panelBase13";
            this.panelBase13.Size = new System.Drawing.Size(774, 25);
            this.panelBase13.TabIndex = 44;
            // 
            // pnlMoneyMsg
            // 
            this.pnlMoneyMsg.Controls.Add(this.panelBase9);
            this.pnlMoneyMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMoneyMsg.Location = new System.Drawing.Point(0, 10);
            this.pnlMoneyMsg.Name = "pnlMoneyMsg";
            this.pnlMoneyMsg.Size = new System.Drawing.Size(774, 64);
            this.pnlMoneyMsg.TabIndex = 43;
            // 
            // panelBase9
            // 
            this.panelBase9.Controls.Add(this.panel1);
            this.panelBase9.Controls.Add(this.panelBase11);
            this.panelBase9.Controls.Add(this.panelBase12);
            this.panelBase9.Controls.Add(this.panelBase7);
            this.panelBase9.Controls.Add(this.panelBase10);
            this.panelBase9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase9.Location = new System.Drawing.Point(0, 0);
            this.panelBase9.Name = "panelBase9";
            this.panelBase9.Size = new System.Drawing.Size(774, 64);
            this.panelBase9.TabIndex = 28;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(764, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 64);
            this.panel1.TabIndex = 33;
            // 
            // panelBase11
            // 
            this.panelBase11.BackColor = System.Drawing.Color.Transparent;
            this.panelBase11.BackgroundImage = global::Evsatra.Frm.AppSale.Properties.Resources._333;
            this.panelBase11.Controls.Add(this.lblchangeMoney);
            this.panelBase11.Controls.Add(this.lblPaidMoney);
            this.panelBase11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase11.Location = new System.Drawing.Point(535, 0);
            this.panelBase11.Margin = new System.Windows.Forms.Padding(2);
            this.panelBase11.Name = "panelBase11";
            this.panelBase11.Size = new System.Drawing.Size(239, 64);
            this.panelBase11.TabIndex = 32;
            // 
            // lblchangeMoney
            // 
            this.lblchangeMoney.AutoSize = true;
            this.lblchangeMoney.Font = new System.Drawing.Font("新宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblchangeMoney.ForeColor = System.Drawing.Color.White;
            this.lblchangeMoney.Location = new System.Drawing.Point(97, 12);
            this.lblchangeMoney.Name = "lblchangeMoney";
            this.lblchangeMoney.Size = new System.Drawing.Size(112, 44);
            this.lblchangeMoney.TabIndex = 29;
            this.lblchangeMoney.Text = "0.00";
            // 
            // lblPaidMoney
            // 
            this.lblPaidMoney.AutoSize = true;
            this.lblPaidMoney.Font = new System.Drawing.Font("新宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPaidMoney.ForeColor = System.Drawing.Color.White;
            this.lblPaidMoney.Location = new System.Drawing.Point(12, 16);
            this.lblPaidMoney.Name = "lblPaidMoney";
            this.lblPaidMoney.Size = new System.Drawing.Size(115, 37);
            this.lblPaidMoney.TabIndex = 28;
            this.lblPaidMoney.Text = "找回:";
            // 
            // panelBase12
            // 
            this.panelBase12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBase12.Location = new System.Drawing.Point(525, 0);
            this.panelBase12.Name = "panelBase12";
            this.panelBase12.Size = new System.Drawing.Size(10, 64);
            this.panelBase12.TabIndex = 31;
            // 
            // panelBase7
            // 
            this.panelBase7.BackColor = System.Drawing.Color.Transparent;
            this.panelBase7.BackgroundImage = global::Evsatra.Frm.AppSale.Properties.Resources._222;
            this.panelBase7.Controls.Add(this.txtPayAmt);
            this.panelBase7.Controls.Add(this.txtYBPayAmt);
            this.panelBase7.Controls.Add(this.lblPayAmt);
            this.panelBase7.Controls.Add(this.txtPerPayAmt);
            this.panelBase7.Controls.Add(this.lbYBPayAmt);
            this.panelBase7.Controls.Add(this.lbPerPayAmt);
            this.panelBase7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBase7.Location = new System.Drawing.Point(10, 0);
            this.panelBase7.Name = "panelBase7";
            this.panelBase7.Size = new System.Drawing.Size(515, 64);
            this.panelBase7.TabIndex = 29;
            // 
            // txtPayAmt
            // 
            this.txtPayAmt.AutoSize = true;
            this.txtPayAmt.Font = new System.Drawing.Font("新宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPayAmt.ForeColor = System.Drawing.Color.White;
            this.txtPayAmt.Location = new System.Drawing.Point(100, 13);
            this.txtPayAmt.Name = "txtPayAmt";
            this.txtPayAmt.Size = new System.Drawing.Size(112, 44);
            this.txtPayAmt.TabIndex = 27;
            this.txtPayAmt.Text = "0.00";
            // 
            // txtYBPayAmt
            // 
            this.txtYBPayAmt.AutoSize = true;
            this.txtYBPayAmt.Font = new System.Drawing.Font("新宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtYBPayAmt.ForeColor = System.Drawing.Color.White;
            this.txtYBPayAmt.Location = new System.Drawing.Point(388, 35);
            this.txtYBPayAmt.Name = "txtYBPayAmt";
            this.txtYBPayAmt.Size = new System.Drawing.Size(77, 30);
            this.txtYBPayAmt.TabIndex = 27;
            this.txtYBPayAmt.Text = "0.00";
            // 
            // lblPayAmt
            // 
            this.lblPayAmt.AutoSize = true;
            this.lblPayAmt.Font = new System.Drawing.Font("新宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPayAmt.ForeColor = System.Drawing.Color.White;
            this.lblPayAmt.Location = new System.Drawing.Point(15, 17);
            this.lblPayAmt.Name = "lblPayAmt";
            this.lblPayAmt.Size = new System.Drawing.Size(115, 37);
            this.lblPayAmt.TabIndex = 26;
            this.lblPayAmt.Text = "总额:";
            // 
            // txtPerPayAmt
            // 
            this.txtPerPayAmt.AutoSize = true;
            this.txtPerPayAmt.Font = new System.Drawing.Font("新宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPerPayAmt.ForeColor = System.Drawing.Color.White;
            this.txtPerPayAmt.Location = new System.Drawing.Point(388, 5);
            this.txtPerPayAmt.Name = "txtPerPayAmt";
            this.txtPerPayAmt.Size = new System.Drawing.Size(77, 30);
            this.txtPerPayAmt.TabIndex = 27;
            this.txtPerPayAmt.Text = "0.00";
            // 
            // lbYBPayAmt
            // 
            this.lbYBPayAmt.AutoSize = true;
            this.lbYBPayAmt.Font = new System.Drawing.Font("新宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYBPayAmt.ForeColor = System.Drawing.Color.White;
            this.lbYBPayAmt.Location = new System.Drawing.Point(270, 35);
            this.lbYBPayAmt.Name = "lbYBPayAmt";
            this.lbYBPayAmt.Size = new System.Drawing.Size(153, 30);
            this.lbYBPayAmt.TabIndex = 26;
            this.lbYBPayAmt.Text = "医保应付:";
            // 
            // lbPerPayAmt
            // 
            this.lbPerPayAmt.AutoSize = true;
            this.lbPerPayAmt.Font = new System.Drawing.Font("新宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPerPayAmt.ForeColor = System.Drawing.Color.White;
            this.lbPerPayAmt.Location = new System.Drawing.Point(269, 5);
            this.lbPerPayAmt.Name = "lbPerPayAmt";
            this.lbPerPayAmt.Size = new System.Drawing.Size(153, 30);
            this.lbPerPayAmt.TabIndex = 26;
            this.lbPerPayAmt.Text = "个人应付:";
            // 
            // panelBase10
            // 
            this.panelBase10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBase10.Location = new System.Drawing.Point(0, 0);
            this.panelBase10.Name = "panelBase10";
            this.panelBase10.Size = new System.Drawing.Size(10, 64);
            this.panelBase10.TabIndex = 28;
            // 
            // panelBase8
            // 
            this.panelBase8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBase8.Location = new System.Drawing.Point(0, 0);
            this.panelBase8.Name = "panelBase8";
            this.panelBase8.Size = new System.Drawing.Size(774, 10);
            this.panelBase8.TabIndex = 27;
            // 
            // panelBase2
            // 
            this.panelBase2.BackColor = System.Drawing.SystemColors.Control;
            this.panelBase2.Controls.Add(this.btnPendingOrder);
            this.panelBase2.Controls.Add(this.btnCheckOut);
            this.panelBase2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBase2.Location = new System.Drawing.Point(774, 0);
            this.panelBase2.Name = "panelBase2";
            this.panelBase2.Size = new System.Drawing.Size(237, 141);
            this.panelBase2.TabIndex = 41;
            // 
            // btnPendingOrder
            // 
            this.btnPendingOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPendingOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnPendingOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPendingOrder.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnPendingOrder.DownBack = null;
            this.btnPendingOrder.Image = global::Evsatra.Frm.AppSale.Properties.Resources.jz1;
            this.btnPendingOrder.ImageSize = new System.Drawing.Size(100, 100);
            this.btnPendingOrder.Location = new System.Drawing.Point(126, 8);
            this.btnPendingOrder.MouseBack = null;
            this.btnPendingOrder.Name = "btnPendingOrder";
            this.btnPendingOrder.NormlBack = null;
            this.btnPendingOrder.Size = new System.Drawing.Size(100, 100);
            this.btnPendingOrder.TabIndex = 33;
            this.btnPendingOrder.UseVisualStyleBackColor = true;
            this.btnPendingOrder.Click += new System.EventHandler(this.btnPendingOrder_Click);
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckOut.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckOut.BackgroundImage = global::Evsatra.Frm.AppSale.Properties.Resources.gd;
            this.btnCheckOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCheckOut.BaseColor = System.Drawing.Color.Transparent;
            this.btnCheckOut.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnCheckOut.DownBack = null;
            this.btnCheckOut.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCheckOut.Image = global::Evsatra.Frm.AppSale.Properties.Resources.gd1;
            this.btnCheckOut.ImageSize = new System.Drawing.Size(100, 100);
            this.btnCheckOut.Location = new System.Drawing.Point(14, 7);
            this.btnCheckOut.MouseBack = global::Evsatra.Frm.AppSale.Properties.Resources.gd1;
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.NormlBack = null;
            this.btnCheckOut.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnCheckOut.Size = new System.Drawing.Size(100, 100);
            this.btnCheckOut.TabIndex = 32;
            this.btnCheckOut.UseVisualStyleBackColor = true;
            this.btnCheckOut.Click += new System.EventHandler(this.btnCheckOut_Click);
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase12.Location = new System.Drawing.Point(503, 80);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(106, 24);
            this.labelBase12.TabIndex = 39;
            this.labelBase12.Text = "出货件数";
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase13.Location = new System.Drawing.Point(383, 80);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(22, 24);
            this.labelBase13.TabIndex = 38;
            this.labelBase13.Text = "\\";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase11.Location = new System.Drawing.Point(10, 80);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(190, 24);
            this.labelBase11.TabIndex = 35;
            this.labelBase11.Text = "票据号码\\操作员";
            // 
            // panelBase5
            // 
            this.panelBase5.BackColor = System.Drawing.Color.White;
            this.panelBase5.Controls.Add(this.lblHisSale);
            this.panelBase5.Controls.Add(this.lblOpenBox);
            this.panelBase5.Controls.Add(this.lbYbRtnIn);
            this.panelBase5.Controls.Add(this.lblHelp);
            this.panelBase5.Controls.Add(this.lblPrint);
            this.panelBase5.Controls.Add(this.lblIffyGood);
            this.panelBase5.Controls.Add(this.lblQueryGoods);
            this.panelBase5.Controls.Add(this.lblShiftDuty);
            this.panelBase5.Controls.Add(this.lblRetail);
            this.panelBase5.Controls.Add(this.lblPrice);
            this.panelBase5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase5.Font = new System.Drawing.Font("宋体", 12F);
            this.panelBase5.Location = new System.Drawing.Point(4, 670);
            this.panelBase5.Name = "panelBase5";
            this.panelBase5.Size = new System.Drawing.Size(1016, 26);
            this.panelBase5.TabIndex = 33;
            // 
            // lblHisSale
            // 
            this.lblHisSale.AutoSize = true;
            this.lblHisSale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHisSale.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHisSale.ForeColor = System.Drawing.Color.Black;
            this.lblHisSale.Location = new System.Drawing.Point(804, 4);
            this.lblHisSale.Name = "lblHisSale";
            this.lblHisSale.Size = new System.Drawing.Size(159, 20);
            this.lblHisSale.TabIndex = 10;
            this.lblHisSale.Text = "历史销售单(F10)";
            this.lblHisSale.Click += new System.EventHandler(this.lblHisSale_Click);
            // 
            // lblOpenBox
            // 
            this.lblOpenBox.AutoSize = true;
            this.lblOpenBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOpenBox.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOpenBox.ForeColor = System.Drawing.Color.Black;
            this.lblOpenBox.Location = new System.Drawing.Point(716, 4);
            this.lblOpenBox.Name = "lblOpenBox";
            this.lblOpenBox.Size = new System.Drawing.Size(109, 20);
            this.lblOpenBox.TabIndex = 8;
            this.lblOpenBox.Text = "开钱箱(F9)";
            this.lblOpenBox.Click += new System.EventHandler(this.lblOpenBox_Click);
            // 
            // lbYbRtnIn
            // 
            this.lbYbRtnIn.AutoSize = true;
            this.lbYbRtnIn.BackColor = System.Drawing.Color.Transparent;
            this.lbYbRtnIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbYbRtnIn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYbRtnIn.ForeColor = System.Drawing.Color.Red;
            this.lbYbRtnIn.Location = new System.Drawing.Point(4, 4);
            this.lbYbRtnIn.Name = "lbYbRtnIn";
            this.lbYbRtnIn.Size = new System.Drawing.Size(149, 20);
            this.lbYbRtnIn.TabIndex = 0;
            this.lbYbRtnIn.Text = "退货(医保)(F1)";
            this.lbYbRtnIn.Click += new System.EventHandler(this.lbYbRtnIn_Click);
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHelp.ForeColor = System.Drawing.Color.Black;
            this.lblHelp.Location = new System.Drawing.Point(932, 4);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(99, 20);
            this.lblHelp.TabIndex = 9;
            this.lblHelp.Text = "帮助(F12)";
            this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrint.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrint.ForeColor = System.Drawing.Color.Black;
            this.lblPrint.Location = new System.Drawing.Point(612, 4);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(129, 20);
            this.lblPrint.TabIndex = 7;
            this.lblPrint.Text = "重打小票(F8)";
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // lblIffyGood
            // 
            this.lblIffyGood.AutoSize = true;
            this.lblIffyGood.BackColor = System.Drawing.Color.Transparent;
            this.lblIffyGood.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblIffyGood.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIffyGood.ForeColor = System.Drawing.Color.Black;
            this.lblIffyGood.Location = new System.Drawing.Point(508, 4);
            this.lblIffyGood.Name = "lblIffyGood";
            this.lblIffyGood.Size = new System.Drawing.Size(129, 20);
            this.lblIffyGood.TabIndex = 6;
            this.lblIffyGood.Text = "问题药品(F7)";
            this.lblIffyGood.Click += new System.EventHandler(this.lblIffyGood_Click);
            // 
            // lblQueryGoods
            // 
            this.lblQueryGoods.AutoSize = true;
            this.lblQueryGoods.BackColor = System.Drawing.Color.Transparent;
            this.lblQueryGoods.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblQueryGoods.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQueryGoods.ForeColor = System.Drawing.Color.Black;
            this.lblQueryGoods.Location = new System.Drawing.Point(404, 4);
            this.lblQueryGoods.Name = "lblQueryGoods";
            this.lblQueryGoods.Size = new System.Drawing.Size(129, 20);
            this.lblQueryGoods.TabIndex = 5;
            this.lblQueryGoods.Text = "查询商品(F6)";
            this.lblQueryGoods.Click += new System.EventHandler(this.lblQueryGoods_Click);
            // 
            // lblShiftDuty
            // 
            this.lblShiftDuty.AutoSize = true;
            this.lblShiftDuty.BackColor = System.Drawing.Color.Transparent;
            this.lblShiftDuty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShiftDuty.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShiftDuty.ForeColor = System.Drawing.Color.Black;
            this.lblShiftDuty.Location = new System.Drawing.Point(332, 4);
            this.lblShiftDuty.Name = "lblShiftDuty";
            this.lblShiftDuty.Size = new System.Drawing.Size(89, 20);
            this.lblShiftDuty.TabIndex = 4;
            this.lblShiftDuty.Text = "交班(F4)";
            this.lblShiftDuty.Click += new System.EventHandler(this.lblShiftDuty_Click);
            // 
            // lblRetail
            // 
            this.lblRetail.AutoSize = true;
            this.lblRetail.BackColor = System.Drawing.Color.Transparent;
            this.lblRetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRetail.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRetail.ForeColor = System.Drawing.Color.Black;
            this.lblRetail.Location = new System.Drawing.Point(228, 4);
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Size = new System.Drawing.Size(129, 20);
            this.lblRetail.TabIndex = 3;
            this.lblRetail.Text = "转换拆零(F3)";
            this.lblRetail.Click += new System.EventHandler(this.lblRetail_Click);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblPrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrice.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPrice.Location = new System.Drawing.Point(124, 4);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(129, 20);
            this.lblPrice.TabIndex = 1;
            this.lblPrice.Text = "转换定价(F2)";
            this.lblPrice.Click += new System.EventHandler(this.lblPrice_Click);
            // 
            // lblPrintSelect
            // 
            this.lblPrintSelect.AutoSize = true;
            this.lblPrintSelect.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintSelect.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblPrintSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPrintSelect.Location = new System.Drawing.Point(133, 194);
            this.lblPrintSelect.Name = "lblPrintSelect";
            this.lblPrintSelect.Size = new System.Drawing.Size(114, 20);
            this.lblPrintSelect.TabIndex = 42;
            this.lblPrintSelect.Text = "打印机设置";
            this.lblPrintSelect.Click += new System.EventHandler(this.lblPrintSelect_Click);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.pnlGrid);
            this.panelCenter.Controls.Add(this.panelBase1);
            this.panelCenter.Controls.Add(this.panelPayInfo);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(5, 0);
            this.panelCenter.Margin = new System.Windows.Forms.Padding(0);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1011, 452);
            this.panelCenter.TabIndex = 0;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlGrid.Controls.Add(this.panel2);
            this.pnlGrid.Controls.Add(this.ucMonCode1);
            this.pnlGrid.Controls.Add(this.dgvExGoodsList);
            this.pnlGrid.Controls.Add(this.pnlGridTop);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(774, 394);
            this.pnlGrid.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.labPeople);
            this.panel2.Controls.Add(this.lbPayInfo);
            this.panel2.Controls.Add(this.labYB);
            this.panel2.Controls.Add(this.lbFavorableAmt);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lblDueAmt);
            this.panel2.Controls.Add(this.lbDue);
            this.panel2.Controls.Add(this.lblPnlMsg);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.ForeColor = System.Drawing.Color.Transparent;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(774, 394);
            this.panel2.TabIndex = 14;
            // 
            // labPeople
            // 
            this.labPeople.AutoSize = true;
            this.labPeople.BackColor = System.Drawing.Color.Transparent;
            this.labPeople.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPeople.ForeColor = System.Drawing.Color.Black;
            this.labPeople.Location = new System.Drawing.Point(487, 203);
            this.labPeople.Name = "labPeople";
            this.labPeople.Size = new System.Drawing.Size(72, 27);
            this.labPeople.TabIndex = 15;
            this.labPeople.Text = "0.00";
            // 
            // lbPayInfo
            // 
            this.lbPayInfo.AutoSize = true;
            this.lbPayInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbPayInfo.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPayInfo.ForeColor = System.Drawing.Color.Black;
            this.lbPayInfo.Location = new System.Drawing.Point(317, 204);
            this.lbPayInfo.Name = "lbPayInfo";
            this.lbPayInfo.Size = new System.Drawing.Size(142, 25);
            this.lbPayInfo.TabIndex = 9;
            this.lbPayInfo.Text = "个人支付：";
            // 
            // labYB
            // 
            this.labYB.AutoSize = true;
            this.labYB.BackColor = System.Drawing.Color.Transparent;
            this.labYB.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labYB.ForeColor = System.Drawing.Color.Black;
            this.labYB.Location = new System.Drawing.Point(487, 252);
            this.labYB.Name = "labYB";
            this.labYB.Size = new System.Drawing.Size(72, 27);
            this.labYB.TabIndex = 13;
            this.labYB.Text = "0.00";
            // 
            // lbFavorableAmt
            // 
            this.lbFavorableAmt.AutoSize = true;
            this.lbFavorableAmt.BackColor = System.Drawing.Color.Transparent;
            this.lbFavorableAmt.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFavorableAmt.ForeColor = System.Drawing.Color.Black;
            this.lbFavorableAmt.Location = new System.Drawing.Point(487, 155);
            this.lbFavorableAmt.Name = "lbFavorableAmt";
            this.lbFavorableAmt.Size = new System.Drawing.Size(72, 27);
            this.lbFavorableAmt.TabIndex = 10;
            this.lbFavorableAmt.Text = "0.00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(317, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 27);
            this.label1.TabIndex = 12;
            this.label1.Text = "优惠额为：";
            // 
            // lblDueAmt
            // 
            this.lblDueAmt.AutoSize = true;
            this.lblDueAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblDueAmt.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDueAmt.ForeColor = System.Drawing.Color.Black;
            this.lblDueAmt.Location = new System.Drawing.Point(487, 106);
            this.lblDueAmt.Name = "lblDueAmt";
            this.lblDueAmt.Size = new System.Drawing.Size(72, 27);
            this.lblDueAmt.TabIndex = 11;
            this.lblDueAmt.Text = "0.00";
            // 
            // lbDue
            // 
            this.lbDue.AutoSize = true;
            this.lbDue.BackColor = System.Drawing.Color.Transparent;
            this.lbDue.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDue.ForeColor = System.Drawing.Color.Black;
            this.lbDue.Location = new System.Drawing.Point(317, 106);
            this.lbDue.Name = "lbDue";
            this.lbDue.Size = new System.Drawing.Size(208, 27);
            this.lbDue.TabIndex = 9;
            this.lbDue.Text = "销售总金额为：";
            // 
            // lblPnlMsg
            // 
            this.lblPnlMsg.AutoSize = true;
            this.lblPnlMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblPnlMsg.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPnlMsg.ForeColor = System.Drawing.Color.Black;
            this.lblPnlMsg.Location = new System.Drawing.Point(316, 21);
            this.lblPnlMsg.Name = "lblPnlMsg";
            this.lblPnlMsg.Size = new System.Drawing.Size(314, 70);
            this.lblPnlMsg.TabIndex = 8;
            this.lblPnlMsg.Text = "结账成功";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(317, 252);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 27);
            this.label2.TabIndex = 14;
            this.label2.Text = "医保支付";
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(607, 193);
            this.ucMonCode1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 12;
            this.ucMonCode1.Visible = false;
            this.ucMonCode1.Delete += new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode.EventHandler(this.ucMonCode1_Delete);
            // 
            // dgvExGoodsList
            // 
            this.dgvExGoodsList.AllowUserToAddRows = false;
            this.dgvExGoodsList.AllowUserToResizeRows = false;
            this.dgvExGoodsList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGoodsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExGoodsList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoodsList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExGoodsList.ColumnHeadersHeight = 32;
            this.dgvExGoodsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvExGoodsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn11,
            this.clmBatchNo,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn13,
            this.OldPrice,
            this.clmSalePrice,
            this.dataGridViewTextBoxColumn22,
            this.clmAllprice,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn12,
            this.IsGifts,
            this.IsMonCode,
            this.ID,
            this.DrugType,
            this.clmCommAmt,
            this.clmGoodStdCode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGoodsList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExGoodsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExGoodsList.EnableHeadersVisualStyles = false;
            this.dgvExGoodsList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExGoodsList.Location = new System.Drawing.Point(0, 0);
            this.dgvExGoodsList.Margin = new System.Windows.Forms.Padding(10);
            this.dgvExGoodsList.MultiSelect = false;
            this.dgvExGoodsList.Name = "dgvExGoodsList";
            this.dgvExGoodsList.ReadOnly = true;
            this.dgvExGoodsList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoodsList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExGoodsList.RowHeadersVisible = false;
            this.dgvExGoodsList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExGoodsList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvExGoodsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGoodsList.Size = new System.Drawing.Size(774, 394);
            this.dgvExGoodsList.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvExGoodsList.TabIndex = 4;
            this.dgvExGoodsList.TabStop = false;
            this.dgvExGoodsList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExGoodsList_CellDoubleClick);
            this.dgvExGoodsList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExGoodsList_CellFormatting);
            this.dgvExGoodsList.CurrentCellChanged += new System.EventHandler(this.dgvExGoodsList_CurrentCellChanged);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "GoodCode";
            this.dataGridViewTextBoxColumn9.FillWeight = 75.31704F;
            this.dataGridViewTextBoxColumn9.HeaderText = "商品编码";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 56;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "GoodName";
            this.dataGridViewTextBoxColumn11.FillWeight = 75.31704F;
            this.dataGridViewTextBoxColumn11.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmBatchNo
            // 
            this.clmBatchNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmBatchNo.DataPropertyName = "BatchNo";
            this.clmBatchNo.HeaderText = "批号";
            this.clmBatchNo.Name = "clmBatchNo";
            this.clmBatchNo.ReadOnly = true;
            this.clmBatchNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "MftDate";
            this.dataGridViewTextBoxColumn21.HeaderText = "生产日期";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Unit";
            this.dataGridViewTextBoxColumn18.FillWeight = 79.17027F;
            this.dataGridViewTextBoxColumn18.HeaderText = "单位";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn17.DataPropertyName = "SaleNum";
            this.dataGridViewTextBoxColumn17.FillWeight = 95.32871F;
            this.dataGridViewTextBoxColumn17.HeaderText = "数量";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Factory";
            this.dataGridViewTextBoxColumn13.HeaderText = "生产厂家";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Visible = false;
            // 
            // OldPrice
            // 
            this.OldPrice.DataPropertyName = "OldPrice";
            this.OldPrice.HeaderText = "原价";
            this.OldPrice.Name = "OldPrice";
            this.OldPrice.ReadOnly = true;
            // 
            // clmSalePrice
            // 
            this.clmSalePrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmSalePrice.DataPropertyName = "SalePrice";
            this.clmSalePrice.FillWeight = 110.4487F;
            this.clmSalePrice.HeaderText = "价格";
            this.clmSalePrice.Name = "clmSalePrice";
            this.clmSalePrice.ReadOnly = true;
            this.clmSalePrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "RetailPrice";
            this.dataGridViewTextBoxColumn22.HeaderText = "零售价";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Visible = false;
            // 
            // clmAllprice
            // 
            this.clmAllprice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmAllprice.DataPropertyName = "Allprice";
            this.clmAllprice.FillWeight = 149.5163F;
            this.clmAllprice.HeaderText = "合计金额";
            this.clmAllprice.Name = "clmAllprice";
            this.clmAllprice.ReadOnly = true;
            this.clmAllprice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "GoodType";
            this.dataGridViewTextBoxColumn14.HeaderText = "商品类型";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "DrugName";
            this.dataGridViewTextBoxColumn12.HeaderText = "药品名称";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Visible = false;
            // 
            // IsGifts
            // 
            this.IsGifts.DataPropertyName = "IsGifts";
            this.IsGifts.FillWeight = 136.2344F;
            this.IsGifts.HeaderText = "赠品";
            this.IsGifts.Name = "IsGifts";
            this.IsGifts.ReadOnly = true;
            this.IsGifts.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IsGifts.Width = 60;
            // 
            // IsMonCode
            // 
            this.IsMonCode.DataPropertyName = "MonCode";
            this.IsMonCode.HeaderText = "监管码";
            this.IsMonCode.Name = "IsMonCode";
            this.IsMonCode.ReadOnly = true;
            this.IsMonCode.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // DrugType
            // 
            this.DrugType.DataPropertyName = "DrugType";
            this.DrugType.HeaderText = "药品分类";
            this.DrugType.Name = "DrugType";
            this.DrugType.ReadOnly = true;
            this.DrugType.Width = 80;
            // 
            // clmCommAmt
            // 
            this.clmCommAmt.DataPropertyName = "CommAmt";
            this.clmCommAmt.HeaderText = "提成金额";
            this.clmCommAmt.Name = "clmCommAmt";
            this.clmCommAmt.ReadOnly = true;
            this.clmCommAmt.Visible = false;
            this.clmCommAmt.Width = 80;
            // 
            // clmGoodStdCode
            // 
            this.clmGoodStdCode.DataPropertyName = "GoodStdCode";
            this.clmGoodStdCode.HeaderText = "标准库id";
            this.clmGoodStdCode.Name = "clmGoodStdCode";
            this.clmGoodStdCode.ReadOnly = true;
            this.clmGoodStdCode.Visible = false;
            // 
            // pnlGridTop
            // 
            this.pnlGridTop.BackColor = System.Drawing.SystemColors.Control;
            this.pnlGridTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridTop.Location = new System.Drawing.Point(0, 0);
            this.pnlGridTop.Name = "pnlGridTop";
            this.pnlGridTop.Size = new System.Drawing.Size(774, 0);
            this.pnlGridTop.TabIndex = 5;
            // 
            // panelBase1
            // 
            this.panelBase1.BackColor = System.Drawing.Color.Gray;
            this.panelBase1.Controls.Add(this.pnlBaseInfo);
            this.panelBase1.Controls.Add(this.panelBase3);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 394);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(774, 58);
            this.panelBase1.TabIndex = 1;
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBaseInfo.Controls.Add(this.txtMsg);
            this.pnlBaseInfo.Controls.Add(this.txtGoodInfo);
            this.pnlBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBaseInfo.Name = "pnlBaseInfo";
            this.pnlBaseInfo.Size = new System.Drawing.Size(637, 58);
            this.pnlBaseInfo.TabIndex = 23;
            this.pnlBaseInfo.Resize += new System.EventHandler(this.pnlBaseInfo_Resize);
            // 
            // txtMsg
            // 
            this.txtMsg.BackColor = System.Drawing.SystemColors.Control;
            this.txtMsg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMsg.Location = new System.Drawing.Point(2, 30);
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.Size = new System.Drawing.Size(637, 25);
            this.txtMsg.TabIndex = 22;
            this.txtMsg.TabStop = false;
            // 
            // txtGoodInfo
            // 
            this.txtGoodInfo.BackColor = System.Drawing.SystemColors.Control;
            this.txtGoodInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodInfo.Location = new System.Drawing.Point(2, 5);
            this.txtGoodInfo.Name = "txtGoodInfo";
            this.txtGoodInfo.ReadOnly = true;
            this.txtGoodInfo.Size = new System.Drawing.Size(637, 25);
            this.txtGoodInfo.TabIndex = 19;
            this.txtGoodInfo.TabStop = false;
            // 
            // panelBase3
            // 
            this.panelBase3.BackColor = System.Drawing.SystemColors.Control;
            this.panelBase3.Controls.Add(this.cbbYBDrug);
            this.panelBase3.Controls.Add(this.txtTime);
            this.panelBase3.Controls.Add(this.btnListDelAll);
            this.panelBase3.Controls.Add(this.btnListDel);
            this.panelBase3.Controls.Add(this.btnListNext);
            this.panelBase3.Controls.Add(this.btnListPrevious);
            this.panelBase3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBase3.Location = new System.Drawing.Point(637, 0);
            this.panelBase3.Name = "panelBase3";
            this.panelBase3.Size = new System.Drawing.Size(137, 58);
            this.panelBase3.TabIndex = 1;
            // 
            // cbbYBDrug
            // 
            this.cbbYBDrug.BackColor = System.Drawing.Color.Gray;
            this.cbbYBDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbYBDrug.Enabled = false;
            this.cbbYBDrug.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbbYBDrug.ForeColor = System.Drawing.Color.Red;
            this.cbbYBDrug.FormattingEnabled = true;
            this.cbbYBDrug.Location = new System.Drawing.Point(149, 33);
            this.cbbYBDrug.Name = "cbbYBDrug";
            this.cbbYBDrug.SelectedValueEX = null;
            this.cbbYBDrug.SelectedValueEX_Int = null;
            this.cbbYBDrug.SelectedValueEX_Str = "";
            this.cbbYBDrug.Size = new System.Drawing.Size(121, 23);
            this.cbbYBDrug.TabIndex = 23;
            this.cbbYBDrug.TabStop = false;
            this.cbbYBDrug.Visible = false;
            // 
            // txtTime
            // 
            this.txtTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTime.Location = new System.Drawing.Point(3, 30);
            this.txtTime.Name = "txtTime";
            this.txtTime.ReadOnly = true;
            this.txtTime.Size = new System.Drawing.Size(131, 25);
            this.txtTime.TabIndex = 24;
            this.txtTime.TabStop = false;
            // 
            // btnListDelAll
            // 
            this.btnListDelAll.BackColor = System.Drawing.Color.Transparent;
            this.btnListDelAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnListDelAll.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnListDelAll.DownBack = null;
            this.btnListDelAll.Image = global::Evsatra.Frm.AppSale.Properties.Resources.btnListDelAll;
            this.btnListDelAll.Location = new System.Drawing.Point(91, 3);
            this.btnListDelAll.MouseBack = null;
            this.btnListDelAll.Name = "btnListDelAll";
            this.btnListDelAll.NormlBack = null;
            this.btnListDelAll.Size = new System.Drawing.Size(25, 23);
            this.btnListDelAll.TabIndex = 3;
            this.btnListDelAll.UseVisualStyleBackColor = true;
            this.btnListDelAll.Click += new System.EventHandler(this.btnListDelAll_Click);
            // 
            // btnListDel
            // 
            this.btnListDel.BackColor = System.Drawing.Color.Transparent;
            this.btnListDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnListDel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnListDel.DownBack = null;
            this.btnListDel.Image = global::Evsatra.Frm.AppSale.Properties.Resources.btnListDel;
            this.btnListDel.Location = new System.Drawing.Point(68, 3);
            this.btnListDel.MouseBack = null;
            this.btnListDel.Name = "btnListDel";
            this.btnListDel.NormlBack = null;
            this.btnListDel.Size = new System.Drawing.Size(25, 23);
            this.btnListDel.TabIndex = 2;
            this.btnListDel.UseVisualStyleBackColor = true;
            this.btnListDel.Click += new System.EventHandler(this.btnListDel_Click);
            // 
            // btnListNext
            // 
            this.btnListNext.BackColor = System.Drawing.Color.Transparent;
            this.btnListNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnListNext.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnListNext.DownBack = null;
            this.btnListNext.Image = global::Evsatra.Frm.AppSale.Properties.Resources.btnListNext;
            this.btnListNext.Location = new System.Drawing.Point(45, 3);
            this.btnListNext.MouseBack = null;
            this.btnListNext.Name = "btnListNext";
            this.btnListNext.NormlBack = null;
            this.btnListNext.Size = new System.Drawing.Size(25, 23);
            this.btnListNext.TabIndex = 1;
            this.btnListNext.UseVisualStyleBackColor = true;
            this.btnListNext.Click += new System.EventHandler(this.btnListNext_Click);
            // 
            // btnListPrevious
            // 
            this.btnListPrevious.BackColor = System.Drawing.Color.Transparent;
            this.btnListPrevious.BackgroundImage = global::Evsatra.Frm.AppSale.Properties.Resources.btnListPrevious;
            this.btnListPrevious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnListPrevious.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnListPrevious.DownBack = null;
            this.btnListPrevious.Image = global::Evsatra.Frm.AppSale.Properties.Resources.btnListPrevious;
            this.btnListPrevious.Location = new System.Drawing.Point(22, 3);
            this.btnListPrevious.MouseBack = null;
            this.btnListPrevious.Name = "btnListPrevious";
            this.btnListPrevious.NormlBack = null;
            this.btnListPrevious.Size = new System.Drawing.Size(25, 23);
            this.btnListPrevious.TabIndex = 0;
            this.btnListPrevious.UseVisualStyleBackColor = true;
            this.btnListPrevious.Click += new System.EventHandler(this.btnListPrevious_Click);
            // 
            // panelPayInfo
            // 
            this.panelPayInfo.BackColor = System.Drawing.Color.Gray;
            this.panelPayInfo.Controls.Add(this.panelTxt);
            this.panelPayInfo.Controls.Add(this.panelBase4);
            this.panelPayInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPayInfo.Location = new System.Drawing.Point(774, 0);
            this.panelPayInfo.Name = "panelPayInfo";
            this.panelPayInfo.Size = new System.Drawing.Size(237, 452);
            this.panelPayInfo.TabIndex = 0;
            // 
            // panelTxt
            // 
            this.panelTxt.BackColor = System.Drawing.SystemColors.Control;
            this.panelTxt.Controls.Add(this.lab_Print);
            this.panelTxt.Controls.Add(this.lblRemotAuditQuery);
            this.panelTxt.Controls.Add(this.lblReomte);
            this.panelTxt.Controls.Add(this.lbMember);
            this.panelTxt.Controls.Add(this.pnlGoods);
            this.panelTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTxt.Location = new System.Drawing.Point(0, 66);
            this.panelTxt.Name = "panelTxt";
            this.panelTxt.Size = new System.Drawing.Size(237, 386);
            this.panelTxt.TabIndex = 1;
            // 
            // lab_Print
            // 
            this.lab_Print.AutoSize = true;
            this.lab_Print.BackColor = System.Drawing.Color.Transparent;
            this.lab_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_Print.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lab_Print.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_Print.Location = new System.Drawing.Point(145, 363);
            this.lab_Print.Name = "lab_Print";
            this.lab_Print.Size = new System.Drawing.Size(51, 20);
            this.lab_Print.TabIndex = 48;
            this.lab_Print.Text = "打印";
            this.lab_Print.Click += new System.EventHandler(this.lab_Print_Click);
            // 
            // lblRemotAuditQuery
            // 
            this.lblRemotAuditQuery.AutoSize = true;
            this.lblRemotAuditQuery.BackColor = System.Drawing.Color.Transparent;
            this.lblRemotAuditQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRemotAuditQuery.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblRemotAuditQuery.ForeColor = System.Drawing.Color.Yellow;
            this.lblRemotAuditQuery.Location = new System.Drawing.Point(99, 395);
            this.lblRemotAuditQuery.Name = "lblRemotAuditQuery";
            this.lblRemotAuditQuery.Size = new System.Drawing.Size(135, 20);
            this.lblRemotAuditQuery.TabIndex = 47;
            this.lblRemotAuditQuery.Text = "审方结果查询";
            this.lblRemotAuditQuery.Visible = false;
            this.lblRemotAuditQuery.Click += new System.EventHandler(this.lblRemotAuditQuery_Click);
            // 
            // lblReomte
            // 
            this.lblReomte.AutoSize = true;
            this.lblReomte.BackColor = System.Drawing.Color.Transparent;
            this.lblReomte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblReomte.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblReomte.ForeColor = System.Drawing.Color.Yellow;
            this.lblReomte.Location = new System.Drawing.Point(12, 395);
            this.lblReomte.Name = "lblReomte";
            this.lblReomte.Size = new System.Drawing.Size(93, 20);
            this.lblReomte.TabIndex = 41;
            this.lblReomte.Text = "远程审方";
            this.lblReomte.Visible = false;
            this.lblReomte.Click += new System.EventHandler(this.lblReomte_Click);
            // 
            // lbMember
            // 
            this.lbMember.AutoSize = true;
            this.lbMember.BackColor = System.Drawing.Color.Transparent;
            this.lbMember.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMember.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lbMember.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbMember.Location = new System.Drawing.Point(11, 360);
            this.lbMember.Name = "lbMember";
            this.lbMember.Size = new System.Drawing.Size(135, 20);
            this.lbMember.TabIndex = 40;
            this.lbMember.Text = "会员积分兑换";
            this.lbMember.Click += new System.EventHandler(this.lbMember_Click);
            // 
            // pnlGoods
            // 
            this.pnlGoods.BackColor = System.Drawing.SystemColors.Control;
            this.pnlGoods.Controls.Add(this.pnlMember);
            this.pnlGoods.Controls.Add(this.lblCode);
            this.pnlGoods.Controls.Add(this.txtGoodsValue);
            this.pnlGoods.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGoods.Location = new System.Drawing.Point(0, 0);
            this.pnlGoods.Name = "pnlGoods";
            this.pnlGoods.Size = new System.Drawing.Size(237, 347);
            this.pnlGoods.TabIndex = 39;
            // 
            // pnlMember
            // 
            this.pnlMember.Controls.Add(this.lblEditPwd);
            this.pnlMember.Controls.Add(this.lblParam);
            this.pnlMember.Controls.Add(this.ckbPrint);
            this.pnlMember.Controls.Add(this.btnSelectSellor);
            this.pnlMember.Controls.Add(this.lblPrintSelect);
            this.pnlMember.Controls.Add(this.txtSalerName);
            this.pnlMember.Controls.Add(this.txtSalerID);
            this.pnlMember.Controls.Add(this.panelBase6);
            this.pnlMember.Controls.Add(this.groupBoxBase3);
            this.pnlMember.Controls.Add(this.lblSellor);
            this.pnlMember.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMember.Location = new System.Drawing.Point(0, 92);
            this.pnlMember.Name = "pnlMember";
            this.pnlMember.Size = new System.Drawing.Size(237, 255);
            this.pnlMember.TabIndex = 41;
            // 
            // lblEditPwd
            // 
            this.lblEditPwd.AutoSize = true;
            this.lblEditPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblEditPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEditPwd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblEditPwd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEditPwd.Location = new System.Drawing.Point(145, 230);
            this.lblEditPwd.Name = "lblEditPwd";
            this.lblEditPwd.Size = new System.Drawing.Size(93, 20);
            this.lblEditPwd.TabIndex = 44;
            this.lblEditPwd.Text = "修改密码";
            this.lblEditPwd.Click += new System.EventHandler(this.lblEditPwd_Click);
            // 
            // lblParam
            // 
            this.lblParam.AutoSize = true;
            this.lblParam.BackColor = System.Drawing.Color.Transparent;
            this.lblParam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblParam.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblParam.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblParam.Location = new System.Drawing.Point(11, 230);
            this.lblParam.Name = "lblParam";
            this.lblParam.Size = new System.Drawing.Size(148, 20);
            this.lblParam.TabIndex = 43;
            this.lblParam.Text = "参数设置(F11)";
            this.lblParam.Click += new System.EventHandler(this.lblParam_Click);
            // 
            // ckbPrint
            // 
            this.ckbPrint.AutoSize = true;
            this.ckbPrint.Checked = true;
            this.ckbPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbPrint.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckbPrint.Location = new System.Drawing.Point(12, 194);
            this.ckbPrint.Name = "ckbPrint";
            this.ckbPrint.Size = new System.Drawing.Size(115, 24);
            this.ckbPrint.TabIndex = 2;
            this.ckbPrint.Text = "打印小票";
            this.ckbPrint.UseVisualStyleBackColor = true;
            // 
            // btnSelectSellor
            // 
            this.btnSelectSellor.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectSellor.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSelectSellor.DownBack = null;
            this.btnSelectSellor.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectSellor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnSelectSellor.Location = new System.Drawing.Point(186, 140);
            this.btnSelectSellor.MouseBack = null;
            this.btnSelectSellor.Name = "btnSelectSellor";
            this.btnSelectSellor.NormlBack = null;
            this.btnSelectSellor.Size = new System.Drawing.Size(33, 23);
            this.btnSelectSellor.TabIndex = 41;
            this.btnSelectSellor.Text = "...";
            this.btnSelectSellor.UseVisualStyleBackColor = true;
            this.btnSelectSellor.Click += new System.EventHandler(this.btnSelectSellor_Click);
            // 
            // txtSalerName
            // 
            this.txtSalerName.BackColor = System.Drawing.Color.White;
            this.txtSalerName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSalerName.Location = new System.Drawing.Point(12, 168);
            this.txtSalerName.Name = "txtSalerName";
            this.txtSalerName.ReadOnly = true;
            this.txtSalerName.Size = new System.Drawing.Size(206, 25);
            this.txtSalerName.TabIndex = 40;
            this.txtSalerName.TabStop = false;
            // 
            // txtSalerID
            // 
            this.txtSalerID.BackColor = System.Drawing.Color.White;
            this.txtSalerID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSalerID.Location = new System.Drawing.Point(68, 141);
            this.txtSalerID.Name = "txtSalerID";
            this.txtSalerID.Size = new System.Drawing.Size(114, 25);
            this.txtSalerID.TabIndex = 39;
            this.txtSalerID.TabStop = false;
            this.txtSalerID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalerID_KeyDown);
            // 
            // panelBase6
            // 
            this.panelBase6.BackColor = System.Drawing.SystemColors.Control;
            this.panelBase6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBase6.Location = new System.Drawing.Point(0, 0);
            this.panelBase6.Margin = new System.Windows.Forms.Padding(0);
            this.panelBase6.Name = "panelBase6";
            this.panelBase6.Size = new System.Drawing.Size(237, 5);
            this.panelBase6.TabIndex = 38;
            // 
            // groupBoxBase3
            // 
            this.groupBoxBase3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxBase3.Controls.Add(this.rbDiscount);
            this.groupBoxBase3.Controls.Add(this.rbIntegral);
            this.groupBoxBase3.Controls.Add(this.rbDefault);
            this.groupBoxBase3.Controls.Add(this.btnSelectMember);
            this.groupBoxBase3.Controls.Add(this.txtMemberCode);
            this.groupBoxBase3.Controls.Add(this.txtMemberName);
            this.groupBoxBase3.Controls.Add(this.txtMemberDis);
            this.groupBoxBase3.Controls.Add(this.txtMemberRemark);
            this.groupBoxBase3.Controls.Add(this.lblMember);
            this.groupBoxBase3.Location = new System.Drawing.Point(3, 7);
            this.groupBoxBase3.Name = "groupBoxBase3";
            this.groupBoxBase3.Size = new System.Drawing.Size(230, 123);
            this.groupBoxBase3.TabIndex = 37;
            this.groupBoxBase3.TabStop = false;
            // 
            // rbDiscount
            // 
            this.rbDiscount.AutoSize = true;
            this.rbDiscount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbDiscount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbDiscount.Location = new System.Drawing.Point(142, 98);
            this.rbDiscount.Name = "rbDiscount";
            this.rbDiscount.Size = new System.Drawing.Size(108, 19);
            this.rbDiscount.TabIndex = 7;
            this.rbDiscount.Text = "打折不积分";
            this.rbDiscount.UseVisualStyleBackColor = true;
            this.rbDiscount.CheckedChanged += new System.EventHandler(this.rbDefault_CheckedChanged);
            // 
            // rbIntegral
            // 
            this.rbIntegral.AutoSize = true;
            this.rbIntegral.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbIntegral.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbIntegral.Location = new System.Drawing.Point(59, 98);
            this.rbIntegral.Name = "rbIntegral";
            this.rbIntegral.Size = new System.Drawing.Size(108, 19);
            this.rbIntegral.TabIndex = 7;
            this.rbIntegral.Text = "积分不打折";
            this.rbIntegral.UseVisualStyleBackColor = true;
            this.rbIntegral.CheckedChanged += new System.EventHandler(this.rbDefault_CheckedChanged);
            // 
            // rbDefault
            // 
            this.rbDefault.AutoSize = true;
            this.rbDefault.Checked = true;
            this.rbDefault.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbDefault.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbDefault.Location = new System.Drawing.Point(12, 98);
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.Size = new System.Drawing.Size(60, 19);
            this.rbDefault.TabIndex = 6;
            this.rbDefault.TabStop = true;
            this.rbDefault.Text = "默认";
            this.rbDefault.UseVisualStyleBackColor = true;
            this.rbDefault.CheckedChanged += new System.EventHandler(this.rbDefault_CheckedChanged);
            // 
            // btnSelectMember
            // 
            this.btnSelectMember.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectMember.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSelectMember.DownBack = null;
            this.btnSelectMember.Location = new System.Drawing.Point(188, 16);
            this.btnSelectMember.MouseBack = null;
            this.btnSelectMember.Name = "btnSelectMember";
            this.btnSelectMember.NormlBack = null;
            this.btnSelectMember.Size = new System.Drawing.Size(33, 23);
            this.btnSelectMember.TabIndex = 2;
            this.btnSelectMember.Text = "...";
            this.btnSelectMember.UseVisualStyleBackColor = true;
            this.btnSelectMember.Click += new System.EventHandler(this.btnSelectMember_Click);
            // 
            // txtMemberCode
            // 
            this.txtMemberCode.BackColor = System.Drawing.Color.White;
            this.txtMemberCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMemberCode.Location = new System.Drawing.Point(58, 18);
            this.txtMemberCode.Name = "txtMemberCode";
            this.txtMemberCode.Size = new System.Drawing.Size(124, 25);
            this.txtMemberCode.TabIndex = 1;
            this.txtMemberCode.TabStop = false;
            this.txtMemberCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemberCode_KeyDown);
            // 
            // txtMemberName
            // 
            this.txtMemberName.BackColor = System.Drawing.Color.White;
            this.txtMemberName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMemberName.Location = new System.Drawing.Point(9, 44);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.ReadOnly = true;
            this.txtMemberName.Size = new System.Drawing.Size(98, 25);
            this.txtMemberName.TabIndex = 3;
            this.txtMemberName.TabStop = false;
            // 
            // txtMemberDis
            // 
            this.txtMemberDis.BackColor = System.Drawing.Color.White;
            this.txtMemberDis.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMemberDis.Location = new System.Drawing.Point(112, 44);
            this.txtMemberDis.Name = "txtMemberDis";
            this.txtMemberDis.ReadOnly = true;
            this.txtMemberDis.Size = new System.Drawing.Size(109, 25);
            this.txtMemberDis.TabIndex = 4;
            this.txtMemberDis.TabStop = false;
            // 
            // txtMemberRemark
            // 
            this.txtMemberRemark.BackColor = System.Drawing.Color.White;
            this.txtMemberRemark.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMemberRemark.Location = new System.Drawing.Point(9, 71);
            this.txtMemberRemark.Name = "txtMemberRemark";
            this.txtMemberRemark.ReadOnly = true;
            this.txtMemberRemark.Size = new System.Drawing.Size(212, 25);
            this.txtMemberRemark.TabIndex = 5;
            this.txtMemberRemark.TabStop = false;
            // 
            // lblMember
            // 
            this.lblMember.AutoSize = true;
            this.lblMember.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMember.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMember.Location = new System.Drawing.Point(6, 20);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(62, 20);
            this.lblMember.TabIndex = 5;
            this.lblMember.Text = "会 员";
            // 
            // lblSellor
            // 
            this.lblSellor.AutoSize = true;
            this.lblSellor.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSellor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSellor.Location = new System.Drawing.Point(9, 143);
            this.lblSellor.Name = "lblSellor";
            this.lblSellor.Size = new System.Drawing.Size(72, 20);
            this.lblSellor.TabIndex = 16;
            this.lblSellor.Text = "销售员";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.BackColor = System.Drawing.SystemColors.Control;
            this.lblCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCode.Location = new System.Drawing.Point(2, 5);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(484, 20);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "监管码\\条码\\商品编码\\快捷码\\商品名称\\通用名称";
            this.lblCode.MouseEnter += new System.EventHandler(this.lblCode_MouseEnter);
            // 
            // txtGoodsValue
            // 
            this.txtGoodsValue.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGoodsValue.Location = new System.Drawing.Point(6, 25);
            this.txtGoodsValue.Name = "txtGoodsValue";
            this.txtGoodsValue.Size = new System.Drawing.Size(215, 30);
            this.txtGoodsValue.TabIndex = 0;
            this.txtGoodsValue.Tag = "";
            this.txtGoodsValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGoodsValue_KeyPress);
            this.txtGoodsValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtGoodsValue_KeyUp);
            this.txtGoodsValue.MouseEnter += new System.EventHandler(this.txtGoodsValue_MouseEnter);
            // 
            // panelBase4
            // 
            this.panelBase4.BackColor = System.Drawing.SystemColors.Control;
            this.panelBase4.Controls.Add(this.groupBoxBase2);
            this.panelBase4.Controls.Add(this.groupBoxBase1);
            this.panelBase4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBase4.Location = new System.Drawing.Point(0, 0);
            this.panelBase4.Name = "panelBase4";
            this.panelBase4.Size = new System.Drawing.Size(237, 66);
            this.panelBase4.TabIndex = 2;
            // 
            // groupBoxBase2
            // 
            this.groupBoxBase2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxBase2.Controls.Add(this.rdbSaleDiscount);
            this.groupBoxBase2.Controls.Add(this.rdbSalePrice);
            this.groupBoxBase2.Location = new System.Drawing.Point(121, -1);
            this.groupBoxBase2.Name = "groupBoxBase2";
            this.groupBoxBase2.Size = new System.Drawing.Size(98, 59);
            this.groupBoxBase2.TabIndex = 1;
            this.groupBoxBase2.TabStop = false;
            // 
            // rdbSaleDiscount
            // 
            this.rdbSaleDiscount.AutoSize = true;
            this.rdbSaleDiscount.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbSaleDiscount.Location = new System.Drawing.Point(3, 35);
            this.rdbSaleDiscount.Name = "rdbSaleDiscount";
            this.rdbSaleDiscount.Size = new System.Drawing.Size(103, 28);
            this.rdbSaleDiscount.TabIndex = 1;
            this.rdbSaleDiscount.Text = "优惠价";
            this.rdbSaleDiscount.UseVisualStyleBackColor = true;
            this.rdbSaleDiscount.CheckedChanged += new System.EventHandler(this.rdbSale_CheckedChanged);
            // 
            // rdbSalePrice
            // 
            this.rdbSalePrice.AutoSize = true;
            this.rdbSalePrice.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbSalePrice.Location = new System.Drawing.Point(3, 12);
            this.rdbSalePrice.Name = "rdbSalePrice";
            this.rdbSalePrice.Size = new System.Drawing.Size(103, 28);
            this.rdbSalePrice.TabIndex = 0;
            this.rdbSalePrice.Text = "按定价";
            this.rdbSalePrice.UseVisualStyleBackColor = true;
            this.rdbSalePrice.CheckedChanged += new System.EventHandler(this.rdbSale_CheckedChanged);
            // 
            // groupBoxBase1
            // 
            this.groupBoxBase1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxBase1.Controls.Add(this.rdbRetail);
            this.groupBoxBase1.Controls.Add(this.rdbSale);
            this.groupBoxBase1.Location = new System.Drawing.Point(9, -1);
            this.groupBoxBase1.Name = "groupBoxBase1";
            this.groupBoxBase1.Size = new System.Drawing.Size(98, 59);
            this.groupBoxBase1.TabIndex = 0;
            this.groupBoxBase1.TabStop = false;
            // 
            // rdbRetail
            // 
            this.rdbRetail.AutoSize = true;
            this.rdbRetail.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbRetail.Location = new System.Drawing.Point(4, 35);
            this.rdbRetail.Name = "rdbRetail";
            this.rdbRetail.Size = new System.Drawing.Size(79, 28);
            this.rdbRetail.TabIndex = 1;
            this.rdbRetail.Text = "拆零";
            this.rdbRetail.UseVisualStyleBackColor = true;
            this.rdbRetail.CheckedChanged += new System.EventHandler(this.rdbSale_CheckedChanged);
            // 
            // rdbSale
            // 
            this.rdbSale.AutoSize = true;
            this.rdbSale.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbSale.Location = new System.Drawing.Point(4, 12);
            this.rdbSale.Name = "rdbSale";
            this.rdbSale.Size = new System.Drawing.Size(79, 28);
            this.rdbSale.TabIndex = 0;
            this.rdbSale.Text = "零售";
            this.rdbSale.UseVisualStyleBackColor = true;
            this.rdbSale.CheckedChanged += new System.EventHandler(this.rdbSale_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlright
            // 
            this.pnlright.BackColor = System.Drawing.Color.White;
            this.pnlright.Controls.Add(this.panelCenter);
            this.pnlright.Controls.Add(this.pnlBottom);
            this.pnlright.Controls.Add(this.pnlGridLeft);
            this.pnlright.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlright.Location = new System.Drawing.Point(4, 103);
            this.pnlright.Name = "pnlright";
            this.pnlright.Size = new System.Drawing.Size(1016, 593);
            this.pnlright.TabIndex = 7;
            // 
            // pnlGridLeft
            // 
            this.pnlGridLeft.BackColor = System.Drawing.SystemColors.Control;
            this.pnlGridLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGridLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlGridLeft.Name = "pnlGridLeft";
            this.pnlGridLeft.Size = new System.Drawing.Size(5, 593);
            this.pnlGridLeft.TabIndex = 2;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 600000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // OnlineTimer
            // 
            this.OnlineTimer.Enabled = true;
            this.OnlineTimer.Interval = 300000;
            this.OnlineTimer.Tick += new System.EventHandler(this.OnlineTimer_Tick);
            // 
            // timerRemotAudit
            // 
            this.timerRemotAudit.Interval = 30000;
            this.timerRemotAudit.Tick += new System.EventHandler(this.timerRemotAudit_Tick);
            // 
            // bgwRemotAudit
            // 
            this.bgwRemotAudit.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRemotAudit_DoWork);
            this.bgwRemotAudit.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRemotAudit_RunWorkerCompleted);
            // 
            // back_OnLine
            // 
            this.back_OnLine.WorkerReportsProgress = true;
            this.back_OnLine.WorkerSupportsCancellation = true;
            this.back_OnLine.DoWork += new System.ComponentModel.DoWorkEventHandler(this.back_OnLine_DoWork);
            this.back_OnLine.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.back_OnLine_ProgressChanged);
            this.back_OnLine.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.back_OnLine_RunWorkerCompleted);
            // 
            // back_SendSale
            // 
            this.back_SendSale.WorkerReportsProgress = true;
            this.back_SendSale.WorkerSupportsCancellation = true;
            this.back_SendSale.DoWork += new System.ComponentModel.DoWorkEventHandler(this.back_SendSale_DoWork);
            this.back_SendSale.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.back_SendSale_ProgressChanged);
            this.back_SendSale.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.back_SendSale_RunWorkerCompleted);
            // 
            // timer_SendSale
            // 
            this.timer_SendSale.Enabled = true;
            this.timer_SendSale.Interval = 1000;
            this.timer_SendSale.Tick += new System.EventHandler(this.timer_SendSale_Tick);
            // 
            // panelTop
            // 
            this.panelTop.BackgroundImage = global::Evsatra.Frm.AppSale.Properties.Resources.login_bgss;
            this.panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelTop.Controls.Add(this.panelLogo);
            this.panelTop.Controls.Add(this.lblNum);
            this.panelTop.Controls.Add(this.txtSaleNum);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(4, 34);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1016, 69);
            this.panelTop.TabIndex = 0;
            // 
            // panelLogo
            // 
            this.panelLogo.BackgroundImage = global::Evsatra.Frm.AppSale.Properties.Resources.login_bgs;
            this.panelLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLogo.Location = new System.Drawing.Point(0, 0);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(447, 69);
            this.panelLogo.TabIndex = 0;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblNum.ForeColor = System.Drawing.Color.Turquoise;
            this.lblNum.Location = new System.Drawing.Point(755, 17);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(60, 24);
            this.lblNum.TabIndex = 2;
            this.lblNum.Text = "数量";
            this.lblNum.Visible = false;
            // 
            // txtSaleNum
            // 
            this.txtSaleNum.BackColor = System.Drawing.Color.White;
            this.txtSaleNum.CustomMaxDecimalLength = 0;
            this.txtSaleNum.CustomMaxIntegerLength = 9;
            this.txtSaleNum.CustomMinDecimalLength = 0;
            this.txtSaleNum.CustomMinIntegerLength = 0;
            this.txtSaleNum.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.txtSaleNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSaleNum.Location = new System.Drawing.Point(804, 12);
            this.txtSaleNum.Name = "txtSaleNum";
            this.txtSaleNum.Size = new System.Drawing.Size(170, 34);
            this.txtSaleNum.TabIndex = 1;
            this.txtSaleNum.Text = "1";
            this.txtSaleNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSaleNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSaleNum.Visible = false;
            this.txtSaleNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSaleNum_KeyPress);
            this.txtSaleNum.Leave += new System.EventHandler(this.txtSaleNum_Leave);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // timerWCF
            // 
            this.timerWCF.Enabled = true;
            this.timerWCF.Interval = 1000;
            this.timerWCF.Tick += new System.EventHandler(this.timerWCF_Tick);
            // 
            // frmSaleMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionHeight = 30;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.ControlBoxOffset = new System.Drawing.Point(10, 8);
            this.Controls.Add(this.panelBase5);
            this.Controls.Add(this.pnlright);
            this.Controls.Add(this.panelTop);
            this.KeyPreview = true;
            this.MaxSize = new System.Drawing.Size(40, 18);
            this.Name = "frmSaleMain";
            this.Tag = "1032,734";
            this.Text = "药精灵销售前台-收银";
            this.TitleOffset = new System.Drawing.Point(0, 5);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSaleMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSaleMain_FormClosed);
            this.Load += new System.EventHandler(this.frmSaleMain_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlMoneyMsg.ResumeLayout(false);
            this.panelBase9.ResumeLayout(false);
            this.panelBase11.ResumeLayout(false);
            this.panelBase11.PerformLayout();
            this.panelBase7.ResumeLayout(false);
            this.panelBase7.PerformLayout();
            this.panelBase2.ResumeLayout(false);
            this.panelBase5.ResumeLayout(false);
            this.panelBase5.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodsList)).EndInit();
            this.panelBase1.ResumeLayout(false);
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            this.panelBase3.ResumeLayout(false);
            this.panelBase3.PerformLayout();
            this.panelPayInfo.ResumeLayout(false);
            this.panelTxt.ResumeLayout(false);
            this.panelTxt.PerformLayout();
            this.pnlGoods.ResumeLayout(false);
            this.pnlGoods.PerformLayout();
            this.pnlMember.ResumeLayout(false);
            this.pnlMember.PerformLayout();
            this.groupBoxBase3.ResumeLayout(false);
            this.groupBoxBase3.PerformLayout();
            this.panelBase4.ResumeLayout(false);
            this.groupBoxBase2.ResumeLayout(false);
            this.groupBoxBase2.PerformLayout();
            this.groupBoxBase1.ResumeLayout(false);
            this.groupBoxBase1.PerformLayout();
            this.pnlright.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
