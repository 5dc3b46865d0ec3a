namespace Evsatra.Frm.TradeManage.RtnOut
{
    partial class UcChainRtnOutEdit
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.txtDueAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.lbl_kaipiaodjbh = new System.Windows.Forms.Label();
            this.lbl_ontime = new System.Windows.Forms.Label();
            this.lbl_Rq = new System.Windows.Forms.Label();
            this.panelTTop = new System.Windows.Forms.Panel();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnAddMain = new System.Windows.Forms.Button();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.txtBuyInNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtOBuyNo = new DevExpress.XtraEditors.ButtonEdit();
            this.lab_djbh = new System.Windows.Forms.Label();
            this.but_Query = new System.Windows.Forms.Button();
            this.lbSign = new System.Windows.Forms.Label();
            this.cbReturnType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cbInspector = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbOper = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase10 = new System.Windows.Forms.Label();
            this.lbMark = new System.Windows.Forms.Label();
            this.cbBillType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtRtnNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtBillFileNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.dateRtnTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.dgvRtnList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.spbh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.spmch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.shpgg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pihao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.shl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.thshl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bcshl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.thzshl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.thchlshl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.localQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.localRetailQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.RetailUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hshj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.hsje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.sxrq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.baozhiqi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pizhwh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.shpchd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.state = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTextEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.panelBase1.SuspendLayout();
            this.panelTTop.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOBuyNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(892, 14);
            this.lbChkState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(96, 27);
            this.lbChkState.TabIndex = 29;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // txtDueAmt
            // 
            this.txtDueAmt.Location = new System.Drawing.Point(1063, 9);
            this.txtDueAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDueAmt.Name = "txtDueAmt";
            this.txtDueAmt.ReadOnly = true;
            this.txtDueAmt.Size = new System.Drawing.Size(171, 25);
            this.txtDueAmt.TabIndex = 4;
            this.txtDueAmt.Text = "0";
            this.txtDueAmt.Visible = false;
            this.txtDueAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(987, 14);
            this.labelBase17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(75, 15);
            this.labelBase17.TabIndex = 27;
            this.labelBase17.Text = "应付金额:";
            this.labelBase17.Visible = false;
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.lbl_kaipiaodjbh);
            this.panelBase1.Controls.Add(this.lbl_ontime);
            this.panelBase1.Controls.Add(this.lbl_Rq);
            this.panelBase1.Controls.Add(this.lbChkState);
            this.panelBase1.Controls.Add(this.txtDueAmt);
            this.panelBase1.Controls.Add(this.labelBase17);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 543);
            this.panelBase1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(1244, 42);
            this.panelBase1.TabIndex = 31;
            // 
            // lbl_kaipiaodjbh
            // 
            this.lbl_kaipiaodjbh.AutoSize = true;
            this.lbl_kaipiaodjbh.Location = new System.Drawing.Point(363, 14);
            this.lbl_kaipiaodjbh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_kaipiaodjbh.Name = "lbl_kaipiaodjbh";
            this.lbl_kaipiaodjbh.Size = new System.Drawing.Size(31, 15);
            this.lbl_kaipiaodjbh.TabIndex = 32;
            this.lbl_kaipiaodjbh.Text = "kph";
            this.lbl_kaipiaodjbh.Visible = false;
            // 
            // lbl_ontime
            // 
            this.lbl_ontime.AutoSize = true;
            this.lbl_ontime.Location = new System.Drawing.Point(292, 14);
            this.lbl_ontime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ontime.Name = "lbl_ontime";
            this.lbl_ontime.Size = new System.Drawing.Size(63, 15);
            this.lbl_ontime.TabIndex = 31;
            this.lbl_ontime.Text = "0:00:00";
            this.lbl_ontime.Visible = false;
            // 
            // lbl_Rq
            // 
            this.lbl_Rq.AutoSize = true;
            this.lbl_Rq.Location = new System.Drawing.Point(184, 14);
            this.lbl_Rq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Rq.Name = "lbl_Rq";
            this.lbl_Rq.Size = new System.Drawing.Size(87, 15);
            this.lbl_Rq.TabIndex = 30;
            this.lbl_Rq.Text = "2000-01-01";
            this.lbl_Rq.Visible = false;
            // 
            // panelTTop
            // 
            this.panelTTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTTop.Controls.Add(this.btnPrint);
            this.panelTTop.Controls.Add(this.btnSubmit);
            this.panelTTop.Controls.Add(this.btnAddMain);
            this.panelTTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTTop.Location = new System.Drawing.Point(0, 0);
            this.panelTTop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelTTop.Name = "panelTTop";
            this.panelTTop.Size = new System.Drawing.Size(1244, 40);
            this.panelTTop.TabIndex = 35;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Enabled = false;
            this.btnSubmit.Location = new System.Drawing.Point(1013, 7);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(100, 29);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "提 交";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnAddMain
            // 
            this.btnAddMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddMain.Location = new System.Drawing.Point(905, 7);
            this.btnAddMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAddMain.Name = "btnAddMain";
            this.btnAddMain.Size = new System.Drawing.Size(100, 29);
            this.btnAddMain.TabIndex = 0;
            this.btnAddMain.Text = "新增退货";
            this.btnAddMain.UseVisualStyleBackColor = true;
            this.btnAddMain.Click += new System.EventHandler(this.btnAddMain_Click);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.txtBuyInNo);
            this.gbMain.Controls.Add(this.label2);
            this.gbMain.Controls.Add(this.txtOBuyNo);
            this.gbMain.Controls.Add(this.lab_djbh);
            this.gbMain.Controls.Add(this.but_Query);
            this.gbMain.Controls.Add(this.lbSign);
            this.gbMain.Controls.Add(this.cbReturnType);
            this.gbMain.Controls.Add(this.label1);
            this.gbMain.Controls.Add(this.cbInspector);
            this.gbMain.Controls.Add(this.cbOper);
            this.gbMain.Controls.Add(this.labelBase10);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.cbBillType);
            this.gbMain.Controls.Add(this.txtRtnNo);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtBillFileNo);
            this.gbMain.Controls.Add(this.labelBase15);
            this.gbMain.Controls.Add(this.txtInvoiceNo);
            this.gbMain.Controls.Add(this.labelBase18);
            this.gbMain.Controls.Add(this.dateRtnTime);
            this.gbMain.Controls.Add(this.labelBase13);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.labelBase5);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 40);
            this.gbMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gbMain.Name = "gbMain";
            this.gbMain.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gbMain.Size = new System.Drawing.Size(1244, 132);
            this.gbMain.TabIndex = 36;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // txtBuyInNo
            // 
            this.txtBuyInNo.Location = new System.Drawing.Point(100, 86);
            this.txtBuyInNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtBuyInNo.MaxLength = 1000;
            this.txtBuyInNo.Name = "txtBuyInNo";
            this.txtBuyInNo.Size = new System.Drawing.Size(169, 25);
            this.txtBuyInNo.TabIndex = 48;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 91);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.TabIndex = 49;
            this.label2.Text = "购进单号:";
            // 
            // txtOBuyNo
            // 
            this.txtOBuyNo.Location = new System.Drawing.Point(732, 86);
            this.txtOBuyNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOBuyNo.Name = "txtOBuyNo";
            this.txtOBuyNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "OrderList", 30, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "Zoom", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, true)});
            this.txtOBuyNo.Size = new System.Drawing.Size(187, 24);
            this.txtOBuyNo.TabIndex = 10;
            this.txtOBuyNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOBuyNo_ButtonClick);
            this.txtOBuyNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOBuyNo_KeyDown);
            // 
            // lab_djbh
            // 
            this.lab_djbh.AutoSize = true;
            this.lab_djbh.Location = new System.Drawing.Point(656, 91);
            this.lab_djbh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_djbh.Name = "lab_djbh";
            this.lab_djbh.Size = new System.Drawing.Size(75, 15);
            this.lab_djbh.TabIndex = 47;
            this.lab_djbh.Text = "配送单号:";
            // 
            // but_Query
            // 
            this.but_Query.Location = new System.Drawing.Point(923, 84);
            this.but_Query.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.but_Query.Name = "but_Query";
            this.but_Query.Size = new System.Drawing.Size(131, 29);
            this.but_Query.TabIndex = 46;
            this.but_Query.Text = "提取配送单据";
            this.but_Query.UseVisualStyleBackColor = true;
            this.but_Query.Click += new System.EventHandler(this.but_Query_Click);
            // 
            // lbSign
            // 
            this.lbSign.AutoSize = true;
            this.lbSign.ForeColor = System.Drawing.Color.Red;
            this.lbSign.Location = new System.Drawing.Point(920, 19);
            this.lbSign.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSign.Name = "lbSign";
            this.lbSign.Size = new System.Drawing.Size(15, 15);
            this.lbSign.TabIndex = 33;
            this.lbSign.Text = "*";
            // 
            // cbReturnType
            // 
            this.cbReturnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReturnType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbReturnType.FormattingEnabled = true;
            this.cbReturnType.Location = new System.Drawing.Point(733, 14);
            this.cbReturnType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbReturnType.Name = "cbReturnType";
            this.cbReturnType.SelectedValueEX = null;
            this.cbReturnType.SelectedValueEX_Int = null;
            this.cbReturnType.SelectedValueEX_Str = "";
            this.cbReturnType.Size = new System.Drawing.Size(183, 23);
            this.cbReturnType.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(656, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 32;
            this.label1.Text = "退货原因:";
            // 
            // cbInspector
            // 
            this.cbInspector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInspector.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbInspector.FormattingEnabled = true;
            this.cbInspector.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbInspector.Location = new System.Drawing.Point(1031, 51);
            this.cbInspector.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbInspector.Name = "cbInspector";
            this.cbInspector.SelectedValueEX = null;
            this.cbInspector.SelectedValueEX_Int = null;
            this.cbInspector.SelectedValueEX_Str = "";
            this.cbInspector.Size = new System.Drawing.Size(171, 23);
            this.cbInspector.TabIndex = 8;
            // 
            // cbOper
            // 
            this.cbOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOper.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbOper.FormattingEnabled = true;
            this.cbOper.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbOper.Location = new System.Drawing.Point(733, 51);
            this.cbOper.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbOper.Name = "cbOper";
            this.cbOper.SelectedValueEX = null;
            this.cbOper.SelectedValueEX_Int = null;
            this.cbOper.SelectedValueEX_Str = "";
            this.cbOper.Size = new System.Drawing.Size(183, 23);
            this.cbOper.TabIndex = 7;
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.ForeColor = System.Drawing.Color.Red;
            this.labelBase10.Location = new System.Drawing.Point(608, 19);
            this.labelBase10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(15, 15);
            this.labelBase10.TabIndex = 20;
            this.labelBase10.Text = "*";
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(275, 19);
            this.lbMark.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(15, 15);
            this.lbMark.TabIndex = 16;
            this.lbMark.Text = "*";
            // 
            // cbBillType
            // 
            this.cbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBillType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBillType.FormattingEnabled = true;
            this.cbBillType.Location = new System.Drawing.Point(1031, 14);
            this.cbBillType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbBillType.Name = "cbBillType";
            this.cbBillType.SelectedValueEX = null;
            this.cbBillType.SelectedValueEX_Int = null;
            this.cbBillType.SelectedValueEX_Str = "";
            this.cbBillType.Size = new System.Drawing.Size(171, 23);
            this.cbBillType.TabIndex = 4;
            // 
            // txtRtnNo
            // 
            this.txtRtnNo.Location = new System.Drawing.Point(100, 14);
            this.txtRtnNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRtnNo.Name = "txtRtnNo";
            this.txtRtnNo.ReadOnly = true;
            this.txtRtnNo.Size = new System.Drawing.Size(171, 25);
            this.txtRtnNo.TabIndex = 0;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(413, 86);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(185, 25);
            this.txtRemark.TabIndex = 9;
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(361, 91);
            this.labelBase19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(53, 15);
            this.labelBase19.TabIndex = 30;
            this.labelBase19.Text = "备 注:";
            // 
            // txtBillFileNo
            // 
            this.txtBillFileNo.Location = new System.Drawing.Point(413, 51);
            this.txtBillFileNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtBillFileNo.MaxLength = 64;
            this.txtBillFileNo.Name = "txtBillFileNo";
            this.txtBillFileNo.Size = new System.Drawing.Size(185, 25);
            this.txtBillFileNo.TabIndex = 6;
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(321, 56);
            this.labelBase15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(90, 15);
            this.labelBase15.TabIndex = 25;
            this.labelBase15.Text = "票据归档号:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(100, 51);
            this.txtInvoiceNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtInvoiceNo.MaxLength = 64;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(171, 25);
            this.txtInvoiceNo.TabIndex = 5;
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(40, 56);
            this.labelBase18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(60, 15);
            this.labelBase18.TabIndex = 25;
            this.labelBase18.Text = "发票号:";
            // 
            // dateRtnTime
            // 
            this.dateRtnTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateRtnTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateRtnTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateRtnTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateRtnTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateRtnTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateRtnTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateRtnTime.Location = new System.Drawing.Point(413, 14);
            this.dateRtnTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dateRtnTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateRtnTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateRtnTime.Name = "dateRtnTime";
            this.dateRtnTime.Size = new System.Drawing.Size(185, 25);
            this.dateRtnTime.TabIndex = 2;
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(953, 19);
            this.labelBase13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(75, 15);
            this.labelBase13.TabIndex = 23;
            this.labelBase13.Text = "单据类别:";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(971, 56);
            this.labelBase4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(60, 15);
            this.labelBase4.TabIndex = 29;
            this.labelBase4.Text = "检验员:";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(673, 56);
            this.labelBase5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(60, 15);
            this.labelBase5.TabIndex = 28;
            this.labelBase5.Text = "经手人:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(24, 19);
            this.labelBase6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(75, 15);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "退货单号:";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(337, 19);
            this.labelBase14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(75, 15);
            this.labelBase14.TabIndex = 21;
            this.labelBase14.Text = "退货时间:";
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridMain.Location = new System.Drawing.Point(0, 172);
            this.gridMain.MainView = this.dgvRtnList;
            this.gridMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemTimeEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit9,
            this.repositoryItemTextEdit10,
            this.repositoryItemTextEdit11,
            this.repositoryItemTextEdit12,
            this.repositoryItemTextEdit13,
            this.repositoryItemTextEdit14,
            this.repositoryItemTextEdit15,
            this.repositoryItemTextEdit16,
            this.repositoryItemTextEdit17,
            this.repositoryItemTextEdit18,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit19,
            this.repositoryItemTextEdit20,
            this.repositoryItemTextEdit21,
            this.repositoryItemTextEdit22,
            this.repositoryItemTextEdit23,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemCheckEdit2});
            this.gridMain.Size = new System.Drawing.Size(1244, 371);
            this.gridMain.TabIndex = 37;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvRtnList});
            this.gridMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridMain_MouseDoubleClick);
            // 
            // dgvRtnList
            // 
            this.dgvRtnList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.spbh,
            this.spmch,
            this.shpgg,
            this.pihao,
            this.shl,
            this.thshl,
            this.bcshl,
            this.thzshl,
            this.thchlshl,
            this.localQty,
            this.localRetailQty,
            this.dw,
            this.RetailUnit,
            this.hshj,
            this.hsje,
            this.sxrq,
            this.baozhiqi,
            this.pizhwh,
            this.shpchd,
            this.state,
            this.ID});
            this.dgvRtnList.GridControl = this.gridMain;
            this.dgvRtnList.Name = "dgvRtnList";
            this.dgvRtnList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.dgvRtnList.OptionsView.ColumnAutoWidth = false;
            this.dgvRtnList.OptionsView.ShowFooter = true;
            this.dgvRtnList.OptionsView.ShowGroupPanel = false;
            this.dgvRtnList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvRtnList_CellValueChanged);
            this.dgvRtnList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgvRtnList_CustomColumnDisplayText);
            // 
            // spbh
            // 
            this.spbh.Caption = "商品编码";
            this.spbh.ColumnEdit = this.repositoryItemTextEdit1;
            this.spbh.FieldName = "spbh";
            this.spbh.Name = "spbh";
            this.spbh.OptionsColumn.AllowEdit = false;
            this.spbh.OptionsColumn.ReadOnly = true;
            this.spbh.Visible = true;
            this.spbh.VisibleIndex = 0;
            this.spbh.Width = 81;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // spmch
            // 
            this.spmch.Caption = "商品名称";
            this.spmch.ColumnEdit = this.repositoryItemTextEdit2;
            this.spmch.FieldName = "spmch";
            this.spmch.Name = "spmch";
            this.spmch.OptionsColumn.AllowEdit = false;
            this.spmch.OptionsColumn.ReadOnly = true;
            this.spmch.Visible = true;
            this.spmch.VisibleIndex = 1;
            this.spmch.Width = 66;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // shpgg
            // 
            this.shpgg.Caption = "商品规格";
            this.shpgg.ColumnEdit = this.repositoryItemTextEdit3;
            this.shpgg.FieldName = "shpgg";
            this.shpgg.Name = "shpgg";
            this.shpgg.OptionsColumn.AllowEdit = false;
            this.shpgg.OptionsColumn.ReadOnly = true;
            this.shpgg.Visible = true;
            this.shpgg.VisibleIndex = 2;
            this.shpgg.Width = 58;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // pihao
            // 
            this.pihao.Caption = "批号";
            this.pihao.ColumnEdit = this.repositoryItemTextEdit5;
            this.pihao.FieldName = "pihao";
            this.pihao.Name = "pihao";
            this.pihao.OptionsColumn.AllowEdit = false;
            this.pihao.OptionsColumn.ReadOnly = true;
            this.pihao.Visible = true;
            this.pihao.VisibleIndex = 3;
            this.pihao.Width = 34;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // shl
            // 
            this.shl.Caption = "订单数量";
            this.shl.ColumnEdit = this.repositoryItemTextEdit11;
            this.shl.FieldName = "shl";
            this.shl.Name = "shl";
            this.shl.OptionsColumn.AllowEdit = false;
            this.shl.OptionsColumn.ReadOnly = true;
            this.shl.Visible = true;
            this.shl.VisibleIndex = 4;
            this.shl.Width = 58;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // thshl
            // 
            this.thshl.Caption = "已退货数量";
            this.thshl.FieldName = "thshl";
            this.thshl.Name = "thshl";
            this.thshl.OptionsColumn.AllowEdit = false;
            this.thshl.OptionsColumn.ReadOnly = true;
            this.thshl.Visible = true;
            this.thshl.VisibleIndex = 5;
            this.thshl.Width = 70;
            // 
            // bcshl
            // 
            this.bcshl.Caption = "本次退货数量";
            this.bcshl.FieldName = "bcshl";
            this.bcshl.Name = "bcshl";
            this.bcshl.OptionsColumn.AllowEdit = false;
            this.bcshl.OptionsColumn.ReadOnly = true;
            this.bcshl.Visible = true;
            this.bcshl.VisibleIndex = 6;
            this.bcshl.Width = 82;
            // 
            // thzshl
            // 
            this.thzshl.Caption = "整数量";
            this.thzshl.FieldName = "thzshl";
            this.thzshl.Name = "thzshl";
            this.thzshl.Visible = true;
            this.thzshl.VisibleIndex = 7;
            this.thzshl.Width = 70;
            // 
            // thchlshl
            // 
            this.thchlshl.Caption = "拆零数量";
            this.thchlshl.FieldName = "thchlshl";
            this.thchlshl.Name = "thchlshl";
            this.thchlshl.Visible = true;
            this.thchlshl.VisibleIndex = 9;
            this.thchlshl.Width = 82;
            // 
            // localQty
            // 
            this.localQty.Caption = "本地整数量";
            this.localQty.FieldName = "LocalStkQty";
            this.localQty.Name = "localQty";
            this.localQty.OptionsColumn.AllowEdit = false;
            this.localQty.OptionsColumn.ReadOnly = true;
            this.localQty.Visible = true;
            this.localQty.VisibleIndex = 11;
            this.localQty.Width = 70;
            // 
            // localRetailQty
            // 
            this.localRetailQty.Caption = "本地拆零数量";
            this.localRetailQty.FieldName = "LocalRetailStkQty";
            this.localRetailQty.Name = "localRetailQty";
            this.localRetailQty.OptionsColumn.AllowEdit = false;
            this.localRetailQty.OptionsColumn.ReadOnly = true;
            this.localRetailQty.Visible = true;
            this.localRetailQty.VisibleIndex = 12;
            this.localRetailQty.Width = 82;
            // 
            // dw
            // 
            this.dw.Caption = "单位";
            this.dw.ColumnEdit = this.repositoryItemTextEdit4;
            this.dw.FieldName = "dw";
            this.dw.Name = "dw";
            this.dw.OptionsColumn.AllowEdit = false;
            this.dw.OptionsColumn.ReadOnly = true;
            this.dw.Visible = true;
            this.dw.VisibleIndex = 8;
            this.dw.Width = 34;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // RetailUnit
            // 
            this.RetailUnit.Caption = "拆零单位";
            this.RetailUnit.FieldName = "RetailUnit";
            this.RetailUnit.Name = "RetailUnit";
            this.RetailUnit.Visible = true;
            this.RetailUnit.VisibleIndex = 10;
            // 
            // hshj
            // 
            this.hshj.Caption = "含税价";
            this.hshj.ColumnEdit = this.repositoryItemTextEdit12;
            this.hshj.FieldName = "hshj";
            this.hshj.Name = "hshj";
            this.hshj.OptionsColumn.AllowEdit = false;
            this.hshj.OptionsColumn.ReadOnly = true;
            this.hshj.Visible = true;
            this.hshj.VisibleIndex = 13;
            this.hshj.Width = 46;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // hsje
            // 
            this.hsje.Caption = "含税金额";
            this.hsje.ColumnEdit = this.repositoryItemTextEdit6;
            this.hsje.FieldName = "hsje";
            this.hsje.Name = "hsje";
            this.hsje.OptionsColumn.AllowEdit = false;
            this.hsje.OptionsColumn.ReadOnly = true;
            this.hsje.Visible = true;
            this.hsje.VisibleIndex = 18;
            this.hsje.Width = 58;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // sxrq
            // 
            this.sxrq.Caption = "失效日期";
            this.sxrq.ColumnEdit = this.repositoryItemTextEdit7;
            this.sxrq.FieldName = "sxrq";
            this.sxrq.Name = "sxrq";
            this.sxrq.OptionsColumn.AllowEdit = false;
            this.sxrq.OptionsColumn.ReadOnly = true;
            this.sxrq.Visible = true;
            this.sxrq.VisibleIndex = 14;
            this.sxrq.Width = 58;
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // baozhiqi
            // 
            this.baozhiqi.Caption = "保质期";
            this.baozhiqi.ColumnEdit = this.repositoryItemTextEdit8;
            this.baozhiqi.FieldName = "baozhiqi";
            this.baozhiqi.Name = "baozhiqi";
            this.baozhiqi.OptionsColumn.AllowEdit = false;
            this.baozhiqi.OptionsColumn.ReadOnly = true;
            this.baozhiqi.Visible = true;
            this.baozhiqi.VisibleIndex = 15;
            this.baozhiqi.Width = 46;
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // pizhwh
            // 
            this.pizhwh.Caption = "批准文号";
            this.pizhwh.ColumnEdit = this.repositoryItemTextEdit9;
            this.pizhwh.FieldName = "pizhwh";
            this.pizhwh.Name = "pizhwh";
            this.pizhwh.OptionsColumn.AllowEdit = false;
            this.pizhwh.OptionsColumn.ReadOnly = true;
            this.pizhwh.Visible = true;
            this.pizhwh.VisibleIndex = 16;
            this.pizhwh.Width = 58;
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // shpchd
            // 
            this.shpchd.Caption = "商品产地";
            this.shpchd.ColumnEdit = this.repositoryItemTextEdit10;
            this.shpchd.FieldName = "shpchd";
            this.shpchd.Name = "shpchd";
            this.shpchd.OptionsColumn.AllowEdit = false;
            this.shpchd.OptionsColumn.ReadOnly = true;
            this.shpchd.Visible = true;
            this.shpchd.VisibleIndex = 17;
            this.shpchd.Width = 63;
            // 
            // repositoryItemTextEdit10
            // 
            this.repositoryItemTextEdit10.AutoHeight = false;
            this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // state
            // 
            this.state.Caption = "状态";
            this.state.FieldName = "State";
            this.state.Name = "state";
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repositoryItemTextEdit11
            // 
            this.repositoryItemTextEdit11.AutoHeight = false;
            this.repositoryItemTextEdit11.Name = "repositoryItemTextEdit11";
            // 
            // repositoryItemTextEdit12
            // 
            this.repositoryItemTextEdit12.AutoHeight = false;
            this.repositoryItemTextEdit12.Name = "repositoryItemTextEdit12";
            // 
            // repositoryItemTextEdit13
            // 
            this.repositoryItemTextEdit13.AutoHeight = false;
            this.repositoryItemTextEdit13.Name = "repositoryItemTextEdit13";
            // 
            // repositoryItemTextEdit14
            // 
            this.repositoryItemTextEdit14.AutoHeight = false;
            this.repositoryItemTextEdit14.Name = "repositoryItemTextEdit14";
            // 
            // repositoryItemTextEdit15
            // 
            this.repositoryItemTextEdit15.AutoHeight = false;
            this.repositoryItemTextEdit15.Name = "repositoryItemTextEdit15";
            // 
            // repositoryItemTextEdit16
            // 
            this.repositoryItemTextEdit16.AutoHeight = false;
            this.repositoryItemTextEdit16.Name = "repositoryItemTextEdit16";
            // 
            // repositoryItemTextEdit17
            // 
            this.repositoryItemTextEdit17.AutoHeight = false;
            this.repositoryItemTextEdit17.Name = "repositoryItemTextEdit17";
            // 
            // repositoryItemTextEdit18
            // 
            this.repositoryItemTextEdit18.AutoHeight = false;
            this.repositoryItemTextEdit18.Name = "repositoryItemTextEdit18";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemTextEdit19
            // 
            this.repositoryItemTextEdit19.AutoHeight = false;
            this.repositoryItemTextEdit19.Name = "repositoryItemTextEdit19";
            // 
            // repositoryItemTextEdit20
            // 
            this.repositoryItemTextEdit20.AutoHeight = false;
            this.repositoryItemTextEdit20.Name = "repositoryItemTextEdit20";
            // 
            // repositoryItemTextEdit21
            // 
            this.repositoryItemTextEdit21.AutoHeight = false;
            this.repositoryItemTextEdit21.Name = "repositoryItemTextEdit21";
            // 
            // repositoryItemTextEdit22
            // 
            this.repositoryItemTextEdit22.AutoHeight = false;
            this.repositoryItemTextEdit22.Name = "repositoryItemTextEdit22";
            // 
            // repositoryItemTextEdit23
            // 
            this.repositoryItemTextEdit23.AutoHeight = false;
            this.repositoryItemTextEdit23.Name = "repositoryItemTextEdit23";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1120, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 29);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "打 印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // UcChainRtnOutEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.gbMain);
            this.Controls.Add(this.panelTTop);
            this.Controls.Add(this.panelBase1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UcChainRtnOutEdit";
            this.Size = new System.Drawing.Size(1244, 585);
            this.Load += new System.EventHandler(this.UcRtnEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.panelBase1.ResumeLayout(false);
            this.panelBase1.PerformLayout();
            this.panelTTop.ResumeLayout(false);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOBuyNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.ErrorProvider error;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDueAmt;
        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.Label lbl_ontime;
        private System.Windows.Forms.Label lbl_Rq;
        private System.Windows.Forms.Label lbl_kaipiaodjbh;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvRtnList;
        private DevExpress.XtraGrid.Columns.GridColumn spbh;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn spmch;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn shpgg;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn dw;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn pihao;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn shl;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn thshl;
        private DevExpress.XtraGrid.Columns.GridColumn bcshl;
        private DevExpress.XtraGrid.Columns.GridColumn hshj;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn hsje;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn sxrq;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn baozhiqi;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn pizhwh;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn shpchd;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn state;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit21;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit22;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit23;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBuyInNo;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ButtonEdit txtOBuyNo;
        private System.Windows.Forms.Label lab_djbh;
        private System.Windows.Forms.Button but_Query;
        private System.Windows.Forms.Label lbSign;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbReturnType;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbInspector;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbOper;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label lbMark;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbBillType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRtnNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase19;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBillFileNo;
        private System.Windows.Forms.Label labelBase15;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInvoiceNo;
        private System.Windows.Forms.Label labelBase18;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateRtnTime;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Panel panelTTop;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnAddMain;
        private DevExpress.XtraGrid.Columns.GridColumn thchlshl;
        private DevExpress.XtraGrid.Columns.GridColumn localQty;
        private DevExpress.XtraGrid.Columns.GridColumn localRetailQty;
        private DevExpress.XtraGrid.Columns.GridColumn thzshl;
        private DevExpress.XtraGrid.Columns.GridColumn RetailUnit;
        private System.Windows.Forms.Button btnPrint;
    }
}
