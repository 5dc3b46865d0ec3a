namespace Evsatra.Frm.TradeManage.BuyIn
{
    partial class frmBuyInMain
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.txtUpStreamNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbUpStreamNo = new System.Windows.Forms.Label();
            this.cbBillType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnPayment = new System.Windows.Forms.Button();
            this.btnPaymentDetails = new System.Windows.Forms.Button();
            this.txtTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtInStkNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtBillFileNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase20 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.txtRePsn = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtInspector = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtOrdNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dateGoodArrTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtObligation = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtAccountPaid = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtOper = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.lbObligation = new System.Windows.Forms.Label();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.lbAccountPaid = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.dgvBuyList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lbChkState = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.lbChkState);
            this.panelData.Controls.Add(this.ucMonCode1);
            this.panelData.Controls.Add(this.dgvBuyList);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(869, 367);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnShow);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Controls.Add(this.btnDel);
            this.panelBottom_Base.Controls.Add(this.btnAudit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 414);
            this.panelBottom_Base.Size = new System.Drawing.Size(870, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnAudit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnDel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnShow, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(105, 14);
            this.lbTitle.Text = "收货单详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(860, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 40);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(12, 40);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(42, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(839, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(870, 47);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.txtUpStreamNo);
            this.gbMain.Controls.Add(this.lbUpStreamNo);
            this.gbMain.Controls.Add(this.cbBillType);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.btnPayment);
            this.gbMain.Controls.Add(this.btnPaymentDetails);
            this.gbMain.Controls.Add(this.txtTotalAmt);
            this.gbMain.Controls.Add(this.txtInStkNo);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtBillFileNo);
            this.gbMain.Controls.Add(this.labelBase20);
            this.gbMain.Controls.Add(this.txtInvoiceNo);
            this.gbMain.Controls.Add(this.labelBase18);
            this.gbMain.Controls.Add(this.txtRePsn);
            this.gbMain.Controls.Add(this.txtInspector);
            this.gbMain.Controls.Add(this.txtOrdNo);
            this.gbMain.Controls.Add(this.dateGoodArrTime);
            this.gbMain.Controls.Add(this.txtObligation);
            this.gbMain.Controls.Add(this.txtAccountPaid);
            this.gbMain.Controls.Add(this.txtOper);
            this.gbMain.Controls.Add(this.labelBase17);
            this.gbMain.Controls.Add(this.labelBase1);
            this.gbMain.Controls.Add(this.lbObligation);
            this.gbMain.Controls.Add(this.labelBase13);
            this.gbMain.Controls.Add(this.lbAccountPaid);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.labelBase5);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase3);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(869, 114);
            this.gbMain.TabIndex = 5;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // txtUpStreamNo
            // 
            this.txtUpStreamNo.Location = new System.Drawing.Point(75, 36);
            this.txtUpStreamNo.MaxLength = 32;
            this.txtUpStreamNo.Name = "txtUpStreamNo";
            this.txtUpStreamNo.Size = new System.Drawing.Size(129, 21);
            this.txtUpStreamNo.TabIndex = 40;
            // 
            // lbUpStreamNo
            // 
            this.lbUpStreamNo.AutoSize = true;
            this.lbUpStreamNo.Location = new System.Drawing.Point(2, 40);
            this.lbUpStreamNo.Name = "lbUpStreamNo";
            this.lbUpStreamNo.Size = new System.Drawing.Size(71, 12);
            this.lbUpStreamNo.TabIndex = 41;
            this.lbUpStreamNo.Text = "上游单据号:";
            // 
            // cbBillType
            // 
            this.cbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBillType.Enabled = false;
            this.cbBillType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBillType.FormattingEnabled = true;
            this.cbBillType.Location = new System.Drawing.Point(75, 37);
            this.cbBillType.Name = "cbBillType";
            this.cbBillType.SelectedValueEX = null;
            this.cbBillType.SelectedValueEX_Int = null;
            this.cbBillType.SelectedValueEX_Str = "";
            this.cbBillType.Size = new System.Drawing.Size(129, 20);
            this.cbBillType.TabIndex = 6;
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(276, 11);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(129, 21);
            this.txtSupplier.TabIndex = 3;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(228, 15);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 39;
            this.labelBase2.Text = "供应商:";
            // 
            // btnPayment
            // 
            this.btnPayment.Location = new System.Drawing.Point(673, 86);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(75, 23);
            this.btnPayment.TabIndex = 74;
            this.btnPayment.Text = "付 款";
            this.btnPayment.UseVisualStyleBackColor = true;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // btnPaymentDetails
            // 
            this.btnPaymentDetails.Location = new System.Drawing.Point(769, 86);
            this.btnPaymentDetails.Name = "btnPaymentDetails";
            this.btnPaymentDetails.Size = new System.Drawing.Size(75, 23);
            this.btnPaymentDetails.TabIndex = 74;
            this.btnPaymentDetails.Text = "付款明细";
            this.btnPaymentDetails.UseVisualStyleBackColor = true;
            this.btnPaymentDetails.Click += new System.EventHandler(this.btnPaymentDetails_Click);
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.CustomMaxDecimalLength = 0;
            this.txtTotalAmt.CustomMaxIntegerLength = 9;
            this.txtTotalAmt.CustomMinDecimalLength = 0;
            this.txtTotalAmt.CustomMinIntegerLength = 0;
            this.txtTotalAmt.Location = new System.Drawing.Point(715, 36);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(129, 21);
            this.txtTotalAmt.TabIndex = 9;
            this.txtTotalAmt.Text = "0";
            this.txtTotalAmt.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtInStkNo
            // 
            this.txtInStkNo.Location = new System.Drawing.Point(75, 11);
            this.txtInStkNo.Name = "txtInStkNo";
            this.txtInStkNo.ReadOnly = true;
            this.txtInStkNo.Size = new System.Drawing.Size(129, 21);
            this.txtInStkNo.TabIndex = 2;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(715, 61);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(129, 21);
            this.txtRemark.TabIndex = 12;
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(673, 65);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 34;
            this.labelBase19.Text = "备 注:";
            // 
            // txtBillFileNo
            // 
            this.txtBillFileNo.Location = new System.Drawing.Point(493, 36);
            this.txtBillFileNo.Name = "txtBillFileNo";
            this.txtBillFileNo.ReadOnly = true;
            this.txtBillFileNo.Size = new System.Drawing.Size(129, 21);
            this.txtBillFileNo.TabIndex = 8;
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(421, 40);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(71, 12);
            this.labelBase20.TabIndex = 26;
            this.labelBase20.Text = "发票归档号:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(276, 36);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.ReadOnly = true;
            this.txtInvoiceNo.Size = new System.Drawing.Size(129, 21);
            this.txtInvoiceNo.TabIndex = 7;
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(228, 40);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(47, 12);
            this.labelBase18.TabIndex = 8;
            this.labelBase18.Text = "发票号:";
            // 
            // txtRePsn
            // 
            this.txtRePsn.Location = new System.Drawing.Point(493, 62);
            this.txtRePsn.Name = "txtRePsn";
            this.txtRePsn.ReadOnly = true;
            this.txtRePsn.Size = new System.Drawing.Size(129, 21);
            this.txtRePsn.TabIndex = 11;
            // 
            // txtInspector
            // 
            this.txtInspector.Location = new System.Drawing.Point(276, 61);
            this.txtInspector.Name = "txtInspector";
            this.txtInspector.ReadOnly = true;
            this.txtInspector.Size = new System.Drawing.Size(129, 21);
            this.txtInspector.TabIndex = 11;
            // 
            // txtOrdNo
            // 
            this.txtOrdNo.Location = new System.Drawing.Point(493, 11);
            this.txtOrdNo.Name = "txtOrdNo";
            this.txtOrdNo.ReadOnly = true;
            this.txtOrdNo.Size = new System.Drawing.Size(129, 21);
            this.txtOrdNo.TabIndex = 4;
            // 
            // dateGoodArrTime
            // 
            this.dateGoodArrTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateGoodArrTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateGoodArrTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateGoodArrTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateGoodArrTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateGoodArrTime.CustomFormat = "yyyy-MM-dd";
            this.dateGoodArrTime.Enabled = false;
            this.dateGoodArrTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateGoodArrTime.Location = new System.Drawing.Point(715, 11);
            this.dateGoodArrTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateGoodArrTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateGoodArrTime.Name = "dateGoodArrTime";
            this.dateGoodArrTime.Size = new System.Drawing.Size(129, 21);
            this.dateGoodArrTime.TabIndex = 5;
            // 
            // txtObligation
            // 
            this.txtObligation.Location = new System.Drawing.Point(276, 87);
            this.txtObligation.Name = "txtObligation";
            this.txtObligation.ReadOnly = true;
            this.txtObligation.Size = new System.Drawing.Size(129, 21);
            this.txtObligation.TabIndex = 10;
            // 
            // txtAccountPaid
            // 
            this.txtAccountPaid.Location = new System.Drawing.Point(75, 87);
            this.txtAccountPaid.Name = "txtAccountPaid";
            this.txtAccountPaid.ReadOnly = true;
            this.txtAccountPaid.Size = new System.Drawing.Size(129, 21);
            this.txtAccountPaid.TabIndex = 10;
            // 
            // txtOper
            // 
            this.txtOper.Location = new System.Drawing.Point(75, 61);
            this.txtOper.Name = "txtOper";
            this.txtOper.ReadOnly = true;
            this.txtOper.Size = new System.Drawing.Size(129, 21);
            this.txtOper.TabIndex = 10;
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(673, 40);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(41, 12);
            this.labelBase17.TabIndex = 0;
            this.labelBase17.Text = "总 额:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(445, 66);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(47, 12);
            this.labelBase1.TabIndex = 28;
            this.labelBase1.Text = "复核人:";
            // 
            // lbObligation
            // 
            this.lbObligation.AutoSize = true;
            this.lbObligation.Location = new System.Drawing.Point(228, 91);
            this.lbObligation.Name = "lbObligation";
            this.lbObligation.Size = new System.Drawing.Size(47, 12);
            this.lbObligation.TabIndex = 27;
            this.lbObligation.Text = "待付款:";
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(14, 40);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(59, 12);
            this.labelBase13.TabIndex = 7;
            this.labelBase13.Text = "单据类别:";
            // 
            // lbAccountPaid
            // 
            this.lbAccountPaid.AutoSize = true;
            this.lbAccountPaid.Location = new System.Drawing.Point(27, 91);
            this.lbAccountPaid.Name = "lbAccountPaid";
            this.lbAccountPaid.Size = new System.Drawing.Size(47, 12);
            this.lbAccountPaid.TabIndex = 27;
            this.lbAccountPaid.Text = "已付款:";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(228, 65);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 28;
            this.labelBase4.Text = "验收员:";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(27, 65);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(47, 12);
            this.labelBase5.TabIndex = 27;
            this.labelBase5.Text = "采购人:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(15, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 6;
            this.labelBase6.Text = "收货单号:";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(433, 15);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 4;
            this.labelBase3.Text = "订货单号:";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(655, 15);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 5;
            this.labelBase14.Text = "到货时间:";
            // 
            // dgvBuyList
            // 
            this.dgvBuyList.AllowUserToOrderColumns = true;
            this.dgvBuyList.AllowUserToResizeRows = false;
            this.dgvBuyList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBuyList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBuyList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBuyList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuyList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBuyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBuyList.EnableHeadersVisualStyles = false;
            this.dgvBuyList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvBuyList.Location = new System.Drawing.Point(0, 114);
            this.dgvBuyList.MultiSelect = false;
            this.dgvBuyList.Name = "dgvBuyList";
            this.dgvBuyList.ReadOnly = true;
            this.dgvBuyList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBuyList.RowHeadersVisible = false;
            this.dgvBuyList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBuyList.RowTemplate.Height = 23;
            this.dgvBuyList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuyList.Size = new System.Drawing.Size(869, 253);
            this.dgvBuyList.Sort = new string[] {
        "CreateTime",
        ""};
            this.dgvBuyList.TabIndex = 9;
            this.dgvBuyList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvBuyList_BindingDataSourceChanged);
            this.dgvBuyList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBuyList_CellFormatting);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(695, 8);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 74;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(695, 8);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 74;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetColumn.Location = new System.Drawing.Point(18, 8);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 162;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(777, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 163;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.BackColor = System.Drawing.Color.Transparent;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(597, 309);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 32;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(96, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 164;
            this.btnShow.Text = "预 览";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(380, 152);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 33;
            this.ucMonCode1.Visible = false;
            // 
            // frmBuyInMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(870, 454);
            this.Name = "frmBuyInMain";
            this.Text = "收货单明细";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmBuyInMain_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbBillType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtTotalAmt;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInStkNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase19;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBillFileNo;
        private System.Windows.Forms.Label labelBase20;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInvoiceNo;
        private System.Windows.Forms.Label labelBase18;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInspector;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOrdNo;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateGoodArrTime;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOper;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvBuyList;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lbChkState;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRePsn;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnShow;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUpStreamNo;
        private System.Windows.Forms.Label lbUpStreamNo;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private System.Windows.Forms.Button btnPayment;
        private System.Windows.Forms.Button btnPaymentDetails;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtObligation;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAccountPaid;
        private System.Windows.Forms.Label lbObligation;
        private System.Windows.Forms.Label lbAccountPaid;
    }
}
