namespace Evsatra.Frm.TradeManage.BuyIn
{
    partial class UcBuyInEdit
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.lbFactoryAddr = new System.Windows.Forms.Label();
            this.txtFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbApvNo = new System.Windows.Forms.Label();
            this.txtDoseType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbDoseType = new System.Windows.Forms.Label();
            this.txtSalePrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbPrice = new System.Windows.Forms.Label();
            this.txtRetailStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.txtStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase11 = new System.Windows.Forms.Label();
            this.lbMinUnitCount = new System.Windows.Forms.Label();
            this.lbConvertRate = new System.Windows.Forms.Label();
            this.lbGbCode = new System.Windows.Forms.Label();
            this.lbMinUnit = new System.Windows.Forms.Label();
            this.lbPackRate = new System.Windows.Forms.Label();
            this.lbGoodStdCode = new System.Windows.Forms.Label();
            this.lbRetailRate = new System.Windows.Forms.Label();
            this.lbGoodType = new System.Windows.Forms.Label();
            this.lbPackLevel = new System.Windows.Forms.Label();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSaveGood = new System.Windows.Forms.Button();
            this.txtTotalAmt_list = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtUnqlfQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtQlfQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase31 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase33 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase44 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.cbVerifyRst = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbQltyCase = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbFaceQlty = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbUnqlfRsn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbPackCase = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase34 = new System.Windows.Forms.Label();
            this.txtDrugName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase25 = new System.Windows.Forms.Label();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase36 = new System.Windows.Forms.Label();
            this.labelBase37 = new System.Windows.Forms.Label();
            this.dateUseMonth = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase38 = new System.Windows.Forms.Label();
            this.labelBase39 = new System.Windows.Forms.Label();
            this.dateMftDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase40 = new System.Windows.Forms.Label();
            this.labelBase41 = new System.Windows.Forms.Label();
            this.labelBase42 = new System.Windows.Forms.Label();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.labelBase22 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbIsRetailUnit = new System.Windows.Forms.CheckBox();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.btnExMsg = new System.Windows.Forms.Button();
            this.btnSelectPur = new System.Windows.Forms.Button();
            this.txtUpStreamNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbUpStreamNo = new System.Windows.Forms.Label();
            this.cbRePsn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbInspector = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbOper = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnSupplier = new System.Windows.Forms.Button();
            this.btnSaveBuyMain = new System.Windows.Forms.Button();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.lbMark = new System.Windows.Forms.Label();
            this.cbBillType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtInStkNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtBillFileNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase20 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.txtOrdNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dateGoodArrTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase27 = new System.Windows.Forms.Label();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.btnReadUpFile = new System.Windows.Forms.Button();
            this.labelBase17 = new System.Windows.Forms.Label();
            this.panelTTop = new System.Windows.Forms.Panel();
            this.cbUseMonBatch = new System.Windows.Forms.CheckBox();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.cbHstPrice = new System.Windows.Forms.CheckBox();
            this.btnAddBuyMain = new System.Windows.Forms.Button();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.btnDownLoad = new System.Windows.Forms.Button();
            this.btnShowLCYPYSJL = new System.Windows.Forms.Button();
            this.btnUpLoadLCYPYSJL = new System.Windows.Forms.Button();
            this.btnShowImg = new System.Windows.Forms.Button();
            this.btnUpLoad = new System.Windows.Forms.Button();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnGoodManage = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.txtPreProfit = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbPreProfit = new System.Windows.Forms.Label();
            this.txtPresellTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbPresellTotalAmt = new System.Windows.Forms.Label();
            this.pnlBBaseInfo = new System.Windows.Forms.Panel();
            this.ucGoodHstPrc1 = new Evsatra.Common.UserDataCrl.UcGoodHst.UcGoodHstPrc();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dgvBuyList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Factory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DrugName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MftDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UsefulDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsRetailUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnqlfQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QlfQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TotalAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnsqlfRsn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FaceQlty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PackCase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodStdCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QltyCase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VerifyRst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PackLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PackRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TrdTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FirstChkTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdjSubmitTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.State = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SupplierID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InStkNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit26 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit27 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit28 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit29 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit30 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit31 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit32 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnqlfQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQlfQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            this.gbMain.SuspendLayout();
            this.panelTTop.SuspendLayout();
            this.panelBase1.SuspendLayout();
            this.pnlBBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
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
            this.lbChkState.Location = new System.Drawing.Point(715, 438);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 29;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.lbFactoryAddr);
            this.gbDetail.Controls.Add(this.txtFactoryAddr);
            this.gbDetail.Controls.Add(this.txtApvNo);
            this.gbDetail.Controls.Add(this.lbApvNo);
            this.gbDetail.Controls.Add(this.txtDoseType);
            this.gbDetail.Controls.Add(this.lbDoseType);
            this.gbDetail.Controls.Add(this.txtSalePrice);
            this.gbDetail.Controls.Add(this.lbPrice);
            this.gbDetail.Controls.Add(this.txtRetailStk);
            this.gbDetail.Controls.Add(this.labelBase15);
            this.gbDetail.Controls.Add(this.txtStk);
            this.gbDetail.Controls.Add(this.labelBase11);
            this.gbDetail.Controls.Add(this.lbMinUnitCount);
            this.gbDetail.Controls.Add(this.lbConvertRate);
            this.gbDetail.Controls.Add(this.lbGbCode);
            this.gbDetail.Controls.Add(this.lbMinUnit);
            this.gbDetail.Controls.Add(this.lbPackRate);
            this.gbDetail.Controls.Add(this.lbGoodStdCode);
            this.gbDetail.Controls.Add(this.lbRetailRate);
            this.gbDetail.Controls.Add(this.lbGoodType);
            this.gbDetail.Controls.Add(this.lbPackLevel);
            this.gbDetail.Controls.Add(this.goodSelectControl1);
            this.gbDetail.Controls.Add(this.labelBase8);
            this.gbDetail.Controls.Add(this.labelBase7);
            this.gbDetail.Controls.Add(this.btnReset);
            this.gbDetail.Controls.Add(this.btnSaveGood);
            this.gbDetail.Controls.Add(this.txtTotalAmt_list);
            this.gbDetail.Controls.Add(this.txtUnqlfQty);
            this.gbDetail.Controls.Add(this.txtQlfQty);
            this.gbDetail.Controls.Add(this.txtPrice);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.labelBase23);
            this.gbDetail.Controls.Add(this.labelBase24);
            this.gbDetail.Controls.Add(this.labelBase31);
            this.gbDetail.Controls.Add(this.labelBase32);
            this.gbDetail.Controls.Add(this.labelBase33);
            this.gbDetail.Controls.Add(this.labelBase1);
            this.gbDetail.Controls.Add(this.labelBase44);
            this.gbDetail.Controls.Add(this.labelBase16);
            this.gbDetail.Controls.Add(this.labelBase12);
            this.gbDetail.Controls.Add(this.cbVerifyRst);
            this.gbDetail.Controls.Add(this.cbQltyCase);
            this.gbDetail.Controls.Add(this.cbFaceQlty);
            this.gbDetail.Controls.Add(this.cbUnqlfRsn);
            this.gbDetail.Controls.Add(this.cbPackCase);
            this.gbDetail.Controls.Add(this.cbUnit);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.txtFactory);
            this.gbDetail.Controls.Add(this.labelBase34);
            this.gbDetail.Controls.Add(this.txtDrugName);
            this.gbDetail.Controls.Add(this.labelBase25);
            this.gbDetail.Controls.Add(this.labelBase35);
            this.gbDetail.Controls.Add(this.labelBase36);
            this.gbDetail.Controls.Add(this.labelBase37);
            this.gbDetail.Controls.Add(this.dateUseMonth);
            this.gbDetail.Controls.Add(this.txtMonCode);
            this.gbDetail.Controls.Add(this.txtBatchNo);
            this.gbDetail.Controls.Add(this.labelBase38);
            this.gbDetail.Controls.Add(this.labelBase39);
            this.gbDetail.Controls.Add(this.dateMftDate);
            this.gbDetail.Controls.Add(this.labelBase40);
            this.gbDetail.Controls.Add(this.labelBase41);
            this.gbDetail.Controls.Add(this.labelBase42);
            this.gbDetail.Controls.Add(this.labelBase21);
            this.gbDetail.Controls.Add(this.labelBase22);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.cbIsRetailUnit);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Location = new System.Drawing.Point(0, 118);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(955, 183);
            this.gbDetail.TabIndex = 2;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // lbFactoryAddr
            // 
            this.lbFactoryAddr.AutoSize = true;
            this.lbFactoryAddr.Location = new System.Drawing.Point(498, 159);
            this.lbFactoryAddr.Name = "lbFactoryAddr";
            this.lbFactoryAddr.Size = new System.Drawing.Size(35, 12);
            this.lbFactoryAddr.TabIndex = 64;
            this.lbFactoryAddr.Text = "产地:";
            // 
            // txtFactoryAddr
            // 
            this.txtFactoryAddr.Location = new System.Drawing.Point(533, 154);
            this.txtFactoryAddr.Name = "txtFactoryAddr";
            this.txtFactoryAddr.ReadOnly = true;
            this.txtFactoryAddr.Size = new System.Drawing.Size(121, 21);
            this.txtFactoryAddr.TabIndex = 63;
            this.txtFactoryAddr.TabStop = false;
            // 
            // txtApvNo
            // 
            this.txtApvNo.Location = new System.Drawing.Point(317, 154);
            this.txtApvNo.Name = "txtApvNo";
            this.txtApvNo.ReadOnly = true;
            this.txtApvNo.Size = new System.Drawing.Size(104, 21);
            this.txtApvNo.TabIndex = 62;
            this.txtApvNo.TabStop = false;
            // 
            // lbApvNo
            // 
            this.lbApvNo.AutoSize = true;
            this.lbApvNo.Location = new System.Drawing.Point(259, 159);
            this.lbApvNo.Name = "lbApvNo";
            this.lbApvNo.Size = new System.Drawing.Size(59, 12);
            this.lbApvNo.TabIndex = 61;
            this.lbApvNo.Text = "批准文号:";
            // 
            // txtDoseType
            // 
            this.txtDoseType.Location = new System.Drawing.Point(96, 154);
            this.txtDoseType.Name = "txtDoseType";
            this.txtDoseType.ReadOnly = true;
            this.txtDoseType.Size = new System.Drawing.Size(129, 21);
            this.txtDoseType.TabIndex = 59;
            this.txtDoseType.TabStop = false;
            // 
            // lbDoseType
            // 
            this.lbDoseType.AutoSize = true;
            this.lbDoseType.Location = new System.Drawing.Point(61, 159);
            this.lbDoseType.Name = "lbDoseType";
            this.lbDoseType.Size = new System.Drawing.Size(35, 12);
            this.lbDoseType.TabIndex = 60;
            this.lbDoseType.Text = "剂型:";
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.DecimalPlaces = 2;
            this.txtSalePrice.Location = new System.Drawing.Point(533, 85);
            this.txtSalePrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(121, 21);
            this.txtSalePrice.TabIndex = 10;
            this.txtSalePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(486, 89);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(47, 12);
            this.lbPrice.TabIndex = 58;
            this.lbPrice.Text = "零售价:";
            // 
            // txtRetailStk
            // 
            this.txtRetailStk.AutoSize = true;
            this.txtRetailStk.Enabled = false;
            this.txtRetailStk.Location = new System.Drawing.Point(533, 131);
            this.txtRetailStk.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtRetailStk.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.txtRetailStk.Name = "txtRetailStk";
            this.txtRetailStk.Size = new System.Drawing.Size(121, 21);
            this.txtRetailStk.TabIndex = 6;
            this.txtRetailStk.TabStop = false;
            this.txtRetailStk.ValueChanged += new System.EventHandler(this.txtQlfQty_ValueChanged);
            this.txtRetailStk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(450, 136);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(83, 12);
            this.labelBase15.TabIndex = 38;
            this.labelBase15.Text = "当前拆零数量:";
            // 
            // txtStk
            // 
            this.txtStk.Enabled = false;
            this.txtStk.Location = new System.Drawing.Point(317, 131);
            this.txtStk.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtStk.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.txtStk.Name = "txtStk";
            this.txtStk.Size = new System.Drawing.Size(104, 21);
            this.txtStk.TabIndex = 6;
            this.txtStk.TabStop = false;
            this.txtStk.ValueChanged += new System.EventHandler(this.txtQlfQty_ValueChanged);
            this.txtStk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(259, 136);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(59, 12);
            this.labelBase11.TabIndex = 38;
            this.labelBase11.Text = "当前数量:";
            // 
            // lbMinUnitCount
            // 
            this.lbMinUnitCount.AutoSize = true;
            this.lbMinUnitCount.Location = new System.Drawing.Point(429, 38);
            this.lbMinUnitCount.Name = "lbMinUnitCount";
            this.lbMinUnitCount.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnitCount.TabIndex = 56;
            this.lbMinUnitCount.Visible = false;
            // 
            // lbConvertRate
            // 
            this.lbConvertRate.AutoSize = true;
            this.lbConvertRate.Location = new System.Drawing.Point(429, 38);
            this.lbConvertRate.Name = "lbConvertRate";
            this.lbConvertRate.Size = new System.Drawing.Size(0, 12);
            this.lbConvertRate.TabIndex = 57;
            this.lbConvertRate.Visible = false;
            // 
            // lbGbCode
            // 
            this.lbGbCode.AutoSize = true;
            this.lbGbCode.Location = new System.Drawing.Point(429, 36);
            this.lbGbCode.Name = "lbGbCode";
            this.lbGbCode.Size = new System.Drawing.Size(0, 12);
            this.lbGbCode.TabIndex = 54;
            this.lbGbCode.Visible = false;
            // 
            // lbMinUnit
            // 
            this.lbMinUnit.AutoSize = true;
            this.lbMinUnit.Location = new System.Drawing.Point(429, 36);
            this.lbMinUnit.Name = "lbMinUnit";
            this.lbMinUnit.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnit.TabIndex = 55;
            this.lbMinUnit.Visible = false;
            // 
            // lbPackRate
            // 
            this.lbPackRate.Location = new System.Drawing.Point(429, 37);
            this.lbPackRate.Name = "lbPackRate";
            this.lbPackRate.Size = new System.Drawing.Size(21, 16);
            this.lbPackRate.TabIndex = 51;
            this.lbPackRate.Visible = false;
            // 
            // lbGoodStdCode
            // 
            this.lbGoodStdCode.AutoSize = true;
            this.lbGoodStdCode.Location = new System.Drawing.Point(429, 37);
            this.lbGoodStdCode.Name = "lbGoodStdCode";
            this.lbGoodStdCode.Size = new System.Drawing.Size(0, 12);
            this.lbGoodStdCode.TabIndex = 49;
            this.lbGoodStdCode.Visible = false;
            // 
            // lbRetailRate
            // 
            this.lbRetailRate.Location = new System.Drawing.Point(477, 39);
            this.lbRetailRate.Name = "lbRetailRate";
            this.lbRetailRate.Size = new System.Drawing.Size(21, 16);
            this.lbRetailRate.TabIndex = 52;
            this.lbRetailRate.Text = "0";
            this.lbRetailRate.Visible = false;
            // 
            // lbGoodType
            // 
            this.lbGoodType.Location = new System.Drawing.Point(450, 37);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(21, 16);
            this.lbGoodType.TabIndex = 52;
            this.lbGoodType.Visible = false;
            // 
            // lbPackLevel
            // 
            this.lbPackLevel.AutoSize = true;
            this.lbPackLevel.Location = new System.Drawing.Point(429, 37);
            this.lbPackLevel.Name = "lbPackLevel";
            this.lbPackLevel.Size = new System.Drawing.Size(0, 12);
            this.lbPackLevel.TabIndex = 50;
            this.lbPackLevel.Visible = false;
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl1.Location = new System.Drawing.Point(36, 37);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(188, 23);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 1;
            this.goodSelectControl1.Leave += new System.EventHandler(this.goodSelectControl1_Leave);
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(423, 89);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(11, 12);
            this.labelBase8.TabIndex = 53;
            this.labelBase8.Text = "*";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.ForeColor = System.Drawing.Color.Red;
            this.labelBase7.Location = new System.Drawing.Point(225, 42);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(11, 12);
            this.labelBase7.TabIndex = 28;
            this.labelBase7.Text = "*";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(844, 134);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 18;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSaveGood
            // 
            this.btnSaveGood.Enabled = false;
            this.btnSaveGood.Location = new System.Drawing.Point(765, 134);
            this.btnSaveGood.Name = "btnSaveGood";
            this.btnSaveGood.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGood.TabIndex = 17;
            this.btnSaveGood.Text = "加入入库单";
            this.btnSaveGood.UseVisualStyleBackColor = true;
            this.btnSaveGood.Click += new System.EventHandler(this.btnSaveGood_Click);
            // 
            // txtTotalAmt_list
            // 
            this.txtTotalAmt_list.DecimalPlaces = 2;
            this.txtTotalAmt_list.Enabled = false;
            this.txtTotalAmt_list.Location = new System.Drawing.Point(533, 108);
            this.txtTotalAmt_list.Maximum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            0});
            this.txtTotalAmt_list.Minimum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            -2147483648});
            this.txtTotalAmt_list.Name = "txtTotalAmt_list";
            this.txtTotalAmt_list.Size = new System.Drawing.Size(121, 21);
            this.txtTotalAmt_list.TabIndex = 11;
            this.txtTotalAmt_list.TabStop = false;
            this.txtTotalAmt_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtUnqlfQty
            // 
            this.txtUnqlfQty.Enabled = false;
            this.txtUnqlfQty.Location = new System.Drawing.Point(533, 13);
            this.txtUnqlfQty.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtUnqlfQty.Name = "txtUnqlfQty";
            this.txtUnqlfQty.Size = new System.Drawing.Size(121, 21);
            this.txtUnqlfQty.TabIndex = 7;
            this.txtUnqlfQty.TabStop = false;
            this.txtUnqlfQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtQlfQty
            // 
            this.txtQlfQty.Location = new System.Drawing.Point(317, 108);
            this.txtQlfQty.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQlfQty.Name = "txtQlfQty";
            this.txtQlfQty.Size = new System.Drawing.Size(104, 21);
            this.txtQlfQty.TabIndex = 6;
            this.txtQlfQty.ValueChanged += new System.EventHandler(this.txtQlfQty_ValueChanged);
            this.txtQlfQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 2;
            this.txtPrice.Location = new System.Drawing.Point(533, 61);
            this.txtPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(121, 21);
            this.txtPrice.TabIndex = 9;
            this.txtPrice.ValueChanged += new System.EventHandler(this.txtPrice_ValueChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(317, 85);
            this.txtQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(104, 21);
            this.txtQuantity.TabIndex = 5;
            this.txtQuantity.ValueChanged += new System.EventHandler(this.txtQuantity_ValueChanged);
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(474, 112);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(59, 12);
            this.labelBase23.TabIndex = 43;
            this.labelBase23.Text = "合计金额:";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(498, 65);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(35, 12);
            this.labelBase24.TabIndex = 42;
            this.labelBase24.Text = "进价:";
            // 
            // labelBase31
            // 
            this.labelBase31.AutoSize = true;
            this.labelBase31.Location = new System.Drawing.Point(259, 112);
            this.labelBase31.Name = "labelBase31";
            this.labelBase31.Size = new System.Drawing.Size(59, 12);
            this.labelBase31.TabIndex = 38;
            this.labelBase31.Text = "合格数量:";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(259, 89);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(59, 12);
            this.labelBase32.TabIndex = 36;
            this.labelBase32.Text = "到货数量:";
            // 
            // labelBase33
            // 
            this.labelBase33.AutoSize = true;
            this.labelBase33.Location = new System.Drawing.Point(462, 17);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(71, 12);
            this.labelBase33.TabIndex = 39;
            this.labelBase33.Text = "不合格数量:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.ForeColor = System.Drawing.Color.Red;
            this.labelBase1.Location = new System.Drawing.Point(410, 89);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(11, 12);
            this.labelBase1.TabIndex = 37;
            this.labelBase1.Text = "*";
            // 
            // labelBase44
            // 
            this.labelBase44.AutoSize = true;
            this.labelBase44.ForeColor = System.Drawing.Color.Red;
            this.labelBase44.Location = new System.Drawing.Point(423, 65);
            this.labelBase44.Name = "labelBase44";
            this.labelBase44.Size = new System.Drawing.Size(11, 12);
            this.labelBase44.TabIndex = 35;
            this.labelBase44.Text = "*";
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.ForeColor = System.Drawing.Color.Red;
            this.labelBase16.Location = new System.Drawing.Point(423, 41);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(11, 12);
            this.labelBase16.TabIndex = 33;
            this.labelBase16.Text = "*";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.ForeColor = System.Drawing.Color.Red;
            this.labelBase12.Location = new System.Drawing.Point(423, 17);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(11, 12);
            this.labelBase12.TabIndex = 31;
            this.labelBase12.Text = "*";
            // 
            // cbVerifyRst
            // 
            this.cbVerifyRst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerifyRst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbVerifyRst.FormattingEnabled = true;
            this.cbVerifyRst.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbVerifyRst.Location = new System.Drawing.Point(755, 108);
            this.cbVerifyRst.Name = "cbVerifyRst";
            this.cbVerifyRst.SelectedValueEX = null;
            this.cbVerifyRst.SelectedValueEX_Int = null;
            this.cbVerifyRst.SelectedValueEX_Str = "";
            this.cbVerifyRst.Size = new System.Drawing.Size(163, 20);
            this.cbVerifyRst.TabIndex = 16;
            this.cbVerifyRst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbQltyCase
            // 
            this.cbQltyCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQltyCase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbQltyCase.FormattingEnabled = true;
            this.cbQltyCase.Location = new System.Drawing.Point(755, 61);
            this.cbQltyCase.Name = "cbQltyCase";
            this.cbQltyCase.SelectedValueEX = null;
            this.cbQltyCase.SelectedValueEX_Int = null;
            this.cbQltyCase.SelectedValueEX_Str = "";
            this.cbQltyCase.Size = new System.Drawing.Size(163, 20);
            this.cbQltyCase.TabIndex = 14;
            this.cbQltyCase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbFaceQlty
            // 
            this.cbFaceQlty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFaceQlty.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbFaceQlty.FormattingEnabled = true;
            this.cbFaceQlty.Location = new System.Drawing.Point(755, 37);
            this.cbFaceQlty.Name = "cbFaceQlty";
            this.cbFaceQlty.SelectedValueEX = null;
            this.cbFaceQlty.SelectedValueEX_Int = null;
            this.cbFaceQlty.SelectedValueEX_Str = "";
            this.cbFaceQlty.Size = new System.Drawing.Size(163, 20);
            this.cbFaceQlty.TabIndex = 13;
            this.cbFaceQlty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbUnqlfRsn
            // 
            this.cbUnqlfRsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnqlfRsn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUnqlfRsn.FormattingEnabled = true;
            this.cbUnqlfRsn.Location = new System.Drawing.Point(755, 85);
            this.cbUnqlfRsn.Name = "cbUnqlfRsn";
            this.cbUnqlfRsn.SelectedValueEX = null;
            this.cbUnqlfRsn.SelectedValueEX_Int = null;
            this.cbUnqlfRsn.SelectedValueEX_Str = "";
            this.cbUnqlfRsn.Size = new System.Drawing.Size(163, 20);
            this.cbUnqlfRsn.TabIndex = 15;
            this.cbUnqlfRsn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbPackCase
            // 
            this.cbPackCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPackCase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPackCase.FormattingEnabled = true;
            this.cbPackCase.Location = new System.Drawing.Point(755, 13);
            this.cbPackCase.Name = "cbPackCase";
            this.cbPackCase.SelectedValueEX = null;
            this.cbPackCase.SelectedValueEX_Int = null;
            this.cbPackCase.SelectedValueEX_Str = "";
            this.cbPackCase.Size = new System.Drawing.Size(163, 20);
            this.cbPackCase.TabIndex = 12;
            this.cbPackCase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(533, 37);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.SelectedValueEX = null;
            this.cbUnit.SelectedValueEX_Int = null;
            this.cbUnit.SelectedValueEX_Str = "";
            this.cbUnit.Size = new System.Drawing.Size(68, 20);
            this.cbUnit.TabIndex = 8;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            this.cbUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(95, 131);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(129, 21);
            this.txtStyle.TabIndex = 21;
            this.txtStyle.TabStop = false;
            this.txtStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(95, 108);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(129, 21);
            this.txtFactory.TabIndex = 21;
            this.txtFactory.TabStop = false;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase34
            // 
            this.labelBase34.AutoSize = true;
            this.labelBase34.Location = new System.Drawing.Point(691, 65);
            this.labelBase34.Name = "labelBase34";
            this.labelBase34.Size = new System.Drawing.Size(59, 12);
            this.labelBase34.TabIndex = 46;
            this.labelBase34.Text = "质量情况:";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(95, 84);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(129, 21);
            this.txtDrugName.TabIndex = 20;
            this.txtDrugName.TabStop = false;
            this.txtDrugName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(61, 136);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(35, 12);
            this.labelBase25.TabIndex = 29;
            this.labelBase25.Text = "规格:";
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(36, 88);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(47, 12);
            this.labelBase35.TabIndex = 28;
            this.labelBase35.Text = "通用名:";
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(37, 112);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(59, 12);
            this.labelBase36.TabIndex = 29;
            this.labelBase36.Text = "生产厂商:";
            // 
            // labelBase37
            // 
            this.labelBase37.AutoSize = true;
            this.labelBase37.Location = new System.Drawing.Point(691, 41);
            this.labelBase37.Name = "labelBase37";
            this.labelBase37.Size = new System.Drawing.Size(59, 12);
            this.labelBase37.TabIndex = 45;
            this.labelBase37.Text = "外观质量:";
            // 
            // dateUseMonth
            // 
            this.dateUseMonth.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateUseMonth.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateUseMonth.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateUseMonth.CalendarTitleForeColor = System.Drawing.Color.Black;
            this.dateUseMonth.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateUseMonth.CustomFormat = "yyyy-MM-dd";
            this.dateUseMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateUseMonth.Location = new System.Drawing.Point(317, 61);
            this.dateUseMonth.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dateUseMonth.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateUseMonth.Name = "dateUseMonth";
            this.dateUseMonth.Size = new System.Drawing.Size(104, 21);
            this.dateUseMonth.TabIndex = 4;
            this.dateUseMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(95, 13);
            this.txtMonCode.MaxLength = 32;
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.Size = new System.Drawing.Size(129, 21);
            this.txtMonCode.TabIndex = 0;
            this.txtMonCode.Enter += new System.EventHandler(this.txtMonCode_Enter);
            this.txtMonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtMonCode.Leave += new System.EventHandler(this.txtMonCode_Leave);
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(317, 13);
            this.txtBatchNo.MaxLength = 32;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(104, 21);
            this.txtBatchNo.TabIndex = 2;
            this.txtBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBatchNo.Leave += new System.EventHandler(this.txtBatchNo_Leave);
            // 
            // labelBase38
            // 
            this.labelBase38.AutoSize = true;
            this.labelBase38.Location = new System.Drawing.Point(691, 17);
            this.labelBase38.Name = "labelBase38";
            this.labelBase38.Size = new System.Drawing.Size(59, 12);
            this.labelBase38.TabIndex = 44;
            this.labelBase38.Text = "包装情况:";
            // 
            // labelBase39
            // 
            this.labelBase39.AutoSize = true;
            this.labelBase39.Location = new System.Drawing.Point(283, 17);
            this.labelBase39.Name = "labelBase39";
            this.labelBase39.Size = new System.Drawing.Size(35, 12);
            this.labelBase39.TabIndex = 30;
            this.labelBase39.Text = "批号:";
            // 
            // dateMftDate
            // 
            this.dateMftDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateMftDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateMftDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateMftDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateMftDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateMftDate.CustomFormat = "yyyy-MM-dd";
            this.dateMftDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateMftDate.Location = new System.Drawing.Point(317, 37);
            this.dateMftDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateMftDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateMftDate.Name = "dateMftDate";
            this.dateMftDate.Size = new System.Drawing.Size(104, 21);
            this.dateMftDate.TabIndex = 3;
            this.dateMftDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.dateMftDate.Leave += new System.EventHandler(this.dateMftDate_Leave);
            // 
            // labelBase40
            // 
            this.labelBase40.AutoSize = true;
            this.labelBase40.Location = new System.Drawing.Point(259, 65);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(59, 12);
            this.labelBase40.TabIndex = 34;
            this.labelBase40.Text = "有效日期:";
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(259, 41);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(59, 12);
            this.labelBase41.TabIndex = 32;
            this.labelBase41.Text = "生产日期:";
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(49, 17);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(47, 12);
            this.labelBase42.TabIndex = 24;
            this.labelBase42.Text = "监管码:";
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(679, 89);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(71, 12);
            this.labelBase21.TabIndex = 47;
            this.labelBase21.Text = "不合格原因:";
            // 
            // labelBase22
            // 
            this.labelBase22.AutoSize = true;
            this.labelBase22.Location = new System.Drawing.Point(691, 112);
            this.labelBase22.Name = "labelBase22";
            this.labelBase22.Size = new System.Drawing.Size(59, 12);
            this.labelBase22.TabIndex = 48;
            this.labelBase22.Text = "验收结论:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(95, 61);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(129, 21);
            this.txtGoodName.TabIndex = 19;
            this.txtGoodName.TabStop = false;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbIsRetailUnit
            // 
            this.cbIsRetailUnit.AutoSize = true;
            this.cbIsRetailUnit.Enabled = false;
            this.cbIsRetailUnit.Location = new System.Drawing.Point(606, 39);
            this.cbIsRetailUnit.Name = "cbIsRetailUnit";
            this.cbIsRetailUnit.Size = new System.Drawing.Size(48, 16);
            this.cbIsRetailUnit.TabIndex = 41;
            this.cbIsRetailUnit.TabStop = false;
            this.cbIsRetailUnit.Text = "拆零";
            this.cbIsRetailUnit.UseVisualStyleBackColor = true;
            this.cbIsRetailUnit.CheckedChanged += new System.EventHandler(this.cbIsRetailUnit_CheckedChanged);
            this.cbIsRetailUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(498, 41);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 40;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(36, 65);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 27;
            this.labelBase28.Text = "通用名称:";
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.btnExMsg);
            this.gbMain.Controls.Add(this.btnSelectPur);
            this.gbMain.Controls.Add(this.txtUpStreamNo);
            this.gbMain.Controls.Add(this.lbUpStreamNo);
            this.gbMain.Controls.Add(this.cbRePsn);
            this.gbMain.Controls.Add(this.cbInspector);
            this.gbMain.Controls.Add(this.cbOper);
            this.gbMain.Controls.Add(this.btnSupplier);
            this.gbMain.Controls.Add(this.btnSaveBuyMain);
            this.gbMain.Controls.Add(this.labelBase10);
            this.gbMain.Controls.Add(this.labelBase9);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.cbBillType);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.txtInStkNo);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtBillFileNo);
            this.gbMain.Controls.Add(this.labelBase20);
            this.gbMain.Controls.Add(this.txtInvoiceNo);
            this.gbMain.Controls.Add(this.labelBase18);
            this.gbMain.Controls.Add(this.txtOrdNo);
            this.gbMain.Controls.Add(this.dateGoodArrTime);
            this.gbMain.Controls.Add(this.labelBase27);
            this.gbMain.Controls.Add(this.labelBase13);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.labelBase5);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase3);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Location = new System.Drawing.Point(0, 32);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(955, 86);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // btnExMsg
            // 
            this.btnExMsg.Location = new System.Drawing.Point(765, 60);
            this.btnExMsg.Name = "btnExMsg";
            this.btnExMsg.Size = new System.Drawing.Size(75, 23);
            this.btnExMsg.TabIndex = 14;
            this.btnExMsg.Text = "附加信息";
            this.btnExMsg.UseVisualStyleBackColor = true;
            this.btnExMsg.Click += new System.EventHandler(this.btnExMsg_Click);
            // 
            // btnSelectPur
            // 
            this.btnSelectPur.Enabled = false;
            this.btnSelectPur.Location = new System.Drawing.Point(922, 10);
            this.btnSelectPur.Name = "btnSelectPur";
            this.btnSelectPur.Size = new System.Drawing.Size(27, 23);
            this.btnSelectPur.TabIndex = 101;
            this.btnSelectPur.Text = "...";
            this.btnSelectPur.UseVisualStyleBackColor = true;
            this.btnSelectPur.Click += new System.EventHandler(this.btnSelectPur_Click);
            // 
            // txtUpStreamNo
            // 
            this.txtUpStreamNo.Location = new System.Drawing.Point(94, 37);
            this.txtUpStreamNo.MaxLength = 32;
            this.txtUpStreamNo.Name = "txtUpStreamNo";
            this.txtUpStreamNo.Size = new System.Drawing.Size(129, 21);
            this.txtUpStreamNo.TabIndex = 5;
            this.txtUpStreamNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbUpStreamNo
            // 
            this.lbUpStreamNo.AutoSize = true;
            this.lbUpStreamNo.Location = new System.Drawing.Point(21, 40);
            this.lbUpStreamNo.Name = "lbUpStreamNo";
            this.lbUpStreamNo.Size = new System.Drawing.Size(71, 12);
            this.lbUpStreamNo.TabIndex = 32;
            this.lbUpStreamNo.Text = "上游单据号:";
            // 
            // cbRePsn
            // 
            this.cbRePsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRePsn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRePsn.FormattingEnabled = true;
            this.cbRePsn.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbRePsn.Location = new System.Drawing.Point(329, 61);
            this.cbRePsn.Name = "cbRePsn";
            this.cbRePsn.SelectedValueEX = null;
            this.cbRePsn.SelectedValueEX_Int = null;
            this.cbRePsn.SelectedValueEX_Str = "";
            this.cbRePsn.Size = new System.Drawing.Size(129, 20);
            this.cbRePsn.TabIndex = 11;
            this.cbRePsn.SelectionChangeCommitted += new System.EventHandler(this.cbRePsn_SelectionChangeCommitted);
            this.cbRePsn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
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
            this.cbInspector.Location = new System.Drawing.Point(94, 61);
            this.cbInspector.Name = "cbInspector";
            this.cbInspector.SelectedValueEX = null;
            this.cbInspector.SelectedValueEX_Int = null;
            this.cbInspector.SelectedValueEX_Str = "";
            this.cbInspector.Size = new System.Drawing.Size(129, 20);
            this.cbInspector.TabIndex = 10;
            this.cbInspector.SelectionChangeCommitted += new System.EventHandler(this.cbInspector_SelectionChangeCommitted);
            this.cbInspector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbOper
            // 
            this.cbOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbOper.Enabled = false;
            this.cbOper.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbOper.FormattingEnabled = true;
            this.cbOper.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbOper.Location = new System.Drawing.Point(792, 37);
            this.cbOper.Name = "cbOper";
            this.cbOper.SelectedValueEX = null;
            this.cbOper.SelectedValueEX_Int = null;
            this.cbOper.SelectedValueEX_Str = "";
            this.cbOper.Size = new System.Drawing.Size(129, 20);
            this.cbOper.TabIndex = 9;
            this.cbOper.SelectionChangeCommitted += new System.EventHandler(this.cbOper_SelectionChangeCommitted);
            this.cbOper.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(468, 10);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 2;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // btnSaveBuyMain
            // 
            this.btnSaveBuyMain.Enabled = false;
            this.btnSaveBuyMain.Location = new System.Drawing.Point(845, 60);
            this.btnSaveBuyMain.Name = "btnSaveBuyMain";
            this.btnSaveBuyMain.Size = new System.Drawing.Size(75, 23);
            this.btnSaveBuyMain.TabIndex = 13;
            this.btnSaveBuyMain.Text = "保存主信息";
            this.btnSaveBuyMain.UseVisualStyleBackColor = true;
            this.btnSaveBuyMain.Click += new System.EventHandler(this.btnSaveBuyMain_Click);
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.ForeColor = System.Drawing.Color.Red;
            this.labelBase10.Location = new System.Drawing.Point(713, 15);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(11, 12);
            this.labelBase10.TabIndex = 20;
            this.labelBase10.Text = "*";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.ForeColor = System.Drawing.Color.Red;
            this.labelBase9.Location = new System.Drawing.Point(459, 16);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(11, 12);
            this.labelBase9.TabIndex = 18;
            this.labelBase9.Text = "*";
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(223, 15);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 16;
            this.lbMark.Text = "*";
            // 
            // cbBillType
            // 
            this.cbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBillType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBillType.FormattingEnabled = true;
            this.cbBillType.Location = new System.Drawing.Point(94, 37);
            this.cbBillType.Name = "cbBillType";
            this.cbBillType.SelectedValueEX = null;
            this.cbBillType.SelectedValueEX_Int = null;
            this.cbBillType.SelectedValueEX_Str = "";
            this.cbBillType.Size = new System.Drawing.Size(129, 20);
            this.cbBillType.TabIndex = 100;
            this.cbBillType.Visible = false;
            this.cbBillType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(329, 11);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(129, 21);
            this.txtSupplier.TabIndex = 1;
            this.txtSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(283, 15);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 17;
            this.labelBase2.Text = "供应商:";
            // 
            // txtInStkNo
            // 
            this.txtInStkNo.Location = new System.Drawing.Point(94, 11);
            this.txtInStkNo.Name = "txtInStkNo";
            this.txtInStkNo.ReadOnly = true;
            this.txtInStkNo.Size = new System.Drawing.Size(129, 21);
            this.txtInStkNo.TabIndex = 0;
            this.txtInStkNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(572, 60);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(137, 21);
            this.txtRemark.TabIndex = 12;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(533, 64);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 30;
            this.labelBase19.Text = "备 注:";
            // 
            // txtBillFileNo
            // 
            this.txtBillFileNo.Location = new System.Drawing.Point(572, 36);
            this.txtBillFileNo.MaxLength = 64;
            this.txtBillFileNo.Name = "txtBillFileNo";
            this.txtBillFileNo.Size = new System.Drawing.Size(137, 21);
            this.txtBillFileNo.TabIndex = 7;
            this.txtBillFileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(503, 40);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(71, 12);
            this.labelBase20.TabIndex = 26;
            this.labelBase20.Text = "发票归档号:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(329, 36);
            this.txtInvoiceNo.MaxLength = 32;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(129, 21);
            this.txtInvoiceNo.TabIndex = 6;
            this.txtInvoiceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(283, 40);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(47, 12);
            this.labelBase18.TabIndex = 25;
            this.labelBase18.Text = "发票号:";
            // 
            // txtOrdNo
            // 
            this.txtOrdNo.Location = new System.Drawing.Point(792, 11);
            this.txtOrdNo.MaxLength = 64;
            this.txtOrdNo.Name = "txtOrdNo";
            this.txtOrdNo.Size = new System.Drawing.Size(129, 21);
            this.txtOrdNo.TabIndex = 4;
            this.txtOrdNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // dateGoodArrTime
            // 
            this.dateGoodArrTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateGoodArrTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateGoodArrTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateGoodArrTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateGoodArrTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateGoodArrTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateGoodArrTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateGoodArrTime.Location = new System.Drawing.Point(572, 11);
            this.dateGoodArrTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateGoodArrTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateGoodArrTime.Name = "dateGoodArrTime";
            this.dateGoodArrTime.Size = new System.Drawing.Size(137, 21);
            this.dateGoodArrTime.TabIndex = 3;
            this.dateGoodArrTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase27
            // 
            this.labelBase27.AutoSize = true;
            this.labelBase27.Location = new System.Drawing.Point(283, 65);
            this.labelBase27.Name = "labelBase27";
            this.labelBase27.Size = new System.Drawing.Size(47, 12);
            this.labelBase27.TabIndex = 29;
            this.labelBase27.Text = "复核人:";
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(36, 40);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(59, 12);
            this.labelBase13.TabIndex = 23;
            this.labelBase13.Text = "单据类别:";
            this.labelBase13.Visible = false;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(45, 65);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 29;
            this.labelBase4.Text = "验收人:";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(746, 40);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(47, 12);
            this.labelBase5.TabIndex = 28;
            this.labelBase5.Text = "采购人:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(36, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "收货单号:";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(735, 15);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 19;
            this.labelBase3.Text = "订货单号:";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(515, 15);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 21;
            this.labelBase14.Text = "到货时间:";
            // 
            // btnReadUpFile
            // 
            this.btnReadUpFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadUpFile.Enabled = false;
            this.btnReadUpFile.Location = new System.Drawing.Point(512, 5);
            this.btnReadUpFile.Name = "btnReadUpFile";
            this.btnReadUpFile.Size = new System.Drawing.Size(85, 23);
            this.btnReadUpFile.TabIndex = 0;
            this.btnReadUpFile.Text = "上游单据导入";
            this.btnReadUpFile.UseVisualStyleBackColor = true;
            this.btnReadUpFile.Visible = false;
            this.btnReadUpFile.Click += new System.EventHandler(this.btnReadUpFile_Click);
            // 
            // labelBase17
            // 
            this.labelBase17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(368, 38);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(59, 12);
            this.labelBase17.TabIndex = 27;
            this.labelBase17.Text = "进货总额:";
            this.labelBase17.Visible = false;
            // 
            // panelTTop
            // 
            this.panelTTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTTop.Controls.Add(this.cbUseMonBatch);
            this.panelTTop.Controls.Add(this.btnSetColumn);
            this.panelTTop.Controls.Add(this.btnAudit);
            this.panelTTop.Controls.Add(this.cbHstPrice);
            this.panelTTop.Controls.Add(this.btnReadUpFile);
            this.panelTTop.Controls.Add(this.btnAddBuyMain);
            this.panelTTop.Location = new System.Drawing.Point(0, 0);
            this.panelTTop.Name = "panelTTop";
            this.panelTTop.Size = new System.Drawing.Size(955, 32);
            this.panelTTop.TabIndex = 0;
            // 
            // cbUseMonBatch
            // 
            this.cbUseMonBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUseMonBatch.AutoSize = true;
            this.cbUseMonBatch.Checked = true;
            this.cbUseMonBatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUseMonBatch.ForeColor = System.Drawing.Color.Red;
            this.cbUseMonBatch.Location = new System.Drawing.Point(10, 9);
            this.cbUseMonBatch.Name = "cbUseMonBatch";
            this.cbUseMonBatch.Size = new System.Drawing.Size(480, 16);
            this.cbUseMonBatch.TabIndex = 164;
            this.cbUseMonBatch.Text = "批次查询异常时为电子监管网出现网络故障，取消该选项，不自动查询监管码批次信息";
            this.cbUseMonBatch.UseVisualStyleBackColor = true;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumn.Location = new System.Drawing.Point(870, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 163;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(789, 5);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 1;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // cbHstPrice
            // 
            this.cbHstPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHstPrice.AutoSize = true;
            this.cbHstPrice.Checked = true;
            this.cbHstPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHstPrice.Location = new System.Drawing.Point(603, 9);
            this.cbHstPrice.Name = "cbHstPrice";
            this.cbHstPrice.Size = new System.Drawing.Size(96, 16);
            this.cbHstPrice.TabIndex = 2;
            this.cbHstPrice.Text = "显示历史价格";
            this.cbHstPrice.UseVisualStyleBackColor = true;
            this.cbHstPrice.CheckedChanged += new System.EventHandler(this.cbHstPrice_CheckedChanged);
            // 
            // btnAddBuyMain
            // 
            this.btnAddBuyMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddBuyMain.Enabled = false;
            this.btnAddBuyMain.Location = new System.Drawing.Point(707, 5);
            this.btnAddBuyMain.Name = "btnAddBuyMain";
            this.btnAddBuyMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddBuyMain.TabIndex = 0;
            this.btnAddBuyMain.Text = "新增入库";
            this.btnAddBuyMain.UseVisualStyleBackColor = true;
            this.btnAddBuyMain.Click += new System.EventHandler(this.btnAddBuyMain_Click);
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.btnDownLoad);
            this.panelBase1.Controls.Add(this.btnShowLCYPYSJL);
            this.panelBase1.Controls.Add(this.btnUpLoadLCYPYSJL);
            this.panelBase1.Controls.Add(this.btnShowImg);
            this.panelBase1.Controls.Add(this.btnUpLoad);
            this.panelBase1.Controls.Add(this.btnEditGood);
            this.panelBase1.Controls.Add(this.btnEdit);
            this.panelBase1.Controls.Add(this.btnGoodManage);
            this.panelBase1.Controls.Add(this.btnDel);
            this.panelBase1.Controls.Add(this.txtPreProfit);
            this.panelBase1.Controls.Add(this.lbPreProfit);
            this.panelBase1.Controls.Add(this.txtPresellTotalAmt);
            this.panelBase1.Controls.Add(this.txtTotalAmt);
            this.panelBase1.Controls.Add(this.lbPresellTotalAmt);
            this.panelBase1.Controls.Add(this.labelBase17);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 466);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(961, 59);
            this.panelBase1.TabIndex = 30;
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Location = new System.Drawing.Point(360, 6);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(90, 23);
            this.btnDownLoad.TabIndex = 32;
            this.btnDownLoad.Text = "下载企业备货";
            this.btnDownLoad.UseVisualStyleBackColor = true;
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // btnShowLCYPYSJL
            // 
            this.btnShowLCYPYSJL.Location = new System.Drawing.Point(360, 32);
            this.btnShowLCYPYSJL.Name = "btnShowLCYPYSJL";
            this.btnShowLCYPYSJL.Size = new System.Drawing.Size(138, 23);
            this.btnShowLCYPYSJL.TabIndex = 31;
            this.btnShowLCYPYSJL.Text = "查看冷藏药品运输记录";
            this.btnShowLCYPYSJL.UseVisualStyleBackColor = true;
            this.btnShowLCYPYSJL.Click += new System.EventHandler(this.btnShowLCYPYSJL_Click);
            // 
            // btnUpLoadLCYPYSJL
            // 
            this.btnUpLoadLCYPYSJL.Location = new System.Drawing.Point(219, 33);
            this.btnUpLoadLCYPYSJL.Name = "btnUpLoadLCYPYSJL";
            this.btnUpLoadLCYPYSJL.Size = new System.Drawing.Size(138, 23);
            this.btnUpLoadLCYPYSJL.TabIndex = 30;
            this.btnUpLoadLCYPYSJL.Text = "上传冷藏药品运输记录";
            this.btnUpLoadLCYPYSJL.UseVisualStyleBackColor = true;
            this.btnUpLoadLCYPYSJL.Click += new System.EventHandler(this.btnUpLoadLCYPYSJL_Click);
            // 
            // btnShowImg
            // 
            this.btnShowImg.Location = new System.Drawing.Point(118, 33);
            this.btnShowImg.Name = "btnShowImg";
            this.btnShowImg.Size = new System.Drawing.Size(96, 23);
            this.btnShowImg.TabIndex = 29;
            this.btnShowImg.Text = "查看验收报告";
            this.btnShowImg.UseVisualStyleBackColor = true;
            this.btnShowImg.Click += new System.EventHandler(this.btnShowImg_Click);
            // 
            // btnUpLoad
            // 
            this.btnUpLoad.Location = new System.Drawing.Point(17, 33);
            this.btnUpLoad.Name = "btnUpLoad";
            this.btnUpLoad.Size = new System.Drawing.Size(96, 23);
            this.btnUpLoad.TabIndex = 28;
            this.btnUpLoad.Text = "上传验收报告";
            this.btnUpLoad.UseVisualStyleBackColor = true;
            this.btnUpLoad.Click += new System.EventHandler(this.btnUpLoad_Click);
            // 
            // btnEditGood
            // 
            this.btnEditGood.Location = new System.Drawing.Point(176, 6);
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
            this.btnEdit.Location = new System.Drawing.Point(17, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 16;
            this.btnEdit.Text = "修 改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnGoodManage
            // 
            this.btnGoodManage.Location = new System.Drawing.Point(278, 6);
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
            this.btnDel.Location = new System.Drawing.Point(96, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 17;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // txtPreProfit
            // 
            this.txtPreProfit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPreProfit.Location = new System.Drawing.Point(819, 34);
            this.txtPreProfit.Name = "txtPreProfit";
            this.txtPreProfit.ReadOnly = true;
            this.txtPreProfit.Size = new System.Drawing.Size(129, 21);
            this.txtPreProfit.TabIndex = 8;
            this.txtPreProfit.Text = "0";
            this.txtPreProfit.Visible = false;
            this.txtPreProfit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbPreProfit
            // 
            this.lbPreProfit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPreProfit.AutoSize = true;
            this.lbPreProfit.Location = new System.Drawing.Point(771, 38);
            this.lbPreProfit.Name = "lbPreProfit";
            this.lbPreProfit.Size = new System.Drawing.Size(47, 12);
            this.lbPreProfit.TabIndex = 27;
            this.lbPreProfit.Text = "预盈利:";
            this.lbPreProfit.Visible = false;
            // 
            // txtPresellTotalAmt
            // 
            this.txtPresellTotalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPresellTotalAmt.Location = new System.Drawing.Point(626, 34);
            this.txtPresellTotalAmt.Name = "txtPresellTotalAmt";
            this.txtPresellTotalAmt.ReadOnly = true;
            this.txtPresellTotalAmt.Size = new System.Drawing.Size(129, 21);
            this.txtPresellTotalAmt.TabIndex = 8;
            this.txtPresellTotalAmt.Text = "0";
            this.txtPresellTotalAmt.Visible = false;
            this.txtPresellTotalAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalAmt.Location = new System.Drawing.Point(426, 34);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(129, 21);
            this.txtTotalAmt.TabIndex = 8;
            this.txtTotalAmt.Text = "0";
            this.txtTotalAmt.Visible = false;
            this.txtTotalAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbPresellTotalAmt
            // 
            this.lbPresellTotalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPresellTotalAmt.AutoSize = true;
            this.lbPresellTotalAmt.Location = new System.Drawing.Point(578, 38);
            this.lbPresellTotalAmt.Name = "lbPresellTotalAmt";
            this.lbPresellTotalAmt.Size = new System.Drawing.Size(47, 12);
            this.lbPresellTotalAmt.TabIndex = 27;
            this.lbPresellTotalAmt.Text = "预售额:";
            this.lbPresellTotalAmt.Visible = false;
            // 
            // pnlBBaseInfo
            // 
            this.pnlBBaseInfo.AutoScroll = true;
            this.pnlBBaseInfo.Controls.Add(this.gbDetail);
            this.pnlBBaseInfo.Controls.Add(this.gbMain);
            this.pnlBBaseInfo.Controls.Add(this.panelTTop);
            this.pnlBBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBBaseInfo.Name = "pnlBBaseInfo";
            this.pnlBBaseInfo.Size = new System.Drawing.Size(961, 307);
            this.pnlBBaseInfo.TabIndex = 58;
            // 
            // ucGoodHstPrc1
            // 
            this.ucGoodHstPrc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucGoodHstPrc1.AutoScroll = true;
            this.ucGoodHstPrc1.BackColor = System.Drawing.Color.Transparent;
            this.ucGoodHstPrc1.GoodCode = null;
            this.ucGoodHstPrc1.Location = new System.Drawing.Point(3, 353);
            this.ucGoodHstPrc1.Name = "ucGoodHstPrc1";
            this.ucGoodHstPrc1.Size = new System.Drawing.Size(748, 107);
            this.ucGoodHstPrc1.SupplierID = "";
            this.ucGoodHstPrc1.TabIndex = 1;
            this.ucGoodHstPrc1.Visible = false;
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(800, 313);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 173);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 59;
            this.ucMonCode1.Visible = false;
            this.ucMonCode1.Delete += new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode.EventHandler(this.ucMonCode1_Delete);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 307);
            this.gridControl1.MainView = this.dgvBuyList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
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
            this.repositoryItemTextEdit19,
            this.repositoryItemTextEdit20,
            this.repositoryItemTextEdit21,
            this.repositoryItemTextEdit22,
            this.repositoryItemTextEdit23,
            this.repositoryItemTextEdit24,
            this.repositoryItemTextEdit25,
            this.repositoryItemTextEdit26,
            this.repositoryItemTextEdit27,
            this.repositoryItemTextEdit28,
            this.repositoryItemTextEdit29,
            this.repositoryItemTextEdit30,
            this.repositoryItemTextEdit31,
            this.repositoryItemTextEdit32,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3});
            this.gridControl1.Size = new System.Drawing.Size(961, 159);
            this.gridControl1.TabIndex = 60;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvBuyList});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // dgvBuyList
            // 
            this.dgvBuyList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GoodCode,
            this.GoodName,
            this.Factory,
            this.DrugName,
            this.BatchNo,
            this.MftDate,
            this.UsefulDate,
            this.Unit,
            this.IsRetailUnit,
            this.Quantity,
            this.UnqlfQty,
            this.QlfQty,
            this.Price,
            this.TotalAmt,
            this.UnsqlfRsn,
            this.ID,
            this.FaceQlty,
            this.PackCase,
            this.GoodStdCode,
            this.QltyCase,
            this.VerifyRst,
            this.PackLevel,
            this.PackRate,
            this.MonCode,
            this.TrdTime,
            this.FirstChkTime,
            this.AdjSubmitTime,
            this.State,
            this.SupplierID,
            this.SupplierName,
            this.InStkNo,
            this.GoodType});
            this.dgvBuyList.GridControl = this.gridControl1;
            this.dgvBuyList.Name = "dgvBuyList";
            this.dgvBuyList.OptionsBehavior.Editable = false;
            this.dgvBuyList.OptionsView.ShowFooter = true;
            this.dgvBuyList.OptionsView.ShowGroupPanel = false;
            this.dgvBuyList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgvBuyList_CustomColumnDisplayText);
            // 
            // GoodCode
            // 
            this.GoodCode.Caption = "商品编码";
            this.GoodCode.FieldName = "GoodCode";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.OptionsColumn.ReadOnly = true;
            this.GoodCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.GoodCode.Visible = true;
            this.GoodCode.VisibleIndex = 0;
            // 
            // GoodName
            // 
            this.GoodName.Caption = "商品名称";
            this.GoodName.FieldName = "GoodName";
            this.GoodName.Name = "GoodName";
            this.GoodName.OptionsColumn.ReadOnly = true;
            this.GoodName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.GoodName.Visible = true;
            this.GoodName.VisibleIndex = 1;
            // 
            // Factory
            // 
            this.Factory.Caption = "生产厂家";
            this.Factory.FieldName = "Factory";
            this.Factory.Name = "Factory";
            this.Factory.OptionsColumn.ReadOnly = true;
            this.Factory.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.Factory.Visible = true;
            this.Factory.VisibleIndex = 2;
            // 
            // DrugName
            // 
            this.DrugName.Caption = "药品名称";
            this.DrugName.FieldName = "DrugName";
            this.DrugName.Name = "DrugName";
            this.DrugName.OptionsColumn.ReadOnly = true;
            this.DrugName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.DrugName.Visible = true;
            this.DrugName.VisibleIndex = 3;
            // 
            // BatchNo
            // 
            this.BatchNo.Caption = "批号";
            this.BatchNo.FieldName = "BatchNo";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.OptionsColumn.ReadOnly = true;
            this.BatchNo.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.BatchNo.Visible = true;
            this.BatchNo.VisibleIndex = 4;
            // 
            // MftDate
            // 
            this.MftDate.Caption = "生产日期";
            this.MftDate.FieldName = "MftDate";
            this.MftDate.Name = "MftDate";
            this.MftDate.OptionsColumn.ReadOnly = true;
            this.MftDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.MftDate.Visible = true;
            this.MftDate.VisibleIndex = 5;
            // 
            // UsefulDate
            // 
            this.UsefulDate.Caption = "有效期";
            this.UsefulDate.FieldName = "UsefulDate";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.OptionsColumn.ReadOnly = true;
            this.UsefulDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.UsefulDate.Visible = true;
            this.UsefulDate.VisibleIndex = 6;
            // 
            // Unit
            // 
            this.Unit.Caption = "单位";
            this.Unit.FieldName = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.OptionsColumn.ReadOnly = true;
            this.Unit.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.Unit.Visible = true;
            this.Unit.VisibleIndex = 7;
            // 
            // IsRetailUnit
            // 
            this.IsRetailUnit.Caption = "拆零单位";
            this.IsRetailUnit.FieldName = "IsRetailUnit";
            this.IsRetailUnit.Name = "IsRetailUnit";
            this.IsRetailUnit.OptionsColumn.ReadOnly = true;
            this.IsRetailUnit.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.IsRetailUnit.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.IsRetailUnit.Visible = true;
            this.IsRetailUnit.VisibleIndex = 8;
            // 
            // Quantity
            // 
            this.Quantity.Caption = "数量";
            this.Quantity.FieldName = "Quantity";
            this.Quantity.Name = "Quantity";
            this.Quantity.OptionsColumn.ReadOnly = true;
            this.Quantity.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.Quantity.Visible = true;
            this.Quantity.VisibleIndex = 9;
            // 
            // UnqlfQty
            // 
            this.UnqlfQty.Caption = "不合格数量";
            this.UnqlfQty.FieldName = "UnqlfQty";
            this.UnqlfQty.Name = "UnqlfQty";
            this.UnqlfQty.OptionsColumn.ReadOnly = true;
            this.UnqlfQty.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.UnqlfQty.Visible = true;
            this.UnqlfQty.VisibleIndex = 10;
            // 
            // QlfQty
            // 
            this.QlfQty.Caption = "合格数量";
            this.QlfQty.FieldName = "QlfQty";
            this.QlfQty.Name = "QlfQty";
            this.QlfQty.OptionsColumn.ReadOnly = true;
            this.QlfQty.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.QlfQty.Visible = true;
            this.QlfQty.VisibleIndex = 11;
            // 
            // Price
            // 
            this.Price.Caption = "进价";
            this.Price.FieldName = "Price";
            this.Price.Name = "Price";
            this.Price.OptionsColumn.ReadOnly = true;
            this.Price.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.Price.Visible = true;
            this.Price.VisibleIndex = 12;
            // 
            // TotalAmt
            // 
            this.TotalAmt.Caption = "合计金额";
            this.TotalAmt.FieldName = "TotalAmt";
            this.TotalAmt.Name = "TotalAmt";
            this.TotalAmt.OptionsColumn.ReadOnly = true;
            this.TotalAmt.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.TotalAmt.Visible = true;
            this.TotalAmt.VisibleIndex = 13;
            // 
            // UnsqlfRsn
            // 
            this.UnsqlfRsn.Caption = "不合格原因";
            this.UnsqlfRsn.FieldName = "UnsqlfRsn";
            this.UnsqlfRsn.Name = "UnsqlfRsn";
            this.UnsqlfRsn.OptionsColumn.ReadOnly = true;
            this.UnsqlfRsn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.ReadOnly = true;
            this.ID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // FaceQlty
            // 
            this.FaceQlty.Caption = "外观质量";
            this.FaceQlty.FieldName = "FaceQlty";
            this.FaceQlty.Name = "FaceQlty";
            this.FaceQlty.OptionsColumn.ReadOnly = true;
            this.FaceQlty.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // PackCase
            // 
            this.PackCase.Caption = "包装情况";
            this.PackCase.FieldName = "PackCase";
            this.PackCase.Name = "PackCase";
            this.PackCase.OptionsColumn.ReadOnly = true;
            this.PackCase.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.Caption = "标准编码";
            this.GoodStdCode.FieldName = "GoodStdCode";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.OptionsColumn.ReadOnly = true;
            this.GoodStdCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // QltyCase
            // 
            this.QltyCase.Caption = "质量状况";
            this.QltyCase.FieldName = "QltyCase";
            this.QltyCase.Name = "QltyCase";
            this.QltyCase.OptionsColumn.ReadOnly = true;
            this.QltyCase.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // VerifyRst
            // 
            this.VerifyRst.Caption = "验收结论";
            this.VerifyRst.FieldName = "VerifyRst";
            this.VerifyRst.Name = "VerifyRst";
            this.VerifyRst.OptionsColumn.ReadOnly = true;
            this.VerifyRst.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // PackLevel
            // 
            this.PackLevel.Caption = "包装级别";
            this.PackLevel.FieldName = "PackLevel";
            this.PackLevel.Name = "PackLevel";
            this.PackLevel.OptionsColumn.ReadOnly = true;
            this.PackLevel.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // PackRate
            // 
            this.PackRate.Caption = "包装比例";
            this.PackRate.FieldName = "PackRate";
            this.PackRate.Name = "PackRate";
            this.PackRate.OptionsColumn.ReadOnly = true;
            this.PackRate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // MonCode
            // 
            this.MonCode.Caption = "监管码";
            this.MonCode.FieldName = "MonCode";
            this.MonCode.Name = "MonCode";
            this.MonCode.OptionsColumn.ReadOnly = true;
            this.MonCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // TrdTime
            // 
            this.TrdTime.Caption = "交易时间";
            this.TrdTime.FieldName = "TrdTime";
            this.TrdTime.Name = "TrdTime";
            this.TrdTime.OptionsColumn.ReadOnly = true;
            this.TrdTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // FirstChkTime
            // 
            this.FirstChkTime.Caption = "首次审核时间";
            this.FirstChkTime.FieldName = "FirstChkTime";
            this.FirstChkTime.Name = "FirstChkTime";
            this.FirstChkTime.OptionsColumn.ReadOnly = true;
            this.FirstChkTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // AdjSubmitTime
            // 
            this.AdjSubmitTime.Caption = "调整提交时间";
            this.AdjSubmitTime.FieldName = "AdjSubmitTime";
            this.AdjSubmitTime.Name = "AdjSubmitTime";
            this.AdjSubmitTime.OptionsColumn.ReadOnly = true;
            this.AdjSubmitTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // State
            // 
            this.State.Caption = "状态";
            this.State.FieldName = "State";
            this.State.Name = "State";
            this.State.OptionsColumn.ReadOnly = true;
            this.State.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // SupplierID
            // 
            this.SupplierID.Caption = "供商ID";
            this.SupplierID.FieldName = "SupplierID";
            this.SupplierID.Name = "SupplierID";
            this.SupplierID.OptionsColumn.ReadOnly = true;
            this.SupplierID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // SupplierName
            // 
            this.SupplierName.Caption = "供应商";
            this.SupplierName.FieldName = "SupplierName";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.OptionsColumn.ReadOnly = true;
            this.SupplierName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // InStkNo
            // 
            this.InStkNo.Caption = "入库单号";
            this.InStkNo.FieldName = "InStkNo";
            this.InStkNo.Name = "InStkNo";
            this.InStkNo.OptionsColumn.ReadOnly = true;
            this.InStkNo.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // GoodType
            // 
            this.GoodType.Caption = "商品类型";
            this.GoodType.FieldName = "GoodType";
            this.GoodType.Name = "GoodType";
            this.GoodType.OptionsColumn.ReadOnly = true;
            this.GoodType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // repositoryItemTextEdit10
            // 
            this.repositoryItemTextEdit10.AutoHeight = false;
            this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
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
            // repositoryItemTextEdit24
            // 
            this.repositoryItemTextEdit24.AutoHeight = false;
            this.repositoryItemTextEdit24.Name = "repositoryItemTextEdit24";
            // 
            // repositoryItemTextEdit25
            // 
            this.repositoryItemTextEdit25.AutoHeight = false;
            this.repositoryItemTextEdit25.Name = "repositoryItemTextEdit25";
            // 
            // repositoryItemTextEdit26
            // 
            this.repositoryItemTextEdit26.AutoHeight = false;
            this.repositoryItemTextEdit26.Name = "repositoryItemTextEdit26";
            // 
            // repositoryItemTextEdit27
            // 
            this.repositoryItemTextEdit27.AutoHeight = false;
            this.repositoryItemTextEdit27.Name = "repositoryItemTextEdit27";
            // 
            // repositoryItemTextEdit28
            // 
            this.repositoryItemTextEdit28.AutoHeight = false;
            this.repositoryItemTextEdit28.Name = "repositoryItemTextEdit28";
            // 
            // repositoryItemTextEdit29
            // 
            this.repositoryItemTextEdit29.AutoHeight = false;
            this.repositoryItemTextEdit29.Name = "repositoryItemTextEdit29";
            // 
            // repositoryItemTextEdit30
            // 
            this.repositoryItemTextEdit30.AutoHeight = false;
            this.repositoryItemTextEdit30.Name = "repositoryItemTextEdit30";
            // 
            // repositoryItemTextEdit31
            // 
            this.repositoryItemTextEdit31.AutoHeight = false;
            this.repositoryItemTextEdit31.Name = "repositoryItemTextEdit31";
            // 
            // repositoryItemTextEdit32
            // 
            this.repositoryItemTextEdit32.AutoHeight = false;
            this.repositoryItemTextEdit32.Name = "repositoryItemTextEdit32";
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
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // UcBuyInEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucGoodHstPrc1);
            this.Controls.Add(this.ucMonCode1);
            this.Controls.Add(this.lbChkState);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pnlBBaseInfo);
            this.Controls.Add(this.panelBase1);
            this.Name = "UcBuyInEdit";
            this.Size = new System.Drawing.Size(961, 525);
            this.Load += new System.EventHandler(this.UcBuyEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnqlfQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQlfQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.panelTTop.ResumeLayout(false);
            this.panelTTop.PerformLayout();
            this.panelBase1.ResumeLayout(false);
            this.panelBase1.PerformLayout();
            this.pnlBBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
