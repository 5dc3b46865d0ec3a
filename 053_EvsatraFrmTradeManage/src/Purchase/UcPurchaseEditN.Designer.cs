namespace Evsatra.Frm.TradeManage.Purchase
{
	public partial class UcPurchaseEditN : System.Windows.Forms.UserControl
	{
		// 注意:  以下过程是 Windows 窗体设计器所必需的
		// 可以使用 Windows 窗体设计器修改它。  
		// 不要使用代码编辑器修改它。
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTTop = new System.Windows.Forms.Panel();
            this.btnSaveDrafts = new System.Windows.Forms.Button();
            this.btnExtractDraft = new System.Windows.Forms.Button();
            this.btnChangeVersion = new System.Windows.Forms.LinkLabel();
            this.lbChkState = new System.Windows.Forms.Label();
            this.cbShowHisPrice = new System.Windows.Forms.CheckBox();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnAddPurchaseMain = new System.Windows.Forms.Button();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.btnBillImport = new System.Windows.Forms.Button();
            this.picQRcodeGZH = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblWxHand = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_Visible = new System.Windows.Forms.CheckBox();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSupplier = new System.Windows.Forms.Button();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cbPurManName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.lab_djbh = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.datePurTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase14 = new System.Windows.Forms.Label();
            this.but_Query = new System.Windows.Forms.Button();
            this.btnSavePurMain = new System.Windows.Forms.Button();
            this.lbMark = new System.Windows.Forms.Label();
            this.txtPurNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.txtOrder = new DevExpress.XtraEditors.ButtonEdit();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.nudAllSaleRate = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBusiPriceSum = new System.Windows.Forms.Label();
            this.lab_Count = new System.Windows.Forms.Label();
            this.but_Clear = new System.Windows.Forms.Button();
            this.progressBarMain = new System.Windows.Forms.ProgressBar();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnGoodManage = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmItemSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemFirstApv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemAutoAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemClearRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlData = new Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbHistoryPrice = new System.Windows.Forms.GroupBox();
            this.cbShowHisPrice6Month = new System.Windows.Forms.CheckBox();
            this.dgvMinPrice = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.SupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodArrTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToTalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InStkNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbSafeCodeManger = new System.Windows.Forms.GroupBox();
            this.txtSafeCode = new System.Windows.Forms.TextBox();
            this.lblCodeLocation = new System.Windows.Forms.Label();
            this.btnMtSave = new System.Windows.Forms.Button();
            this.background_GetOrder = new System.ComponentModel.BackgroundWorker();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.lblGoodCodeTip = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panMove = new System.Windows.Forms.Panel();
            this.picQRcodeGZHMax = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlCoverDiv = new System.Windows.Forms.Panel();
            this.panelTTop.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQRcodeGZH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder.Properties)).BeginInit();
            this.panelBase1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAllSaleRate)).BeginInit();
            this.cmsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.gbHistoryPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinPrice)).BeginInit();
            this.gbSafeCodeManger.SuspendLayout();
            this.panMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQRcodeGZHMax)).BeginInit();
            this.pnlCoverDiv.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTTop
            // 
            this.panelTTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTTop.Controls.Add(this.btnSaveDrafts);
            this.panelTTop.Controls.Add(this.btnExtractDraft);
            this.panelTTop.Controls.Add(this.btnChangeVersion);
            this.panelTTop.Controls.Add(this.lbChkState);
            this.panelTTop.Controls.Add(this.cbShowHisPrice);
            this.panelTTop.Controls.Add(this.btnAudit);
            this.panelTTop.Controls.Add(this.btnSetColumn);
            this.panelTTop.Controls.Add(this.btnAddPurchaseMain);
            this.panelTTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTTop.Location = new System.Drawing.Point(0, 0);
            this.panelTTop.Name = "panelTTop";
            this.panelTTop.Size = new System.Drawing.Size(964, 32);
            this.panelTTop.TabIndex = 1;
            this.panelTTop.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTTop_Paint);
            // 
            // btnSaveDrafts
            // 
            this.btnSaveDrafts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveDrafts.Location = new System.Drawing.Point(719, 5);
            this.btnSaveDrafts.Name = "btnSaveDrafts";
            this.btnSaveDrafts.Size = new System.Drawing.Size(75, 23);
            this.btnSaveDrafts.TabIndex = 170;
            this.btnSaveDrafts.Text = "保存草稿";
            this.btnSaveDrafts.UseVisualStyleBackColor = true;
            this.btnSaveDrafts.Click += new System.EventHandler(this.btnSaveDrafts_Click);
            // 
            // btnExtractDraft
            // 
            this.btnExtractDraft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExtractDraft.Location = new System.Drawing.Point(639, 5);
            this.btnExtractDraft.Name = "btnExtractDraft";
            this.btnExtractDraft.Size = new System.Drawing.Size(75, 23);
            this.btnExtractDraft.TabIndex = 169;
            this.btnExtractDraft.Text = "提取草稿";
            this.btnExtractDraft.UseVisualStyleBackColor = true;
            this.btnExtractDraft.Click += new System.EventHandler(this.btnExtractDraft_Click);
            // 
            // btnChangeVersion
            // 
            this.btnChangeVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeVersion.AutoSize = true;
            this.btnChangeVersion.LinkColor = System.Drawing.Color.Black;
            this.btnChangeVersion.Location = new System.Drawing.Point(369, 10);
            this.btnChangeVersion.Name = "btnChangeVersion";
            this.btnChangeVersion.Size = new System.Drawing.Size(77, 12);
            this.btnChangeVersion.TabIndex = 168;
            this.btnChangeVersion.TabStop = true;
            this.btnChangeVersion.Text = "切换经典版本";
            this.btnChangeVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnChangeVersion_LinkClicked);
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(281, 5);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 167;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            this.lbChkState.Click += new System.EventHandler(this.lbChkState_Click);
            // 
            // cbShowHisPrice
            // 
            this.cbShowHisPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowHisPrice.AutoSize = true;
            this.cbShowHisPrice.Location = new System.Drawing.Point(449, 9);
            this.cbShowHisPrice.Name = "cbShowHisPrice";
            this.cbShowHisPrice.Size = new System.Drawing.Size(108, 16);
            this.cbShowHisPrice.TabIndex = 166;
            this.cbShowHisPrice.Text = "显示供应商比价";
            this.cbShowHisPrice.UseVisualStyleBackColor = true;
            this.cbShowHisPrice.CheckedChanged += new System.EventHandler(this.cbShowHisPrice_CheckedChanged);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(798, 5);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 165;
            this.btnAudit.Text = "提交并审核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumn.Location = new System.Drawing.Point(879, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 163;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnAddPurchaseMain
            // 
            this.btnAddPurchaseMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPurchaseMain.Location = new System.Drawing.Point(558, 5);
            this.btnAddPurchaseMain.Name = "btnAddPurchaseMain";
            this.btnAddPurchaseMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddPurchaseMain.TabIndex = 0;
            this.btnAddPurchaseMain.Text = "新增采购";
            this.btnAddPurchaseMain.UseVisualStyleBackColor = true;
            this.btnAddPurchaseMain.Click += new System.EventHandler(this.btnAddPurchaseMain_Click);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.btnBillImport);
            this.gbMain.Controls.Add(this.picQRcodeGZH);
            this.gbMain.Controls.Add(this.label2);
            this.gbMain.Controls.Add(this.lblWxHand);
            this.gbMain.Controls.Add(this.label1);
            this.gbMain.Controls.Add(this.cb_Visible);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.btnSupplier);
            this.gbMain.Controls.Add(this.labelBase9);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.cbPurManName);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.lab_djbh);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.datePurTime);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Controls.Add(this.but_Query);
            this.gbMain.Controls.Add(this.btnSavePurMain);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.txtPurNo);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.txtOrder);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 32);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(964, 68);
            this.gbMain.TabIndex = 2;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            this.gbMain.Enter += new System.EventHandler(this.gbMain_Enter);
            // 
            // btnBillImport
            // 
            this.btnBillImport.Enabled = false;
            this.btnBillImport.Location = new System.Drawing.Point(792, 37);
            this.btnBillImport.Name = "btnBillImport";
            this.btnBillImport.Size = new System.Drawing.Size(75, 23);
            this.btnBillImport.TabIndex = 602;
            this.btnBillImport.Text = "导入订单";
            this.btnBillImport.UseVisualStyleBackColor = true;
            this.btnBillImport.Click += new System.EventHandler(this.btnBillImport_Click);
            // 
            // picQRcodeGZH
            // 
            this.picQRcodeGZH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picQRcodeGZH.Location = new System.Drawing.Point(897, 7);
            this.picQRcodeGZH.Name = "picQRcodeGZH";
            this.picQRcodeGZH.Size = new System.Drawing.Size(60, 60);
            this.picQRcodeGZH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picQRcodeGZH.TabIndex = 66;
            this.picQRcodeGZH.TabStop = false;
            this.picQRcodeGZH.Click += new System.EventHandler(this.picQRcodeGZH_Click);
            this.picQRcodeGZH.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picQRcodeGZH_MouseDoubleClick);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(797, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 69;
            this.label2.Text = "及时获取订单状态";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // lblWxHand
            // 
            this.lblWxHand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWxHand.AutoSize = true;
            this.lblWxHand.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWxHand.Location = new System.Drawing.Point(851, 34);
            this.lblWxHand.Name = "lblWxHand";
            this.lblWxHand.Size = new System.Drawing.Size(35, 33);
            this.lblWxHand.TabIndex = 68;
            this.lblWxHand.Text = "☞";
            this.lblWxHand.Click += new System.EventHandler(this.lblWxHand_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(807, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 67;
            this.label1.Text = "关注微信公众号";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // cb_Visible
            // 
            this.cb_Visible.AutoSize = true;
            this.cb_Visible.Location = new System.Drawing.Point(436, 42);
            this.cb_Visible.Name = "cb_Visible";
            this.cb_Visible.Size = new System.Drawing.Size(15, 14);
            this.cb_Visible.TabIndex = 65;
            this.cb_Visible.UseVisualStyleBackColor = true;
            this.cb_Visible.CheckedChanged += new System.EventHandler(this.cb_Visible_CheckedChanged);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(292, 11);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(138, 21);
            this.txtSupplier.TabIndex = 0;
            this.txtSupplier.TextChanged += new System.EventHandler(this.txtSupplier_TextChanged);
            this.txtSupplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupplier_KeyPress);
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(447, 10);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 1;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.ForeColor = System.Drawing.Color.Red;
            this.labelBase9.Location = new System.Drawing.Point(434, 15);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(11, 12);
            this.labelBase9.TabIndex = 8;
            this.labelBase9.Text = "*";
            this.labelBase9.Click += new System.EventHandler(this.labelBase9_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(497, 15);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 36;
            this.labelBase4.Text = "采购人:";
            this.labelBase4.Click += new System.EventHandler(this.labelBase4_Click);
            // 
            // cbPurManName
            // 
            this.cbPurManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbPurManName.Enabled = false;
            this.cbPurManName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPurManName.Location = new System.Drawing.Point(550, 11);
            this.cbPurManName.Name = "cbPurManName";
            this.cbPurManName.SelectedValueEX = null;
            this.cbPurManName.SelectedValueEX_Int = null;
            this.cbPurManName.SelectedValueEX_Str = "";
            this.cbPurManName.Size = new System.Drawing.Size(159, 20);
            this.cbPurManName.TabIndex = 3;
            this.cbPurManName.SelectedIndexChanged += new System.EventHandler(this.cbPurManName_SelectedIndexChanged);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(70, 38);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(140, 21);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.TextChanged += new System.EventHandler(this.txtRemark_TextChanged);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(240, 16);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 41;
            this.labelBase2.Text = "供应商:";
            this.labelBase2.Click += new System.EventHandler(this.labelBase2_Click);
            // 
            // lab_djbh
            // 
            this.lab_djbh.AutoSize = true;
            this.lab_djbh.Location = new System.Drawing.Point(485, 42);
            this.lab_djbh.Name = "lab_djbh";
            this.lab_djbh.Size = new System.Drawing.Size(59, 12);
            this.lab_djbh.TabIndex = 30;
            this.lab_djbh.Text = "单据编号:";
            this.lab_djbh.Click += new System.EventHandler(this.lab_djbh_Click);
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(29, 42);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 30;
            this.labelBase19.Text = "备 注:";
            this.labelBase19.Click += new System.EventHandler(this.labelBase19_Click);
            // 
            // datePurTime
            // 
            this.datePurTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.datePurTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.datePurTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240))))); ;
            this.datePurTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.datePurTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.datePurTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.datePurTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datePurTime.Location = new System.Drawing.Point(290, 40);
            this.datePurTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.datePurTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.datePurTime.Name = "datePurTime";
            this.datePurTime.Size = new System.Drawing.Size(140, 21);
            this.datePurTime.TabIndex = 2;
            this.datePurTime.ValueChanged += new System.EventHandler(this.datePurTime_ValueChanged);
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(228, 44);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 32;
            this.labelBase14.Text = "购货时间:";
            this.labelBase14.Click += new System.EventHandler(this.labelBase14_Click);
            // 
            // but_Query
            // 
            this.but_Query.Enabled = false;
            this.but_Query.Location = new System.Drawing.Point(713, 37);
            this.but_Query.Name = "but_Query";
            this.but_Query.Size = new System.Drawing.Size(75, 23);
            this.but_Query.TabIndex = 5;
            this.but_Query.Text = "采购计划";
            this.but_Query.UseVisualStyleBackColor = true;
            this.but_Query.Click += new System.EventHandler(this.but_Query_Click);
            // 
            // btnSavePurMain
            // 
            this.btnSavePurMain.Enabled = false;
            this.btnSavePurMain.Location = new System.Drawing.Point(714, 10);
            this.btnSavePurMain.Name = "btnSavePurMain";
            this.btnSavePurMain.Size = new System.Drawing.Size(75, 23);
            this.btnSavePurMain.TabIndex = 5;
            this.btnSavePurMain.Text = "保存主信息";
            this.btnSavePurMain.UseVisualStyleBackColor = true;
            this.btnSavePurMain.Click += new System.EventHandler(this.btnSavePurMain_Click);
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(214, 15);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 16;
            this.lbMark.Text = "*";
            this.lbMark.Click += new System.EventHandler(this.lbMark_Click);
            // 
            // txtPurNo
            // 
            this.txtPurNo.Location = new System.Drawing.Point(69, 11);
            this.txtPurNo.Name = "txtPurNo";
            this.txtPurNo.ReadOnly = true;
            this.txtPurNo.Size = new System.Drawing.Size(141, 21);
            this.txtPurNo.TabIndex = 9;
            this.txtPurNo.TextChanged += new System.EventHandler(this.txtPurNo_TextChanged);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(11, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "采购单号:";
            this.labelBase6.Click += new System.EventHandler(this.labelBase6_Click);
            // 
            // txtOrder
            // 
            this.txtOrder.Location = new System.Drawing.Point(549, 39);
            this.txtOrder.Margin = new System.Windows.Forms.Padding(2);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "OrderList", 30, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "Zoom", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "查看服务端单据", null, null, true)});
            this.txtOrder.Size = new System.Drawing.Size(158, 20);
            this.txtOrder.TabIndex = 45;
            this.txtOrder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOrder_ButtonClick);
            this.txtOrder.EditValueChanged += new System.EventHandler(this.txtOrder_EditValueChanged);
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.label5);
            this.panelBase1.Controls.Add(this.nudAllSaleRate);
            this.panelBase1.Controls.Add(this.label4);
            this.panelBase1.Controls.Add(this.lblBusiPriceSum);
            this.panelBase1.Controls.Add(this.lab_Count);
            this.panelBase1.Controls.Add(this.but_Clear);
            this.panelBase1.Controls.Add(this.progressBarMain);
            this.panelBase1.Controls.Add(this.btnEditGood);
            this.panelBase1.Controls.Add(this.btnEdit);
            this.panelBase1.Controls.Add(this.btnGoodManage);
            this.panelBase1.Controls.Add(this.btnDel);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 457);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(964, 34);
            this.panelBase1.TabIndex = 62;
            this.panelBase1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBase1_Paint);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(547, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 72;
            this.label5.Text = "%";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // nudAllSaleRate
            // 
            this.nudAllSaleRate.Location = new System.Drawing.Point(496, 6);
            this.nudAllSaleRate.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nudAllSaleRate.Name = "nudAllSaleRate";
            this.nudAllSaleRate.Size = new System.Drawing.Size(48, 21);
            this.nudAllSaleRate.TabIndex = 71;
            this.nudAllSaleRate.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudAllSaleRate.ValueChanged += new System.EventHandler(this.nudAllSaleRate_ValueChanged);
            this.nudAllSaleRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudAllSaleRate_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(435, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 70;
            this.label4.Text = "整单折扣:";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // lblBusiPriceSum
            // 
            this.lblBusiPriceSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBusiPriceSum.Location = new System.Drawing.Point(547, 6);
            this.lblBusiPriceSum.Name = "lblBusiPriceSum";
            this.lblBusiPriceSum.Size = new System.Drawing.Size(100, 23);
            this.lblBusiPriceSum.TabIndex = 69;
            this.lblBusiPriceSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBusiPriceSum.Click += new System.EventHandler(this.lblBusiPriceSum_Click);
            // 
            // lab_Count
            // 
            this.lab_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_Count.AutoSize = true;
            this.lab_Count.Location = new System.Drawing.Point(662, 11);
            this.lab_Count.Name = "lab_Count";
            this.lab_Count.Size = new System.Drawing.Size(23, 12);
            this.lab_Count.TabIndex = 68;
            this.lab_Count.Text = "000";
            this.lab_Count.Visible = false;
            this.lab_Count.Click += new System.EventHandler(this.lab_Count_Click);
            // 
            // but_Clear
            // 
            this.but_Clear.Location = new System.Drawing.Point(353, 6);
            this.but_Clear.Name = "but_Clear";
            this.but_Clear.Size = new System.Drawing.Size(75, 23);
            this.but_Clear.TabIndex = 67;
            this.but_Clear.Text = "清空记录";
            this.but_Clear.UseVisualStyleBackColor = true;
            this.but_Clear.Click += new System.EventHandler(this.but_Clear_Click);
            // 
            // progressBarMain
            // 
            this.progressBarMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarMain.Location = new System.Drawing.Point(653, 6);
            this.progressBarMain.Name = "progressBarMain";
            this.progressBarMain.Size = new System.Drawing.Size(305, 23);
            this.progressBarMain.TabIndex = 65;
            this.progressBarMain.Visible = false;
            this.progressBarMain.Click += new System.EventHandler(this.progressBarMain_Click);
            // 
            // btnEditGood
            // 
            this.btnEditGood.Location = new System.Drawing.Point(170, 6);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(96, 23);
            this.btnEditGood.TabIndex = 16;
            this.btnEditGood.Text = "修改商品资料";
            this.btnEditGood.UseVisualStyleBackColor = true;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(11, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 16;
            this.btnEdit.Text = "修 改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnGoodManage
            // 
            this.btnGoodManage.Location = new System.Drawing.Point(272, 6);
            this.btnGoodManage.Name = "btnGoodManage";
            this.btnGoodManage.Size = new System.Drawing.Size(75, 23);
            this.btnGoodManage.TabIndex = 17;
            this.btnGoodManage.Text = "商品管理";
            this.btnGoodManage.UseVisualStyleBackColor = true;
            this.btnGoodManage.Click += new System.EventHandler(this.btnGoodManage_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(90, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 17;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // cmsMain
            // 
            this.cmsMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmItemSelect,
            this.tsmItemFirstApv,
            this.toolStripMenuItem1,
            this.tsmItemAdd,
            this.tsmItemAutoAdd,
            this.toolStripMenuItem2,
            this.tsmItemDelete,
            this.tsmItemClearRecord,
            this.toolStripSeparator1});
            this.cmsMain.Name = "contextMenuStrip1";
            this.cmsMain.Size = new System.Drawing.Size(125, 154);
            this.cmsMain.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMain_Opening);
            this.cmsMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // tsmItemSelect
            // 
            this.tsmItemSelect.Name = "tsmItemSelect";
            this.tsmItemSelect.Size = new System.Drawing.Size(124, 22);
            this.tsmItemSelect.Text = "选择";
            this.tsmItemSelect.Click += new System.EventHandler(this.tsmItemSelect_Click);
            // 
            // tsmItemFirstApv
            // 
            this.tsmItemFirstApv.Name = "tsmItemFirstApv";
            this.tsmItemFirstApv.Size = new System.Drawing.Size(124, 22);
            this.tsmItemFirstApv.Text = "首营";
            this.tsmItemFirstApv.Click += new System.EventHandler(this.tsmItemFirstApv_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // tsmItemAdd
            // 
            this.tsmItemAdd.Name = "tsmItemAdd";
            this.tsmItemAdd.Size = new System.Drawing.Size(124, 22);
            this.tsmItemAdd.Text = "手动新增";
            this.tsmItemAdd.Click += new System.EventHandler(this.tsmItemAdd_Click);
            // 
            // tsmItemAutoAdd
            // 
            this.tsmItemAutoAdd.Name = "tsmItemAutoAdd";
            this.tsmItemAutoAdd.Size = new System.Drawing.Size(124, 22);
            this.tsmItemAutoAdd.Text = "自动新增";
            this.tsmItemAutoAdd.Click += new System.EventHandler(this.tsmItemAutoAdd_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(121, 6);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // tsmItemDelete
            // 
            this.tsmItemDelete.Name = "tsmItemDelete";
            this.tsmItemDelete.Size = new System.Drawing.Size(124, 22);
            this.tsmItemDelete.Text = "删除";
            this.tsmItemDelete.Click += new System.EventHandler(this.tsmItemDelete_Click);
            // 
            // tsmItemClearRecord
            // 
            this.tsmItemClearRecord.Name = "tsmItemClearRecord";
            this.tsmItemClearRecord.Size = new System.Drawing.Size(124, 22);
            this.tsmItemClearRecord.Text = "清空记录";
            this.tsmItemClearRecord.Click += new System.EventHandler(this.tsmItemClearRecord_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsCustomization.AllowSort = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.RowHeight = 26;
            this.gridViewData.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewData_CustomDrawRowIndicator);
            this.gridViewData.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewData_CustomDrawCell);
            this.gridViewData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewData_RowStyle);
            this.gridViewData.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewData_CellValueChanging);
            this.gridViewData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewData_CustomColumnDisplayText);
            // 
            // gridControlData
            // 
            this.gridControlData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlData.ContextMenuStrip = this.cmsMain;
            this.gridControlData.Location = new System.Drawing.Point(0, 100);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(964, 231);
            this.gridControlData.TabIndex = 63;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            this.gridControlData.Click += new System.EventHandler(this.gridControlData_Click);
            this.gridControlData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControlData_KeyUp);
            this.gridControlData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControlData_MouseClick);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // gbHistoryPrice
            // 
            this.gbHistoryPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbHistoryPrice.Controls.Add(this.cbShowHisPrice6Month);
            this.gbHistoryPrice.Controls.Add(this.dgvMinPrice);
            this.gbHistoryPrice.Location = new System.Drawing.Point(0, 337);
            this.gbHistoryPrice.Name = "gbHistoryPrice";
            this.gbHistoryPrice.Size = new System.Drawing.Size(709, 120);
            this.gbHistoryPrice.TabIndex = 65;
            this.gbHistoryPrice.TabStop = false;
            this.gbHistoryPrice.Text = "商品历史价格                      ";
            this.gbHistoryPrice.Visible = false;
            this.gbHistoryPrice.Enter += new System.EventHandler(this.gbHistoryPrice_Enter);
            // 
            // cbShowHisPrice6Month
            // 
            this.cbShowHisPrice6Month.AutoSize = true;
            this.cbShowHisPrice6Month.Checked = true;
            this.cbShowHisPrice6Month.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowHisPrice6Month.Location = new System.Drawing.Point(88, -1);
            this.cbShowHisPrice6Month.Name = "cbShowHisPrice6Month";
            this.cbShowHisPrice6Month.Size = new System.Drawing.Size(126, 16);
            this.cbShowHisPrice6Month.TabIndex = 168;
            this.cbShowHisPrice6Month.Text = "只显示近6个月比价";
            this.cbShowHisPrice6Month.UseVisualStyleBackColor = true;
            this.cbShowHisPrice6Month.CheckedChanged += new System.EventHandler(this.cbShowHisPrice6Month_CheckedChanged);
            // 
            // dgvMinPrice
            // 
            this.dgvMinPrice.AllowUserToAddRows = false;
            this.dgvMinPrice.AllowUserToDeleteRows = false;
            this.dgvMinPrice.AllowUserToResizeRows = false;
            this.dgvMinPrice.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMinPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMinPrice.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMinPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMinPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMinPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SupplierID,
            this.GoodName,
            this.BatchNo,
            this.SupplierName,
            this.Price,
            this.GoodArrTime,
            this.Quantity,
            this.ToTalAmt,
            this.OrdNo,
            this.InStkNo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMinPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMinPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMinPrice.EnableHeadersVisualStyles = false;
            this.dgvMinPrice.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvMinPrice.Location = new System.Drawing.Point(3, 17);
            this.dgvMinPrice.MultiSelect = false;
            this.dgvMinPrice.Name = "dgvMinPrice";
            this.dgvMinPrice.ReadOnly = true;
            this.dgvMinPrice.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMinPrice.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMinPrice.RowHeadersVisible = false;
            this.dgvMinPrice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMinPrice.RowTemplate.Height = 23;
            this.dgvMinPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMinPrice.Size = new System.Drawing.Size(703, 100);
            this.dgvMinPrice.Sort = new string[] {
        "SupplierID",
        ""};
            this.dgvMinPrice.TabIndex = 0;
            this.dgvMinPrice.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMinPrice_CellContentClick);
            // 
            // SupplierID
            // 
            this.SupplierID.DataPropertyName = "SupplierID";
            this.SupplierID.HeaderText = "供应商ID";
            this.SupplierID.MinimumWidth = 6;
            this.SupplierID.Name = "SupplierID";
            this.SupplierID.ReadOnly = true;
            this.SupplierID.Visible = false;
            this.SupplierID.Width = 125;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.MinimumWidth = 6;
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 150;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.MinimumWidth = 6;
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            this.BatchNo.Width = 125;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "供应商";
            this.SupplierName.MinimumWidth = 6;
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Width = 170;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "价格";
            this.Price.MinimumWidth = 6;
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 125;
            // 
            // GoodArrTime
            // 
            this.GoodArrTime.DataPropertyName = "GoodArrTime";
            this.GoodArrTime.HeaderText = "日期";
            this.GoodArrTime.MinimumWidth = 6;
            this.GoodArrTime.Name = "GoodArrTime";
            this.GoodArrTime.ReadOnly = true;
            this.GoodArrTime.Width = 120;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "数量";
            this.Quantity.MinimumWidth = 6;
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 125;
            // 
            // ToTalAmt
            // 
            this.ToTalAmt.DataPropertyName = "ToTalAmt";
            this.ToTalAmt.HeaderText = "采购金额";
            this.ToTalAmt.MinimumWidth = 6;
            this.ToTalAmt.Name = "ToTalAmt";
            this.ToTalAmt.ReadOnly = true;
            this.ToTalAmt.Width = 125;
            // 
            // OrdNo
            // 
            this.OrdNo.DataPropertyName = "OrdNo";
            this.OrdNo.HeaderText = "采购单号";
            this.OrdNo.MinimumWidth = 6;
            this.OrdNo.Name = "OrdNo";
            this.OrdNo.ReadOnly = true;
            this.OrdNo.Width = 160;
            // 
            // InStkNo
            // 
            this.InStkNo.DataPropertyName = "InStkNo";
            this.InStkNo.HeaderText = "验收单号";
            this.InStkNo.MinimumWidth = 6;
            this.InStkNo.Name = "InStkNo";
            this.InStkNo.ReadOnly = true;
            this.InStkNo.Width = 160;
            // 
            // gbSafeCodeManger
            // 
            this.gbSafeCodeManger.Controls.Add(this.txtSafeCode);
            this.gbSafeCodeManger.Location = new System.Drawing.Point(0, 3);
            this.gbSafeCodeManger.Name = "gbSafeCodeManger";
            this.gbSafeCodeManger.Size = new System.Drawing.Size(251, 124);
            this.gbSafeCodeManger.TabIndex = 169;
            this.gbSafeCodeManger.TabStop = false;
            this.gbSafeCodeManger.Text = "监管码管理";
            this.gbSafeCodeManger.Enter += new System.EventHandler(this.gbSafeCodeManger_Enter);
            // 
            // txtSafeCode
            // 
            this.txtSafeCode.Enabled = false;
            this.txtSafeCode.Location = new System.Drawing.Point(4, 13);
            this.txtSafeCode.Multiline = true;
            this.txtSafeCode.Name = "txtSafeCode";
            this.txtSafeCode.Size = new System.Drawing.Size(243, 108);
            this.txtSafeCode.TabIndex = 0;
            this.txtSafeCode.TextChanged += new System.EventHandler(this.txtSafeCode_TextChanged);
            this.txtSafeCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSafeCode_KeyDown);
            // 
            // lblCodeLocation
            // 
            this.lblCodeLocation.AutoSize = true;
            this.lblCodeLocation.Location = new System.Drawing.Point(6, 134);
            this.lblCodeLocation.Name = "lblCodeLocation";
            this.lblCodeLocation.Size = new System.Drawing.Size(95, 12);
            this.lblCodeLocation.TabIndex = 1;
            this.lblCodeLocation.Text = "lblCodeLocation";
            this.lblCodeLocation.Click += new System.EventHandler(this.lblCodeLocation_Click);
            // 
            // btnMtSave
            // 
            this.btnMtSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMtSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMtSave.Location = new System.Drawing.Point(96, 129);
            this.btnMtSave.Name = "btnMtSave";
            this.btnMtSave.Size = new System.Drawing.Size(58, 21);
            this.btnMtSave.TabIndex = 1;
            this.btnMtSave.Text = "维护";
            this.btnMtSave.UseVisualStyleBackColor = true;
            this.btnMtSave.Click += new System.EventHandler(this.btnMtSave_Click);
            // 
            // background_GetOrder
            // 
            this.background_GetOrder.WorkerReportsProgress = true;
            this.background_GetOrder.WorkerSupportsCancellation = true;
            this.background_GetOrder.DoWork += new System.ComponentModel.DoWorkEventHandler(this.background_GetOrder_DoWork);
            this.background_GetOrder.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.background_GetOrder_ProgressChanged);
            this.background_GetOrder.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.background_GetOrder_RunWorkerCompleted);
            // 
            // timerMain
            // 
            this.timerMain.Interval = 1000;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // lblGoodCodeTip
            // 
            this.lblGoodCodeTip.AutoSize = true;
            this.lblGoodCodeTip.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodCodeTip.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodCodeTip.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblGoodCodeTip.Location = new System.Drawing.Point(6, 86);
            this.lblGoodCodeTip.Name = "lblGoodCodeTip";
            this.lblGoodCodeTip.Size = new System.Drawing.Size(119, 38);
            this.lblGoodCodeTip.TabIndex = 66;
            this.lblGoodCodeTip.Text = "123456";
            this.lblGoodCodeTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGoodCodeTip.Visible = false;
            this.lblGoodCodeTip.Click += new System.EventHandler(this.lblGoodCodeTip_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // panMove
            // 
            this.panMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panMove.BackColor = System.Drawing.Color.Gainsboro;
            this.panMove.Controls.Add(this.btnMtSave);
            this.panMove.Controls.Add(this.gbSafeCodeManger);
            this.panMove.Controls.Add(this.lblCodeLocation);
            this.panMove.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panMove.Location = new System.Drawing.Point(711, 334);
            this.panMove.Name = "panMove";
            this.panMove.Size = new System.Drawing.Size(254, 153);
            this.panMove.TabIndex = 170;
            this.panMove.Paint += new System.Windows.Forms.PaintEventHandler(this.panMove_Paint);
            this.panMove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panMove_MouseDown);
            this.panMove.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panMove_MouseMove);
            this.panMove.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panMove_MouseUp);
            // 
            // picQRcodeGZHMax
            // 
            this.picQRcodeGZHMax.Location = new System.Drawing.Point(0, 0);
            this.picQRcodeGZHMax.Margin = new System.Windows.Forms.Padding(0);
            this.picQRcodeGZHMax.Name = "picQRcodeGZHMax";
            this.picQRcodeGZHMax.Size = new System.Drawing.Size(260, 260);
            this.picQRcodeGZHMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picQRcodeGZHMax.TabIndex = 67;
            this.picQRcodeGZHMax.TabStop = false;
            this.picQRcodeGZHMax.Visible = false;
            this.picQRcodeGZHMax.Click += new System.EventHandler(this.picQRcodeGZHMax_Click);
            this.picQRcodeGZHMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picQRcodeGZHMax_MouseDoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(54, 264);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(161, 19);
            this.label3.TabIndex = 68;
            this.label3.Text = "单击任何位置关闭";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // pnlCoverDiv
            // 
            this.pnlCoverDiv.BackColor = System.Drawing.Color.Transparent;
            this.pnlCoverDiv.Controls.Add(this.label3);
            this.pnlCoverDiv.Controls.Add(this.picQRcodeGZHMax);
            this.pnlCoverDiv.Location = new System.Drawing.Point(699, 41);
            this.pnlCoverDiv.Name = "pnlCoverDiv";
            this.pnlCoverDiv.Size = new System.Drawing.Size(260, 287);
            this.pnlCoverDiv.TabIndex = 68;
            this.pnlCoverDiv.Visible = false;
            this.pnlCoverDiv.Click += new System.EventHandler(this.pnlCoverDiv_Click);
            this.pnlCoverDiv.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCoverDiv_Paint);
            // 
            // UcPurchaseEditN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panMove);
            this.Controls.Add(this.pnlCoverDiv);
            this.Controls.Add(this.lblGoodCodeTip);
            this.Controls.Add(this.gbHistoryPrice);
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.panelBase1);
            this.Controls.Add(this.gbMain);
            this.Controls.Add(this.panelTTop);
            this.Name = "UcPurchaseEditN";
            this.Size = new System.Drawing.Size(964, 491);
            this.Load += new System.EventHandler(this.UcPurchaseEditN_Load);
            this.panelTTop.ResumeLayout(false);
            this.panelTTop.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQRcodeGZH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder.Properties)).EndInit();
            this.panelBase1.ResumeLayout(false);
            this.panelBase1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAllSaleRate)).EndInit();
            this.cmsMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.gbHistoryPrice.ResumeLayout(false);
            this.gbHistoryPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinPrice)).EndInit();
            this.gbSafeCodeManger.ResumeLayout(false);
            this.gbSafeCodeManger.PerformLayout();
            this.panMove.ResumeLayout(false);
            this.panMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQRcodeGZHMax)).EndInit();
            this.pnlCoverDiv.ResumeLayout(false);
            this.pnlCoverDiv.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
