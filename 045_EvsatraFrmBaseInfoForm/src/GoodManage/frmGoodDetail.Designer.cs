using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    /// <summary>
    /// 商品数据编辑
    /// 用于：新增和修改商品数据
    /// </summary>
    public partial class frmGoodDetail : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Builds the tabbed layout and wires every event handler; ntxtBSinglePrc, txtBDrgName and
        /// nUDRetailRate recompute on Leave rather than on each keystroke, and btnBCancel shares
        /// btnBClose_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnBClose = new System.Windows.Forms.Button();
            this.btnBSave = new System.Windows.Forms.Button();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.tcGoodDetail = new System.Windows.Forms.TabControl();
            this.tpPriceAndUnit = new System.Windows.Forms.TabPage();
            this.VTabPrcAndUnit = new System.Windows.Forms.Panel();
            this.ntxtFixedPrice = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.labFixedPrice = new System.Windows.Forms.Label();
            this.cmbGoodABC = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbGoodABC = new System.Windows.Forms.Label();
            this.txtSpecialOfferValue = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbSpecialOffer = new System.Windows.Forms.Label();
            this.btnCheckDayAndWeek = new System.Windows.Forms.Button();
            this.cbIsDiscount = new System.Windows.Forms.CheckBox();
            this.chkBFavourable = new System.Windows.Forms.CheckBox();
            this.labelBase71 = new System.Windows.Forms.Label();
            this.nUDLimitPurcQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase51 = new System.Windows.Forms.Label();
            this.lblBRetailO = new System.Windows.Forms.Label();
            this.lblBRetailUnitFlag = new System.Windows.Forms.Label();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.tGPTime = new Evsatra.Base.UserCrl.CommonCrl.TimeGP();
            this.nUDTimeSpcLimitQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase41 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.ntxtRetailPurPrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.lblBSubUnit = new System.Windows.Forms.Label();
            this.lblBRetailUnit = new System.Windows.Forms.Label();
            this.ntxtLastPurPrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.labelBase66 = new System.Windows.Forms.Label();
            this.lblBMainUnit = new System.Windows.Forms.Label();
            this.chkBRetailSale = new System.Windows.Forms.CheckBox();
            this.ntxtTimeSpcPrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.dtBSpcT = new System.Windows.Forms.DateTimePicker();
            this.dtBSpcF = new System.Windows.Forms.DateTimePicker();
            this.cmbBRetailUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.ntxtOPrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.ntxtMemberPrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.ntxtLowSalePrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.ntxtRetailPrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.ntxtBSinglePrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.ntxtSpcPrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.nUDSpcLimitQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.nUDRetailRate = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase65 = new System.Windows.Forms.Label();
            this.labelBase68 = new System.Windows.Forms.Label();
            this.labelBase70 = new System.Windows.Forms.Label();
            this.labelBase72 = new System.Windows.Forms.Label();
            this.labelBase73 = new System.Windows.Forms.Label();
            this.labelBase74 = new System.Windows.Forms.Label();
            this.labelBase75 = new System.Windows.Forms.Label();
            this.labelBase76 = new System.Windows.Forms.Label();
            this.labelBase78 = new System.Windows.Forms.Label();
            this.labelBase79 = new System.Windows.Forms.Label();
            this.labelBase80 = new System.Windows.Forms.Label();
            this.labelBase81 = new System.Windows.Forms.Label();
            this.tpBarCodeAndOther = new System.Windows.Forms.TabPage();
            this.VTabBarCode = new System.Windows.Forms.Panel();
            this.labelBase82 = new System.Windows.Forms.Label();
            this.gpBCommMethod = new System.Windows.Forms.GroupBox();
            this.ntxtSolidAmt = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.nUDCommByRate = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.rdBtnBAmt = new System.Windows.Forms.RadioButton();
            this.rdBtnBRate = new System.Windows.Forms.RadioButton();
            this.rdBtnBNone = new System.Windows.Forms.RadioButton();
            this.labelBase54 = new System.Windows.Forms.Label();
            this.ntxtGradeRate = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.btnBGiftSet = new System.Windows.Forms.Button();
            this.labelBase53 = new System.Windows.Forms.Label();
            this.tpGSP = new System.Windows.Forms.TabPage();
            this.VTabGSPInfo = new System.Windows.Forms.Panel();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.txtBMainFunc = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase11 = new System.Windows.Forms.Label();
            this.labelBase23 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBChkRpt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dateApvNoValidity = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtBGbCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lblBApvNo = new System.Windows.Forms.Label();
            this.chkBFirstApvTable = new System.Windows.Forms.CheckBox();
            this.chkBChnReadme = new System.Windows.Forms.CheckBox();
            this.cmbBCuringWay = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBStorageCdtion = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBPrdctionLcsNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBInPart = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBRegNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBRegMark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cmbBRxType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase60 = new System.Windows.Forms.Label();
            this.labelBase59 = new System.Windows.Forms.Label();
            this.btnBFirstDrg = new System.Windows.Forms.Button();
            this.labelBase29 = new System.Windows.Forms.Label();
            this.labelBase30 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.labelBase17 = new System.Windows.Forms.Label();
            this.tpPurchaseAndStk = new System.Windows.Forms.TabPage();
            this.VTabPrcAndStk = new System.Windows.Forms.Panel();
            this.cmbBShelf = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase13 = new System.Windows.Forms.Label();
            this.ntxtMinStk = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.ntxtMaxStk = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.cmbBPosition = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase52 = new System.Windows.Forms.Label();
            this.labelBase50 = new System.Windows.Forms.Label();
            this.labelBase49 = new System.Windows.Forms.Label();
            this.tpSBYL = new System.Windows.Forms.TabPage();
            this.VTabSBYL = new System.Windows.Forms.Panel();
            this.cmbBYBBXType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBRcpType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBHSBCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase57 = new System.Windows.Forms.Label();
            this.labelBase56 = new System.Windows.Forms.Label();
            this.labelBase55 = new System.Windows.Forms.Label();
            this.tpKCCSH = new System.Windows.Forms.TabPage();
            this.dgvChkList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SysQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActualQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiffQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SysRetailQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActualRetailQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiffRetailQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActualPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiffTotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChkStkNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShelfNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewRetailPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChkTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstChkTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdjSubmitTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChkNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDateAccuracy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidPeriodAccuracy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsNewBatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSelectBatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnDelAllRow = new System.Windows.Forms.Button();
            this.btnDelRow = new System.Windows.Forms.Button();
            this.btnNewRow = new System.Windows.Forms.Button();
            this.pnlOption = new System.Windows.Forms.Panel();
            this.txtChkNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnAudit = new System.Windows.Forms.Button();
            this.labelBase58 = new System.Windows.Forms.Label();
            this.tpIncompatibility = new System.Windows.Forms.TabPage();
            this.panelIncompatibility = new System.Windows.Forms.Panel();
            this.btnDelI = new System.Windows.Forms.Button();
            this.btnEditI = new System.Windows.Forms.Button();
            this.btnAddI = new System.Windows.Forms.Button();
            this.txtIncompatibility = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbIncompatibility = new System.Windows.Forms.Label();
            this.tpQltyCase = new System.Windows.Forms.TabPage();
            this.pnlBC_QltyCase = new System.Windows.Forms.Panel();
            this.txtBQltyBase = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtBRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase39 = new System.Windows.Forms.Label();
            this.txtBStkQlty = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase40 = new System.Windows.Forms.Label();
            this.txtBQltyQuery = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtBQltyStd = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase42 = new System.Windows.Forms.Label();
            this.txtBLable = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase38 = new System.Windows.Forms.Label();
            this.txtBFaceQlty = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase37 = new System.Windows.Forms.Label();
            this.txtBVolume = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase36 = new System.Windows.Forms.Label();
            this.txtBCharacters = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.tbPic = new System.Windows.Forms.TabPage();
            this.btnUploadIDrugReport = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.lblIDrugReport = new System.Windows.Forms.Label();
            this.btnViewIDrugReport = new System.Windows.Forms.Button();
            this.btnUploadHGZ = new System.Windows.Forms.Button();
            this.lalHGZ = new System.Windows.Forms.Label();
            this.btnShowHGZS = new System.Windows.Forms.Button();
            this.labzyypHgz = new System.Windows.Forms.Label();
            this.btnuploadBfirstSuppReport = new System.Windows.Forms.Button();
            this.btnuploadlBPriceApproval = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblBPriceApproval = new System.Windows.Forms.Label();
            this.btnshowBPriceApproval = new System.Windows.Forms.Button();
            this.lblBfirstSuppReport = new System.Windows.Forms.Label();
            this.btnshowBfirstSuppReport = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnViewBPecReport = new System.Windows.Forms.Button();
            this.btnUploadBPecReport = new System.Windows.Forms.Button();
            this.lblBPecReport = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblRegNo = new System.Windows.Forms.Label();
            this.lblQltStandard = new System.Windows.Forms.Label();
            this.lblPackingbox = new System.Windows.Forms.Label();
            this.btnViewRegNo = new System.Windows.Forms.Button();
            this.btnUploadRegNo = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnViewQltStandard = new System.Windows.Forms.Button();
            this.btnUploadQltStandard = new System.Windows.Forms.Button();
            this.btnViewPackingbox = new System.Windows.Forms.Button();
            this.btnUploadPackingbox = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBPeriodAccuracy = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBMdfAccuracy = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase27 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.pnlBBaseInfo = new System.Windows.Forms.Panel();
            this.cbSpecialDrug = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbSpecialDrug = new System.Windows.Forms.Label();
            this.lblBDrugType = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.txtBBaseStyle = new System.Windows.Forms.TextBox();
            this.lblBBaseStyle = new System.Windows.Forms.Label();
            this.txtBFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblBFactoryAddr = new System.Windows.Forms.Label();
            this.lblBMdf = new System.Windows.Forms.Label();
            this.lblBPeriod = new System.Windows.Forms.Label();
            this.lblBStmType = new System.Windows.Forms.Label();
            this.lblBGoodName = new System.Windows.Forms.Label();
            this.lblBUnit = new System.Windows.Forms.Label();
            this.gpBUseState = new System.Windows.Forms.GroupBox();
            this.rdBNUse = new System.Windows.Forms.RadioButton();
            this.rdBLmtUse = new System.Windows.Forms.RadioButton();
            this.rdBP = new System.Windows.Forms.RadioButton();
            this.rdBNP = new System.Windows.Forms.RadioButton();
            this.nUDConvertRate = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.nUDMinUnitCount = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.cmbBMinUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblBDrgType = new System.Windows.Forms.Label();
            this.txtBBarCode = new System.Windows.Forms.TextBox();
            this.txtBDrgName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase33 = new System.Windows.Forms.Label();
            this.cmbBMainUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase77 = new System.Windows.Forms.Label();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.nUDPeriod = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtBStyle = new System.Windows.Forms.TextBox();
            this.cmbBDrugType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnBSBCode = new System.Windows.Forms.Button();
            this.txtBSBCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBDoCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBCurrQty = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cmbBGoodType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.chkBImport = new System.Windows.Forms.CheckBox();
            this.cmbBStmMode = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBDoesType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBSubType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBMiType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBBType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.labelBase20 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.lblBStyle = new System.Windows.Forms.Label();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.lblBDoesType = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase25 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.errorPvb = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnBEditNxt = new System.Windows.Forms.Button();
            this.btnBAddNxt = new System.Windows.Forms.Button();
            this.btnBSeeNxt = new System.Windows.Forms.Button();
            this.lblBNote = new System.Windows.Forms.Label();
            this.lblBDoCodeDouble = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.tcGoodDetail.SuspendLayout();
            this.tpPriceAndUnit.SuspendLayout();
            this.VTabPrcAndUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialOfferValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDLimitPurcQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDTimeSpcLimitQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDSpcLimitQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDRetailRate)).BeginInit();
            this.tpBarCodeAndOther.SuspendLayout();
            this.VTabBarCode.SuspendLayout();
            this.gpBCommMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDCommByRate)).BeginInit();
            this.tpGSP.SuspendLayout();
            this.VTabGSPInfo.SuspendLayout();
            this.tpPurchaseAndStk.SuspendLayout();
            this.VTabPrcAndStk.SuspendLayout();
            this.tpSBYL.SuspendLayout();
            this.VTabSBYL.SuspendLayout();
            this.tpKCCSH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChkList)).BeginInit();
            this.pnlCommand.SuspendLayout();
            this.pnlOption.SuspendLayout();
            this.tpIncompatibility.SuspendLayout();
            this.panelIncompatibility.SuspendLayout();
            this.tpQltyCase.SuspendLayout();
            this.pnlBC_QltyCase.SuspendLayout();
            this.tbPic.SuspendLayout();
            this.pnlBBaseInfo.SuspendLayout();
            this.gpBUseState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDConvertRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDMinUnitCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorPvb)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.tcGoodDetail);
            this.panelData.Controls.Add(this.pnlBBaseInfo);
            this.panelData.Size = new System.Drawing.Size(722, 550);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.lblBDoCodeDouble);
            this.panelBottom_Base.Controls.Add(this.lblBNote);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnBAddNxt);
            this.panelBottom_Base.Controls.Add(this.btnBClose);
            this.panelBottom_Base.Controls.Add(this.btnBSave);
            this.panelBottom_Base.Controls.Add(this.btnBEditNxt);
            this.panelBottom_Base.Controls.Add(this.btnBSeeNxt);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 595);
            this.panelBottom_Base.Size = new System.Drawing.Size(723, 31);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSeeNxt, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBEditNxt, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBAddNxt, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lblBNote, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lblBDoCodeDouble, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "商品信息（带*号为必添项目）";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(713, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 31);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 31);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(45, 45);
            this.panelTopLeft_Base.TabIndex = 1;
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(692, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 45);
            this.panelTopRight_Base.TabIndex = 2;
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(723, 45);
            // 
            // btnBClose
            // 
            this.btnBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBClose.Location = new System.Drawing.Point(626, 7);
            this.btnBClose.Name = "btnBClose";
            this.btnBClose.Size = new System.Drawing.Size(75, 23);
            this.btnBClose.TabIndex = 2;
            this.btnBClose.Text = "关  闭";
            this.btnBClose.UseVisualStyleBackColor = true;
            this.btnBClose.Click += new System.EventHandler(this.btnBClose_Click);
            // 
            // btnBSave
            // 
            this.btnBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSave.Location = new System.Drawing.Point(546, 6);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(75, 23);
            this.btnBSave.TabIndex = 40;
            this.btnBSave.Text = "保  存";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.Location = new System.Drawing.Point(626, 6);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 41;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBClose_Click);
            // 
            // tcGoodDetail
            // 
            this.tcGoodDetail.Controls.Add(this.tpPriceAndUnit);
            this.tcGoodDetail.Controls.Add(this.tpBarCodeAndOther);
            this.tcGoodDetail.Controls.Add(this.tpGSP);
            this.tcGoodDetail.Controls.Add(this.tpPurchaseAndStk);
            this.tcGoodDetail.Controls.Add(this.tpSBYL);
            this.tcGoodDetail.Controls.Add(this.tpKCCSH);
            this.tcGoodDetail.Controls.Add(this.tpIncompatibility);
            this.tcGoodDetail.Controls.Add(this.tpQltyCase);
            this.tcGoodDetail.Controls.Add(this.tbPic);
            this.tcGoodDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcGoodDetail.Location = new System.Drawing.Point(0, 230);
            this.tcGoodDetail.Name = "tcGoodDetail";
            this.tcGoodDetail.SelectedIndex = 0;
            this.tcGoodDetail.Size = new System.Drawing.Size(722, 320);
            this.tcGoodDetail.TabIndex = 1;
            this.tcGoodDetail.SelectedIndexChanged += new System.EventHandler(this.tcGoodDetail_SelectedIndexChanged);
            // 
            // tpPriceAndUnit
            // 
            this.tpPriceAndUnit.Controls.Add(this.VTabPrcAndUnit);
            this.tpPriceAndUnit.Location = new System.Drawing.Point(4, 22);
            this.tpPriceAndUnit.Name = "tpPriceAndUnit";
            this.tpPriceAndUnit.Padding = new System.Windows.Forms.Padding(3);
            this.tpPriceAndUnit.Size = new System.Drawing.Size(714, 294);
            this.tpPriceAndUnit.TabIndex = 0;
            this.tpPriceAndUnit.Text = "价格及单位";
            this.tpPriceAndUnit.UseVisualStyleBackColor = true;
            // 
            // VTabPrcAndUnit
            // 
            this.VTabPrcAndUnit.Controls.Add(this.ntxtFixedPrice);
            this.VTabPrcAndUnit.Controls.Add(this.labFixedPrice);
            this.VTabPrcAndUnit.Controls.Add(this.cmbGoodABC);
            this.VTabPrcAndUnit.Controls.Add(this.lbGoodABC);
            this.VTabPrcAndUnit.Controls.Add(this.txtSpecialOfferValue);
            this.VTabPrcAndUnit.Controls.Add(this.lbSpecialOffer);
            this.VTabPrcAndUnit.Controls.Add(this.btnCheckDayAndWeek);
            this.VTabPrcAndUnit.Controls.Add(this.cbIsDiscount);
            this.VTabPrcAndUnit.Controls.Add(this.chkBFavourable);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase71);
            this.VTabPrcAndUnit.Controls.Add(this.nUDLimitPurcQty);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase51);
            this.VTabPrcAndUnit.Controls.Add(this.lblBRetailO);
            this.VTabPrcAndUnit.Controls.Add(this.lblBRetailUnitFlag);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase10);
            this.VTabPrcAndUnit.Controls.Add(this.tGPTime);
            this.VTabPrcAndUnit.Controls.Add(this.nUDTimeSpcLimitQty);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase41);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase32);
            this.VTabPrcAndUnit.Controls.Add(this.ntxtRetailPurPrc);
            this.VTabPrcAndUnit.Controls.Add(this.lblBSubUnit);
            this.VTabPrcAndUnit.Controls.Add(this.lblBRetailUnit);
            this.VTabPrcAndUnit.Controls.Add(this.ntxtLastPurPrc);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase66);
            this.VTabPrcAndUnit.Controls.Add(this.lblBMainUnit);
            this.VTabPrcAndUnit.Controls.Add(this.chkBRetailSale);
            this.VTabPrcAndUnit.Controls.Add(this.ntxtTimeSpcPrc);
            this.VTabPrcAndUnit.Controls.Add(this.dtBSpcT);
            this.VTabPrcAndUnit.Controls.Add(this.dtBSpcF);
            this.VTabPrcAndUnit.Controls.Add(this.cmbBRetailUnit);
            this.VTabPrcAndUnit.Controls.Add(this.ntxtOPrc);
            this.VTabPrcAndUnit.Controls.Add(this.ntxtMemberPrc);
            this.VTabPrcAndUnit.Controls.Add(this.ntxtLowSalePrc);
            this.VTabPrcAndUnit.Controls.Add(this.ntxtRetailPrc);
            this.VTabPrcAndUnit.Controls.Add(this.ntxtBSinglePrc);
            this.VTabPrcAndUnit.Controls.Add(this.ntxtSpcPrc);
            this.VTabPrcAndUnit.Controls.Add(this.nUDSpcLimitQty);
            this.VTabPrcAndUnit.Controls.Add(this.nUDRetailRate);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase65);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase68);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase70);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase72);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase73);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase74);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase75);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase76);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase78);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase79);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase80);
            this.VTabPrcAndUnit.Controls.Add(this.labelBase81);
            this.VTabPrcAndUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VTabPrcAndUnit.Location = new System.Drawing.Point(3, 3);
            this.VTabPrcAndUnit.Name = "VTabPrcAndUnit";
            this.VTabPrcAndUnit.Size = new System.Drawing.Size(708, 288);
            this.VTabPrcAndUnit.TabIndex = 0;
            // 
            // ntxtFixedPrice
            // 
            this.ntxtFixedPrice.CustomMaxDecimalLength = 4;
            this.ntxtFixedPrice.CustomMaxIntegerLength = 7;
            this.ntxtFixedPrice.CustomMinDecimalLength = 0;
            this.ntxtFixedPrice.CustomMinIntegerLength = 0;
            this.ntxtFixedPrice.Location = new System.Drawing.Point(532, 139);
            this.ntxtFixedPrice.MaxLength = 12;
            this.ntxtFixedPrice.Name = "ntxtFixedPrice";
            this.ntxtFixedPrice.Size = new System.Drawing.Size(67, 21);
            this.ntxtFixedPrice.TabIndex = 48;
            this.ntxtFixedPrice.Text = "0.0000";
            this.ntxtFixedPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.ntxtFixedPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.ntxtFixedPrice.Leave += new System.EventHandler(this.nTxt_Leave);
            // 
            // labFixedPrice
            // 
            this.labFixedPrice.AutoSize = true;
            this.labFixedPrice.Location = new System.Drawing.Point(473, 144);
            this.labFixedPrice.Name = "labFixedPrice";
            this.labFixedPrice.Size = new System.Drawing.Size(53, 12);
            this.labFixedPrice.TabIndex = 49;
            this.labFixedPrice.Text = "国家限价";
            // 
            // cmbGoodABC
            // 
            this.cmbGoodABC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodABC.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbGoodABC.FormattingEnabled = true;
            this.cmbGoodABC.Location = new System.Drawing.Point(532, 110);
            this.cmbGoodABC.Name = "cmbGoodABC";
            this.cmbGoodABC.SelectedValueEX = null;
            this.cmbGoodABC.SelectedValueEX_Int = null;
            this.cmbGoodABC.SelectedValueEX_Str = "";
            this.cmbGoodABC.Size = new System.Drawing.Size(138, 20);
            this.cmbGoodABC.TabIndex = 47;
            // 
            // lbGoodABC
            // 
            this.lbGoodABC.AutoSize = true;
            this.lbGoodABC.Location = new System.Drawing.Point(455, 114);
            this.lbGoodABC.Name = "lbGoodABC";
            this.lbGoodABC.Size = new System.Drawing.Size(71, 12);
            this.lbGoodABC.TabIndex = 46;
            this.lbGoodABC.Text = "商品ABC分类";
            // 
            // txtSpecialOfferValue
            // 
            this.txtSpecialOfferValue.DecimalPlaces = 2;
            this.txtSpecialOfferValue.Location = new System.Drawing.Point(532, 79);
            this.txtSpecialOfferValue.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtSpecialOfferValue.Name = "txtSpecialOfferValue";
            this.txtSpecialOfferValue.Size = new System.Drawing.Size(67, 21);
            this.txtSpecialOfferValue.TabIndex = 18;
            this.txtSpecialOfferValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbSpecialOffer
            // 
            this.lbSpecialOffer.AutoSize = true;
            this.lbSpecialOffer.Location = new System.Drawing.Point(473, 83);
            this.lbSpecialOffer.Name = "lbSpecialOffer";
            this.lbSpecialOffer.Size = new System.Drawing.Size(53, 12);
            this.lbSpecialOffer.TabIndex = 39;
            this.lbSpecialOffer.Text = "周期特价";
            // 
            // btnCheckDayAndWeek
            // 
            this.btnCheckDayAndWeek.Location = new System.Drawing.Point(603, 78);
            this.btnCheckDayAndWeek.Name = "btnCheckDayAndWeek";
            this.btnCheckDayAndWeek.Size = new System.Drawing.Size(67, 23);
            this.btnCheckDayAndWeek.TabIndex = 40;
            this.btnCheckDayAndWeek.Text = "特价周期";
            this.btnCheckDayAndWeek.UseVisualStyleBackColor = true;
            this.btnCheckDayAndWeek.Click += new System.EventHandler(this.btnCheckDayAndWeek_Click);
            this.btnCheckDayAndWeek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbIsDiscount
            // 
            this.cbIsDiscount.AutoSize = true;
            this.cbIsDiscount.Location = new System.Drawing.Point(531, 56);
            this.cbIsDiscount.Name = "cbIsDiscount";
            this.cbIsDiscount.Size = new System.Drawing.Size(84, 16);
            this.cbIsDiscount.TabIndex = 17;
            this.cbIsDiscount.Text = "不参与打折";
            this.cbIsDiscount.UseVisualStyleBackColor = true;
            this.cbIsDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // chkBFavourable
            // 
            this.chkBFavourable.AutoSize = true;
            this.chkBFavourable.Checked = true;
            this.chkBFavourable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBFavourable.Location = new System.Drawing.Point(531, 21);
            this.chkBFavourable.Name = "chkBFavourable";
            this.chkBFavourable.Size = new System.Drawing.Size(84, 16);
            this.chkBFavourable.TabIndex = 16;
            this.chkBFavourable.Text = "是否可优惠";
            this.chkBFavourable.UseVisualStyleBackColor = true;
            this.chkBFavourable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase71
            // 
            this.labelBase71.AutoSize = true;
            this.labelBase71.Location = new System.Drawing.Point(355, 20);
            this.labelBase71.Name = "labelBase71";
            this.labelBase71.Size = new System.Drawing.Size(65, 12);
            this.labelBase71.TabIndex = 38;
            this.labelBase71.Text = "零表不限购";
            // 
            // nUDLimitPurcQty
            // 
            this.nUDLimitPurcQty.Location = new System.Drawing.Point(300, 16);
            this.nUDLimitPurcQty.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nUDLimitPurcQty.Name = "nUDLimitPurcQty";
            this.nUDLimitPurcQty.Size = new System.Drawing.Size(49, 21);
            this.nUDLimitPurcQty.TabIndex = 8;
            this.nUDLimitPurcQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase51
            // 
            this.labelBase51.AutoSize = true;
            this.labelBase51.Location = new System.Drawing.Point(240, 19);
            this.labelBase51.Name = "labelBase51";
            this.labelBase51.Size = new System.Drawing.Size(53, 12);
            this.labelBase51.TabIndex = 29;
            this.labelBase51.Text = "限购数量";
            // 
            // lblBRetailO
            // 
            this.lblBRetailO.AutoSize = true;
            this.lblBRetailO.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBRetailO.ForeColor = System.Drawing.Color.Green;
            this.lblBRetailO.Location = new System.Drawing.Point(166, 143);
            this.lblBRetailO.Name = "lblBRetailO";
            this.lblBRetailO.Size = new System.Drawing.Size(0, 14);
            this.lblBRetailO.TabIndex = 31;
            // 
            // lblBRetailUnitFlag
            // 
            this.lblBRetailUnitFlag.AutoSize = true;
            this.lblBRetailUnitFlag.ForeColor = System.Drawing.Color.Red;
            this.lblBRetailUnitFlag.Location = new System.Drawing.Point(176, 83);
            this.lblBRetailUnitFlag.Name = "lblBRetailUnitFlag";
            this.lblBRetailUnitFlag.Size = new System.Drawing.Size(11, 12);
            this.lblBRetailUnitFlag.TabIndex = 31;
            this.lblBRetailUnitFlag.Text = "*";
            this.lblBRetailUnitFlag.Visible = false;
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(240, 206);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(53, 12);
            this.labelBase10.TabIndex = 36;
            this.labelBase10.Text = "特价时段";
            // 
            // tGPTime
            // 
            this.tGPTime.Location = new System.Drawing.Point(298, 199);
            this.tGPTime.Name = "tGPTime";
            this.tGPTime.Size = new System.Drawing.Size(136, 27);
            this.tGPTime.TabIndex = 45;
            this.tGPTime.TimeE = "13:12";
            this.tGPTime.TimeS = "13:12";
            this.tGPTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // nUDTimeSpcLimitQty
            // 
            this.nUDTimeSpcLimitQty.Location = new System.Drawing.Point(301, 235);
            this.nUDTimeSpcLimitQty.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nUDTimeSpcLimitQty.Name = "nUDTimeSpcLimitQty";
            this.nUDTimeSpcLimitQty.Size = new System.Drawing.Size(136, 21);
            this.nUDTimeSpcLimitQty.TabIndex = 15;
            this.nUDTimeSpcLimitQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(192, 239);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(101, 12);
            this.labelBase41.TabIndex = 37;
            this.labelBase41.Text = "时段特价限购数量";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(216, 144);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(77, 12);
            this.labelBase32.TabIndex = 34;
            this.labelBase32.Text = "特价限购数量";
            // 
            // ntxtRetailPurPrc
            // 
            this.ntxtRetailPurPrc.CustomMaxDecimalLength = 0;
            this.ntxtRetailPurPrc.CustomMaxIntegerLength = 9;
            this.ntxtRetailPurPrc.CustomMinDecimalLength = 0;
            this.ntxtRetailPurPrc.CustomMinIntegerLength = 0;
            this.ntxtRetailPurPrc.Location = new System.Drawing.Point(532, 237);
            this.ntxtRetailPurPrc.Name = "ntxtRetailPurPrc";
            this.ntxtRetailPurPrc.ReadOnly = true;
            this.ntxtRetailPurPrc.Size = new System.Drawing.Size(77, 21);
            this.ntxtRetailPurPrc.TabIndex = 20;
            this.ntxtRetailPurPrc.Text = "0";
            this.ntxtRetailPurPrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtRetailPurPrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lblBSubUnit
            // 
            this.lblBSubUnit.AutoSize = true;
            this.lblBSubUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBSubUnit.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblBSubUnit.Location = new System.Drawing.Point(187, 114);
            this.lblBSubUnit.Name = "lblBSubUnit";
            this.lblBSubUnit.Size = new System.Drawing.Size(0, 12);
            this.lblBSubUnit.TabIndex = 43;
            // 
            // lblBRetailUnit
            // 
            this.lblBRetailUnit.AutoSize = true;
            this.lblBRetailUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBRetailUnit.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblBRetailUnit.Location = new System.Drawing.Point(140, 144);
            this.lblBRetailUnit.Name = "lblBRetailUnit";
            this.lblBRetailUnit.Size = new System.Drawing.Size(12, 12);
            this.lblBRetailUnit.TabIndex = 30;
            this.lblBRetailUnit.Text = "/";
            // 
            // ntxtLastPurPrc
            // 
            this.ntxtLastPurPrc.CustomMaxDecimalLength = 0;
            this.ntxtLastPurPrc.CustomMaxIntegerLength = 9;
            this.ntxtLastPurPrc.CustomMinDecimalLength = 0;
            this.ntxtLastPurPrc.CustomMinIntegerLength = 0;
            this.ntxtLastPurPrc.Location = new System.Drawing.Point(532, 202);
            this.ntxtLastPurPrc.Name = "ntxtLastPurPrc";
            this.ntxtLastPurPrc.ReadOnly = true;
            this.ntxtLastPurPrc.Size = new System.Drawing.Size(77, 21);
            this.ntxtLastPurPrc.TabIndex = 19;
            this.ntxtLastPurPrc.Text = "0";
            this.ntxtLastPurPrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtLastPurPrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase66
            // 
            this.labelBase66.AutoSize = true;
            this.labelBase66.Location = new System.Drawing.Point(449, 240);
            this.labelBase66.Name = "labelBase66";
            this.labelBase66.Size = new System.Drawing.Size(77, 12);
            this.labelBase66.TabIndex = 42;
            this.labelBase66.Text = "最新拆零进价";
            // 
            // lblBMainUnit
            // 
            this.lblBMainUnit.AutoSize = true;
            this.lblBMainUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBMainUnit.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblBMainUnit.Location = new System.Drawing.Point(45, 114);
            this.lblBMainUnit.Name = "lblBMainUnit";
            this.lblBMainUnit.Size = new System.Drawing.Size(0, 12);
            this.lblBMainUnit.TabIndex = 42;
            // 
            // chkBRetailSale
            // 
            this.chkBRetailSale.AutoSize = true;
            this.chkBRetailSale.BackColor = System.Drawing.Color.White;
            this.chkBRetailSale.Checked = true;
            this.chkBRetailSale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBRetailSale.Location = new System.Drawing.Point(70, 52);
            this.chkBRetailSale.Name = "chkBRetailSale";
            this.chkBRetailSale.Size = new System.Drawing.Size(72, 16);
            this.chkBRetailSale.TabIndex = 1;
            this.chkBRetailSale.Text = "拆零交易";
            this.chkBRetailSale.UseVisualStyleBackColor = false;
            this.chkBRetailSale.CheckedChanged += new System.EventHandler(this.chkBRetailSale_CheckedChanged);
            this.chkBRetailSale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // ntxtTimeSpcPrc
            // 
            this.ntxtTimeSpcPrc.CustomMaxDecimalLength = 4;
            this.ntxtTimeSpcPrc.CustomMaxIntegerLength = 7;
            this.ntxtTimeSpcPrc.CustomMinDecimalLength = 0;
            this.ntxtTimeSpcPrc.CustomMinIntegerLength = 0;
            this.ntxtTimeSpcPrc.Location = new System.Drawing.Point(301, 172);
            this.ntxtTimeSpcPrc.MaxLength = 12;
            this.ntxtTimeSpcPrc.Name = "ntxtTimeSpcPrc";
            this.ntxtTimeSpcPrc.Size = new System.Drawing.Size(136, 21);
            this.ntxtTimeSpcPrc.TabIndex = 13;
            this.ntxtTimeSpcPrc.Text = "0.0000";
            this.ntxtTimeSpcPrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.ntxtTimeSpcPrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.ntxtTimeSpcPrc.Leave += new System.EventHandler(this.nTxt_Leave);
            // 
            // dtBSpcT
            // 
            this.dtBSpcT.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBSpcT.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBSpcT.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBSpcT.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBSpcT.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBSpcT.CustomFormat = "yyyy-MM-dd";
            this.dtBSpcT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBSpcT.Location = new System.Drawing.Point(301, 79);
            this.dtBSpcT.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBSpcT.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBSpcT.Name = "dtBSpcT";
            this.dtBSpcT.Size = new System.Drawing.Size(136, 21);
            this.dtBSpcT.TabIndex = 10;
            this.dtBSpcT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // dtBSpcF
            // 
            this.dtBSpcF.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBSpcF.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBSpcF.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBSpcF.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBSpcF.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBSpcF.CustomFormat = "yyyy-MM-dd";
            this.dtBSpcF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBSpcF.Location = new System.Drawing.Point(301, 48);
            this.dtBSpcF.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBSpcF.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBSpcF.Name = "dtBSpcF";
            this.dtBSpcF.Size = new System.Drawing.Size(136, 21);
            this.dtBSpcF.TabIndex = 9;
            this.dtBSpcF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBRetailUnit
            // 
            this.cmbBRetailUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBRetailUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBRetailUnit.FormattingEnabled = true;
            this.cmbBRetailUnit.Location = new System.Drawing.Point(70, 79);
            this.cmbBRetailUnit.Name = "cmbBRetailUnit";
            this.cmbBRetailUnit.SelectedValueEX = null;
            this.cmbBRetailUnit.SelectedValueEX_Int = null;
            this.cmbBRetailUnit.SelectedValueEX_Str = "";
            this.cmbBRetailUnit.Size = new System.Drawing.Size(100, 20);
            this.cmbBRetailUnit.TabIndex = 2;
            this.cmbBRetailUnit.SelectedIndexChanged += new System.EventHandler(this.cmbB_TextChanged);
            this.cmbBRetailUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // ntxtOPrc
            // 
            this.ntxtOPrc.CustomMaxDecimalLength = 4;
            this.ntxtOPrc.CustomMaxIntegerLength = 7;
            this.ntxtOPrc.CustomMinDecimalLength = 0;
            this.ntxtOPrc.CustomMinIntegerLength = 0;
            this.ntxtOPrc.Location = new System.Drawing.Point(70, 235);
            this.ntxtOPrc.MaxLength = 12;
            this.ntxtOPrc.Name = "ntxtOPrc";
            this.ntxtOPrc.Size = new System.Drawing.Size(100, 21);
            this.ntxtOPrc.TabIndex = 7;
            this.ntxtOPrc.Text = "0.0000";
            this.ntxtOPrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.ntxtOPrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.ntxtOPrc.Leave += new System.EventHandler(this.nTxt_Leave);
            // 
            // ntxtMemberPrc
            // 
            this.ntxtMemberPrc.CustomMaxDecimalLength = 4;
            this.ntxtMemberPrc.CustomMaxIntegerLength = 7;
            this.ntxtMemberPrc.CustomMinDecimalLength = 0;
            this.ntxtMemberPrc.CustomMinIntegerLength = 0;
            this.ntxtMemberPrc.Location = new System.Drawing.Point(70, 202);
            this.ntxtMemberPrc.MaxLength = 12;
            this.ntxtMemberPrc.Name = "ntxtMemberPrc";
            this.ntxtMemberPrc.Size = new System.Drawing.Size(100, 21);
            this.ntxtMemberPrc.TabIndex = 6;
            this.ntxtMemberPrc.Text = "0.0000";
            this.ntxtMemberPrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.ntxtMemberPrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.ntxtMemberPrc.Leave += new System.EventHandler(this.nTxt_Leave);
            // 
            // ntxtLowSalePrc
            // 
            this.ntxtLowSalePrc.CustomMaxDecimalLength = 4;
            this.ntxtLowSalePrc.CustomMaxIntegerLength = 7;
            this.ntxtLowSalePrc.CustomMinDecimalLength = 0;
            this.ntxtLowSalePrc.CustomMinIntegerLength = 0;
            this.ntxtLowSalePrc.Location = new System.Drawing.Point(70, 170);
            this.ntxtLowSalePrc.MaxLength = 12;
            this.ntxtLowSalePrc.Name = "ntxtLowSalePrc";
            this.ntxtLowSalePrc.Size = new System.Drawing.Size(100, 21);
            this.ntxtLowSalePrc.TabIndex = 5;
            this.ntxtLowSalePrc.Text = "0.0000";
            this.ntxtLowSalePrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.ntxtLowSalePrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.ntxtLowSalePrc.Leave += new System.EventHandler(this.nTxt_Leave);
            // 
            // ntxtRetailPrc
            // 
            this.ntxtRetailPrc.CustomMaxDecimalLength = 4;
            this.ntxtRetailPrc.CustomMaxIntegerLength = 7;
            this.ntxtRetailPrc.CustomMinDecimalLength = 0;
            this.ntxtRetailPrc.CustomMinIntegerLength = 0;
            this.ntxtRetailPrc.Location = new System.Drawing.Point(70, 140);
            this.ntxtRetailPrc.MaxLength = 12;
            this.ntxtRetailPrc.Name = "ntxtRetailPrc";
            this.ntxtRetailPrc.Size = new System.Drawing.Size(67, 21);
            this.ntxtRetailPrc.TabIndex = 4;
            this.ntxtRetailPrc.Text = "0.0000";
            this.ntxtRetailPrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.ntxtRetailPrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // ntxtBSinglePrc
            // 
            this.ntxtBSinglePrc.CustomMaxDecimalLength = 4;
            this.ntxtBSinglePrc.CustomMaxIntegerLength = 7;
            this.ntxtBSinglePrc.CustomMinDecimalLength = 0;
            this.ntxtBSinglePrc.CustomMinIntegerLength = 0;
            this.ntxtBSinglePrc.Location = new System.Drawing.Point(70, 21);
            this.ntxtBSinglePrc.MaxLength = 12;
            this.ntxtBSinglePrc.Name = "ntxtBSinglePrc";
            this.ntxtBSinglePrc.Size = new System.Drawing.Size(100, 21);
            this.ntxtBSinglePrc.TabIndex = 0;
            this.ntxtBSinglePrc.Text = "0.0000";
            this.ntxtBSinglePrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.ntxtBSinglePrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.ntxtBSinglePrc.Leave += new System.EventHandler(this.ntxtBSinglePrc_TextChanged);
            // 
            // ntxtSpcPrc
            // 
            this.ntxtSpcPrc.CustomMaxDecimalLength = 4;
            this.ntxtSpcPrc.CustomMaxIntegerLength = 7;
            this.ntxtSpcPrc.CustomMinDecimalLength = 0;
            this.ntxtSpcPrc.CustomMinIntegerLength = 0;
            this.ntxtSpcPrc.Location = new System.Drawing.Point(301, 110);
            this.ntxtSpcPrc.MaxLength = 12;
            this.ntxtSpcPrc.Name = "ntxtSpcPrc";
            this.ntxtSpcPrc.Size = new System.Drawing.Size(136, 21);
            this.ntxtSpcPrc.TabIndex = 11;
            this.ntxtSpcPrc.Text = "0.0000";
            this.ntxtSpcPrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.ntxtSpcPrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.ntxtSpcPrc.Leave += new System.EventHandler(this.nTxt_Leave);
            // 
            // nUDSpcLimitQty
            // 
            this.nUDSpcLimitQty.InterceptArrowKeys = false;
            this.nUDSpcLimitQty.Location = new System.Drawing.Point(301, 140);
            this.nUDSpcLimitQty.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nUDSpcLimitQty.Name = "nUDSpcLimitQty";
            this.nUDSpcLimitQty.Size = new System.Drawing.Size(136, 21);
            this.nUDSpcLimitQty.TabIndex = 12;
            this.nUDSpcLimitQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // nUDRetailRate
            // 
            this.nUDRetailRate.Location = new System.Drawing.Point(77, 110);
            this.nUDRetailRate.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nUDRetailRate.Name = "nUDRetailRate";
            this.nUDRetailRate.Size = new System.Drawing.Size(67, 21);
            this.nUDRetailRate.TabIndex = 3;
            this.nUDRetailRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.nUDRetailRate.Leave += new System.EventHandler(this.nUD_ValueChanged);
            // 
            // labelBase65
            // 
            this.labelBase65.AutoSize = true;
            this.labelBase65.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase65.ForeColor = System.Drawing.Color.YellowGreen;
            this.labelBase65.Location = new System.Drawing.Point(24, 81);
            this.labelBase65.Name = "labelBase65";
            this.labelBase65.Size = new System.Drawing.Size(15, 14);
            this.labelBase65.TabIndex = 23;
            this.labelBase65.Text = "1";
            // 
            // labelBase68
            // 
            this.labelBase68.AutoSize = true;
            this.labelBase68.Location = new System.Drawing.Point(12, 177);
            this.labelBase68.Name = "labelBase68";
            this.labelBase68.Size = new System.Drawing.Size(53, 12);
            this.labelBase68.TabIndex = 25;
            this.labelBase68.Text = "最低售价";
            // 
            // labelBase70
            // 
            this.labelBase70.AutoSize = true;
            this.labelBase70.Location = new System.Drawing.Point(473, 206);
            this.labelBase70.Name = "labelBase70";
            this.labelBase70.Size = new System.Drawing.Size(53, 12);
            this.labelBase70.TabIndex = 41;
            this.labelBase70.Text = "最新进价";
            // 
            // labelBase72
            // 
            this.labelBase72.AutoSize = true;
            this.labelBase72.Location = new System.Drawing.Point(240, 177);
            this.labelBase72.Name = "labelBase72";
            this.labelBase72.Size = new System.Drawing.Size(53, 12);
            this.labelBase72.TabIndex = 35;
            this.labelBase72.Text = "时段特价";
            // 
            // labelBase73
            // 
            this.labelBase73.AutoSize = true;
            this.labelBase73.Location = new System.Drawing.Point(12, 83);
            this.labelBase73.Name = "labelBase73";
            this.labelBase73.Size = new System.Drawing.Size(53, 12);
            this.labelBase73.TabIndex = 22;
            this.labelBase73.Text = "拆零单位";
            // 
            // labelBase74
            // 
            this.labelBase74.AutoSize = true;
            this.labelBase74.Location = new System.Drawing.Point(240, 83);
            this.labelBase74.Name = "labelBase74";
            this.labelBase74.Size = new System.Drawing.Size(53, 12);
            this.labelBase74.TabIndex = 32;
            this.labelBase74.Text = "特价日到";
            // 
            // labelBase75
            // 
            this.labelBase75.AutoSize = true;
            this.labelBase75.Location = new System.Drawing.Point(24, 206);
            this.labelBase75.Name = "labelBase75";
            this.labelBase75.Size = new System.Drawing.Size(41, 12);
            this.labelBase75.TabIndex = 26;
            this.labelBase75.Text = "会员价";
            // 
            // labelBase76
            // 
            this.labelBase76.AutoSize = true;
            this.labelBase76.Location = new System.Drawing.Point(24, 144);
            this.labelBase76.Name = "labelBase76";
            this.labelBase76.Size = new System.Drawing.Size(41, 12);
            this.labelBase76.TabIndex = 24;
            this.labelBase76.Text = "拆零价";
            // 
            // labelBase78
            // 
            this.labelBase78.AutoSize = true;
            this.labelBase78.Location = new System.Drawing.Point(240, 52);
            this.labelBase78.Name = "labelBase78";
            this.labelBase78.Size = new System.Drawing.Size(53, 12);
            this.labelBase78.TabIndex = 30;
            this.labelBase78.Text = "特价日从";
            // 
            // labelBase79
            // 
            this.labelBase79.AutoSize = true;
            this.labelBase79.Location = new System.Drawing.Point(252, 114);
            this.labelBase79.Name = "labelBase79";
            this.labelBase79.Size = new System.Drawing.Size(41, 12);
            this.labelBase79.TabIndex = 33;
            this.labelBase79.Text = "日特价";
            // 
            // labelBase80
            // 
            this.labelBase80.AutoSize = true;
            this.labelBase80.Location = new System.Drawing.Point(24, 239);
            this.labelBase80.Name = "labelBase80";
            this.labelBase80.Size = new System.Drawing.Size(41, 12);
            this.labelBase80.TabIndex = 27;
            this.labelBase80.Text = "老年价";
            // 
            // labelBase81
            // 
            this.labelBase81.AutoSize = true;
            this.labelBase81.Location = new System.Drawing.Point(24, 25);
            this.labelBase81.Name = "labelBase81";
            this.labelBase81.Size = new System.Drawing.Size(41, 12);
            this.labelBase81.TabIndex = 21;
            this.labelBase81.Text = "零售价";
            // 
            // tpBarCodeAndOther
            // 
            this.tpBarCodeAndOther.Controls.Add(this.VTabBarCode);
            this.tpBarCodeAndOther.Location = new System.Drawing.Point(4, 22);
            this.tpBarCodeAndOther.Name = "tpBarCodeAndOther";
            this.tpBarCodeAndOther.Size = new System.Drawing.Size(417, 0);
            this.tpBarCodeAndOther.TabIndex = 3;
            this.tpBarCodeAndOther.Text = "销售设置";
            this.tpBarCodeAndOther.UseVisualStyleBackColor = true;
            // 
            // VTabBarCode
            // 
            this.VTabBarCode.Controls.Add(this.labelBase82);
            this.VTabBarCode.Controls.Add(this.gpBCommMethod);
            this.VTabBarCode.Controls.Add(this.ntxtGradeRate);
            this.VTabBarCode.Controls.Add(this.btnBGiftSet);
            this.VTabBarCode.Controls.Add(this.labelBase53);
            this.VTabBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VTabBarCode.Location = new System.Drawing.Point(0, 0);
            this.VTabBarCode.Name = "VTabBarCode";
            this.VTabBarCode.Size = new System.Drawing.Size(417, 0);
            this.VTabBarCode.TabIndex = 0;
            // 
            // labelBase82
            // 
            this.labelBase82.AutoSize = true;
            this.labelBase82.Location = new System.Drawing.Point(214, 25);
            this.labelBase82.Name = "labelBase82";
            this.labelBase82.Size = new System.Drawing.Size(89, 12);
            this.labelBase82.TabIndex = 17;
            this.labelBase82.Text = "分(每元积分数)";
            // 
            // gpBCommMethod
            // 
            this.gpBCommMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpBCommMethod.BackColor = System.Drawing.Color.Transparent;
            this.gpBCommMethod.Controls.Add(this.ntxtSolidAmt);
            this.gpBCommMethod.Controls.Add(this.nUDCommByRate);
            this.gpBCommMethod.Controls.Add(this.rdBtnBAmt);
            this.gpBCommMethod.Controls.Add(this.rdBtnBRate);
            this.gpBCommMethod.Controls.Add(this.rdBtnBNone);
            this.gpBCommMethod.Controls.Add(this.labelBase54);
            this.gpBCommMethod.Location = new System.Drawing.Point(12, 48);
            this.gpBCommMethod.Name = "gpBCommMethod";
            this.gpBCommMethod.Size = new System.Drawing.Size(100, 149);
            this.gpBCommMethod.TabIndex = 15;
            this.gpBCommMethod.TabStop = false;
            this.gpBCommMethod.Text = "提成方式";
            // 
            // ntxtSolidAmt
            // 
            this.ntxtSolidAmt.CustomMaxDecimalLength = 4;
            this.ntxtSolidAmt.CustomMaxIntegerLength = 7;
            this.ntxtSolidAmt.CustomMinDecimalLength = 0;
            this.ntxtSolidAmt.CustomMinIntegerLength = 0;
            this.ntxtSolidAmt.Location = new System.Drawing.Point(120, 77);
            this.ntxtSolidAmt.Name = "ntxtSolidAmt";
            this.ntxtSolidAmt.Size = new System.Drawing.Size(89, 21);
            this.ntxtSolidAmt.TabIndex = 18;
            this.ntxtSolidAmt.Text = "0.0000";
            this.ntxtSolidAmt.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.ntxtSolidAmt.Leave += new System.EventHandler(this.nTxt_Leave);
            // 
            // nUDCommByRate
            // 
            this.nUDCommByRate.DecimalPlaces = 2;
            this.nUDCommByRate.Location = new System.Drawing.Point(120, 48);
            this.nUDCommByRate.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nUDCommByRate.Name = "nUDCommByRate";
            this.nUDCommByRate.Size = new System.Drawing.Size(64, 21);
            this.nUDCommByRate.TabIndex = 17;
            // 
            // rdBtnBAmt
            // 
            this.rdBtnBAmt.AutoSize = true;
            this.rdBtnBAmt.Location = new System.Drawing.Point(22, 78);
            this.rdBtnBAmt.Name = "rdBtnBAmt";
            this.rdBtnBAmt.Size = new System.Drawing.Size(83, 16);
            this.rdBtnBAmt.TabIndex = 16;
            this.rdBtnBAmt.Text = "按固定金额";
            this.rdBtnBAmt.UseVisualStyleBackColor = true;
            this.rdBtnBAmt.Click += new System.EventHandler(this.rdBtn_Click);
            // 
            // rdBtnBRate
            // 
            this.rdBtnBRate.AutoSize = true;
            this.rdBtnBRate.Location = new System.Drawing.Point(22, 51);
            this.rdBtnBRate.Name = "rdBtnBRate";
            this.rdBtnBRate.Size = new System.Drawing.Size(83, 16);
            this.rdBtnBRate.TabIndex = 16;
            this.rdBtnBRate.Text = "按比例提成";
            this.rdBtnBRate.UseVisualStyleBackColor = true;
            this.rdBtnBRate.Click += new System.EventHandler(this.rdBtn_Click);
            // 
            // rdBtnBNone
            // 
            this.rdBtnBNone.AutoSize = true;
            this.rdBtnBNone.Checked = true;
            this.rdBtnBNone.Location = new System.Drawing.Point(22, 26);
            this.rdBtnBNone.Name = "rdBtnBNone";
            this.rdBtnBNone.Size = new System.Drawing.Size(35, 16);
            this.rdBtnBNone.TabIndex = 0;
            this.rdBtnBNone.TabStop = true;
            this.rdBtnBNone.Text = "无";
            this.rdBtnBNone.UseVisualStyleBackColor = true;
            this.rdBtnBNone.Click += new System.EventHandler(this.rdBtn_Click);
            // 
            // labelBase54
            // 
            this.labelBase54.AutoSize = true;
            this.labelBase54.Location = new System.Drawing.Point(190, 53);
            this.labelBase54.Name = "labelBase54";
            this.labelBase54.Size = new System.Drawing.Size(11, 12);
            this.labelBase54.TabIndex = 8;
            this.labelBase54.Text = "%";
            // 
            // ntxtGradeRate
            // 
            this.ntxtGradeRate.CustomMaxDecimalLength = 2;
            this.ntxtGradeRate.CustomMaxIntegerLength = 9;
            this.ntxtGradeRate.CustomMinDecimalLength = 2;
            this.ntxtGradeRate.CustomMinIntegerLength = 0;
            this.ntxtGradeRate.Location = new System.Drawing.Point(87, 21);
            this.ntxtGradeRate.Name = "ntxtGradeRate";
            this.ntxtGradeRate.Size = new System.Drawing.Size(120, 21);
            this.ntxtGradeRate.TabIndex = 1;
            this.ntxtGradeRate.Text = "1.00";
            this.ntxtGradeRate.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // btnBGiftSet
            // 
            this.btnBGiftSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBGiftSet.Location = new System.Drawing.Point(37, 18);
            this.btnBGiftSet.Name = "btnBGiftSet";
            this.btnBGiftSet.Size = new System.Drawing.Size(75, 23);
            this.btnBGiftSet.TabIndex = 4;
            this.btnBGiftSet.Text = "赠品设置";
            this.btnBGiftSet.UseVisualStyleBackColor = true;
            this.btnBGiftSet.Click += new System.EventHandler(this.btnBGiftSet_Click);
            // 
            // labelBase53
            // 
            this.labelBase53.AutoSize = true;
            this.labelBase53.Location = new System.Drawing.Point(26, 25);
            this.labelBase53.Name = "labelBase53";
            this.labelBase53.Size = new System.Drawing.Size(53, 12);
            this.labelBase53.TabIndex = 7;
            this.labelBase53.Text = "积分系数";
            // 
            // tpGSP
            // 
            this.tpGSP.Controls.Add(this.VTabGSPInfo);
            this.tpGSP.Location = new System.Drawing.Point(4, 22);
            this.tpGSP.Name = "tpGSP";
            this.tpGSP.Padding = new System.Windows.Forms.Padding(3);
            this.tpGSP.Size = new System.Drawing.Size(714, 294);
            this.tpGSP.TabIndex = 1;
            this.tpGSP.Text = "GSP信息";
            this.tpGSP.UseVisualStyleBackColor = true;
            // 
            // VTabGSPInfo
            // 
            this.VTabGSPInfo.Controls.Add(this.labelBase16);
            this.VTabGSPInfo.Controls.Add(this.txtBMainFunc);
            this.VTabGSPInfo.Controls.Add(this.labelBase11);
            this.VTabGSPInfo.Controls.Add(this.labelBase23);
            this.VTabGSPInfo.Controls.Add(this.label2);
            this.VTabGSPInfo.Controls.Add(this.txtBChkRpt);
            this.VTabGSPInfo.Controls.Add(this.dateApvNoValidity);
            this.VTabGSPInfo.Controls.Add(this.txtBGbCode);
            this.VTabGSPInfo.Controls.Add(this.label1);
            this.VTabGSPInfo.Controls.Add(this.lblBApvNo);
            this.VTabGSPInfo.Controls.Add(this.chkBFirstApvTable);
            this.VTabGSPInfo.Controls.Add(this.chkBChnReadme);
            this.VTabGSPInfo.Controls.Add(this.cmbBCuringWay);
            this.VTabGSPInfo.Controls.Add(this.cmbBStorageCdtion);
            this.VTabGSPInfo.Controls.Add(this.txtBPrdctionLcsNo);
            this.VTabGSPInfo.Controls.Add(this.txtBApvNo);
            this.VTabGSPInfo.Controls.Add(this.txtBInPart);
            this.VTabGSPInfo.Controls.Add(this.txtBRegNo);
            this.VTabGSPInfo.Controls.Add(this.txtBRegMark);
            this.VTabGSPInfo.Controls.Add(this.cmbBRxType);
            this.VTabGSPInfo.Controls.Add(this.labelBase60);
            this.VTabGSPInfo.Controls.Add(this.labelBase59);
            this.VTabGSPInfo.Controls.Add(this.btnBFirstDrg);
            this.VTabGSPInfo.Controls.Add(this.labelBase29);
            this.VTabGSPInfo.Controls.Add(this.labelBase30);
            this.VTabGSPInfo.Controls.Add(this.labelBase24);
            this.VTabGSPInfo.Controls.Add(this.labelBase21);
            this.VTabGSPInfo.Controls.Add(this.labelBase17);
            this.VTabGSPInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VTabGSPInfo.Location = new System.Drawing.Point(3, 3);
            this.VTabGSPInfo.Name = "VTabGSPInfo";
            this.VTabGSPInfo.Size = new System.Drawing.Size(708, 288);
            this.VTabGSPInfo.TabIndex = 0;
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.Location = new System.Drawing.Point(6, 200);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(101, 12);
            this.labelBase16.TabIndex = 63;
            this.labelBase16.Text = "适应症或功能主治";
            // 
            // txtBMainFunc
            // 
            this.txtBMainFunc.Location = new System.Drawing.Point(109, 194);
            this.txtBMainFunc.MaxLength = 255;
            this.txtBMainFunc.Multiline = true;
            this.txtBMainFunc.Name = "txtBMainFunc";
            this.txtBMainFunc.Size = new System.Drawing.Size(457, 44);
            this.txtBMainFunc.TabIndex = 62;
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(54, 161);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(53, 12);
            this.labelBase11.TabIndex = 17;
            this.labelBase11.Text = "检验报告";
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(324, 161);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(41, 12);
            this.labelBase23.TabIndex = 21;
            this.labelBase23.Text = "本位码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(470, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "批准文号、注册证号等";
            // 
            // txtBChkRpt
            // 
            this.txtBChkRpt.Location = new System.Drawing.Point(109, 157);
            this.txtBChkRpt.MaxLength = 50;
            this.txtBChkRpt.Name = "txtBChkRpt";
            this.txtBChkRpt.Size = new System.Drawing.Size(181, 21);
            this.txtBChkRpt.TabIndex = 8;
            this.txtBChkRpt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // dateApvNoValidity
            // 
            this.dateApvNoValidity.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateApvNoValidity.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateApvNoValidity.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateApvNoValidity.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateApvNoValidity.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateApvNoValidity.CustomFormat = "yyyy-MM-dd";
            this.dateApvNoValidity.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateApvNoValidity.Location = new System.Drawing.Point(375, 94);
            this.dateApvNoValidity.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dateApvNoValidity.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateApvNoValidity.Name = "dateApvNoValidity";
            this.dateApvNoValidity.Size = new System.Drawing.Size(89, 21);
            this.dateApvNoValidity.TabIndex = 6;
            this.dateApvNoValidity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBGbCode
            // 
            this.txtBGbCode.Location = new System.Drawing.Point(373, 157);
            this.txtBGbCode.Name = "txtBGbCode";
            this.txtBGbCode.ReadOnly = true;
            this.txtBGbCode.Size = new System.Drawing.Size(193, 21);
            this.txtBGbCode.TabIndex = 9;
            this.txtBGbCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(312, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "有效期至";
            // 
            // lblBApvNo
            // 
            this.lblBApvNo.AutoSize = true;
            this.lblBApvNo.Location = new System.Drawing.Point(50, 98);
            this.lblBApvNo.Name = "lblBApvNo";
            this.lblBApvNo.Size = new System.Drawing.Size(53, 12);
            this.lblBApvNo.TabIndex = 20;
            this.lblBApvNo.Text = "批准文号";
            // 
            // chkBFirstApvTable
            // 
            this.chkBFirstApvTable.AutoSize = true;
            this.chkBFirstApvTable.Location = new System.Drawing.Point(590, 42);
            this.chkBFirstApvTable.Name = "chkBFirstApvTable";
            this.chkBFirstApvTable.Size = new System.Drawing.Size(72, 16);
            this.chkBFirstApvTable.TabIndex = 10;
            this.chkBFirstApvTable.Text = "通过首营";
            this.chkBFirstApvTable.UseVisualStyleBackColor = true;
            this.chkBFirstApvTable.CheckedChanged += new System.EventHandler(this.chkBFirstApvTable_CheckedChanged);
            this.chkBFirstApvTable.CheckStateChanged += new System.EventHandler(this.chkBFirstApvTable_CheckStateChanged);
            this.chkBFirstApvTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // chkBChnReadme
            // 
            this.chkBChnReadme.AutoSize = true;
            this.chkBChnReadme.Location = new System.Drawing.Point(590, 13);
            this.chkBChnReadme.Name = "chkBChnReadme";
            this.chkBChnReadme.Size = new System.Drawing.Size(84, 16);
            this.chkBChnReadme.TabIndex = 9;
            this.chkBChnReadme.Text = "中文说明书";
            this.chkBChnReadme.UseVisualStyleBackColor = true;
            this.chkBChnReadme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBCuringWay
            // 
            this.cmbBCuringWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBCuringWay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBCuringWay.FormattingEnabled = true;
            this.cmbBCuringWay.Location = new System.Drawing.Point(373, 39);
            this.cmbBCuringWay.Name = "cmbBCuringWay";
            this.cmbBCuringWay.SelectedValueEX = null;
            this.cmbBCuringWay.SelectedValueEX_Int = null;
            this.cmbBCuringWay.SelectedValueEX_Str = "";
            this.cmbBCuringWay.Size = new System.Drawing.Size(193, 20);
            this.cmbBCuringWay.TabIndex = 3;
            this.cmbBCuringWay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBStorageCdtion
            // 
            this.cmbBStorageCdtion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBStorageCdtion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBStorageCdtion.FormattingEnabled = true;
            this.cmbBStorageCdtion.Location = new System.Drawing.Point(373, 9);
            this.cmbBStorageCdtion.Name = "cmbBStorageCdtion";
            this.cmbBStorageCdtion.SelectedValueEX = null;
            this.cmbBStorageCdtion.SelectedValueEX_Int = null;
            this.cmbBStorageCdtion.SelectedValueEX_Str = "";
            this.cmbBStorageCdtion.Size = new System.Drawing.Size(193, 20);
            this.cmbBStorageCdtion.TabIndex = 1;
            this.cmbBStorageCdtion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBPrdctionLcsNo
            // 
            this.txtBPrdctionLcsNo.Location = new System.Drawing.Point(109, 67);
            this.txtBPrdctionLcsNo.MaxLength = 20;
            this.txtBPrdctionLcsNo.Name = "txtBPrdctionLcsNo";
            this.txtBPrdctionLcsNo.Size = new System.Drawing.Size(181, 21);
            this.txtBPrdctionLcsNo.TabIndex = 4;
            this.txtBPrdctionLcsNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBApvNo
            // 
            this.txtBApvNo.Location = new System.Drawing.Point(109, 94);
            this.txtBApvNo.MaxLength = 64;
            this.txtBApvNo.Name = "txtBApvNo";
            this.txtBApvNo.Size = new System.Drawing.Size(181, 21);
            this.txtBApvNo.TabIndex = 5;
            this.txtBApvNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBInPart
            // 
            this.txtBInPart.Location = new System.Drawing.Point(109, 125);
            this.txtBInPart.MaxLength = 100;
            this.txtBInPart.Name = "txtBInPart";
            this.txtBInPart.Size = new System.Drawing.Size(459, 21);
            this.txtBInPart.TabIndex = 7;
            this.txtBInPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBRegNo
            // 
            this.txtBRegNo.Location = new System.Drawing.Point(109, 94);
            this.txtBRegNo.MaxLength = 20;
            this.txtBRegNo.Name = "txtBRegNo";
            this.txtBRegNo.Size = new System.Drawing.Size(181, 21);
            this.txtBRegNo.TabIndex = 17;
            this.txtBRegNo.Visible = false;
            // 
            // txtBRegMark
            // 
            this.txtBRegMark.Location = new System.Drawing.Point(109, 38);
            this.txtBRegMark.MaxLength = 30;
            this.txtBRegMark.Name = "txtBRegMark";
            this.txtBRegMark.Size = new System.Drawing.Size(181, 21);
            this.txtBRegMark.TabIndex = 2;
            this.txtBRegMark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBRxType
            // 
            this.cmbBRxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBRxType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBRxType.FormattingEnabled = true;
            this.cmbBRxType.Location = new System.Drawing.Point(109, 9);
            this.cmbBRxType.Name = "cmbBRxType";
            this.cmbBRxType.SelectedValueEX = null;
            this.cmbBRxType.SelectedValueEX_Int = null;
            this.cmbBRxType.SelectedValueEX_Str = "";
            this.cmbBRxType.Size = new System.Drawing.Size(181, 20);
            this.cmbBRxType.TabIndex = 0;
            this.cmbBRxType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase60
            // 
            this.labelBase60.AutoSize = true;
            this.labelBase60.Location = new System.Drawing.Point(26, 13);
            this.labelBase60.Name = "labelBase60";
            this.labelBase60.Size = new System.Drawing.Size(77, 12);
            this.labelBase60.TabIndex = 13;
            this.labelBase60.Text = "经营范围分类";
            // 
            // labelBase59
            // 
            this.labelBase59.AutoSize = true;
            this.labelBase59.Location = new System.Drawing.Point(312, 40);
            this.labelBase59.Name = "labelBase59";
            this.labelBase59.Size = new System.Drawing.Size(53, 12);
            this.labelBase59.TabIndex = 19;
            this.labelBase59.Text = "养护方式";
            // 
            // btnBFirstDrg
            // 
            this.btnBFirstDrg.Location = new System.Drawing.Point(589, 65);
            this.btnBFirstDrg.Name = "btnBFirstDrg";
            this.btnBFirstDrg.Size = new System.Drawing.Size(99, 23);
            this.btnBFirstDrg.TabIndex = 11;
            this.btnBFirstDrg.Text = "首营商品签字";
            this.btnBFirstDrg.UseVisualStyleBackColor = true;
            this.btnBFirstDrg.Click += new System.EventHandler(this.btnBFirstDrg_Click);
            this.btnBFirstDrg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase29
            // 
            this.labelBase29.AutoSize = true;
            this.labelBase29.Location = new System.Drawing.Point(2, 71);
            this.labelBase29.Name = "labelBase29";
            this.labelBase29.Size = new System.Drawing.Size(101, 12);
            this.labelBase29.TabIndex = 15;
            this.labelBase29.Text = "生产企业许可证号";
            // 
            // labelBase30
            // 
            this.labelBase30.AutoSize = true;
            this.labelBase30.Location = new System.Drawing.Point(50, 98);
            this.labelBase30.Name = "labelBase30";
            this.labelBase30.Size = new System.Drawing.Size(53, 12);
            this.labelBase30.TabIndex = 18;
            this.labelBase30.Text = "注册证号";
            this.labelBase30.Visible = false;
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(50, 128);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(53, 12);
            this.labelBase24.TabIndex = 16;
            this.labelBase24.Text = "主要成分";
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(312, 13);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(53, 12);
            this.labelBase21.TabIndex = 18;
            this.labelBase21.Text = "储存条件";
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(50, 42);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(53, 12);
            this.labelBase17.TabIndex = 14;
            this.labelBase17.Text = "注册商标";
            // 
            // tpPurchaseAndStk
            // 
            this.tpPurchaseAndStk.Controls.Add(this.VTabPrcAndStk);
            this.tpPurchaseAndStk.Location = new System.Drawing.Point(4, 22);
            this.tpPurchaseAndStk.Name = "tpPurchaseAndStk";
            this.tpPurchaseAndStk.Size = new System.Drawing.Size(417, 0);
            this.tpPurchaseAndStk.TabIndex = 2;
            this.tpPurchaseAndStk.Text = "采购与库存";
            this.tpPurchaseAndStk.UseVisualStyleBackColor = true;
            // 
            // VTabPrcAndStk
            // 
            this.VTabPrcAndStk.Controls.Add(this.cmbBShelf);
            this.VTabPrcAndStk.Controls.Add(this.labelBase13);
            this.VTabPrcAndStk.Controls.Add(this.ntxtMinStk);
            this.VTabPrcAndStk.Controls.Add(this.ntxtMaxStk);
            this.VTabPrcAndStk.Controls.Add(this.cmbBPosition);
            this.VTabPrcAndStk.Controls.Add(this.labelBase52);
            this.VTabPrcAndStk.Controls.Add(this.labelBase50);
            this.VTabPrcAndStk.Controls.Add(this.labelBase49);
            this.VTabPrcAndStk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VTabPrcAndStk.Location = new System.Drawing.Point(0, 0);
            this.VTabPrcAndStk.Name = "VTabPrcAndStk";
            this.VTabPrcAndStk.Size = new System.Drawing.Size(417, 0);
            this.VTabPrcAndStk.TabIndex = 0;
            // 
            // cmbBShelf
            // 
            this.cmbBShelf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBShelf.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBShelf.FormattingEnabled = true;
            this.cmbBShelf.Location = new System.Drawing.Point(95, 65);
            this.cmbBShelf.Name = "cmbBShelf";
            this.cmbBShelf.SelectedValueEX = null;
            this.cmbBShelf.SelectedValueEX_Int = null;
            this.cmbBShelf.SelectedValueEX_Str = "";
            this.cmbBShelf.Size = new System.Drawing.Size(101, 20);
            this.cmbBShelf.TabIndex = 1;
            this.cmbBShelf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(51, 68);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(29, 12);
            this.labelBase13.TabIndex = 5;
            this.labelBase13.Text = "货架";
            // 
            // ntxtMinStk
            // 
            this.ntxtMinStk.CustomMaxDecimalLength = 0;
            this.ntxtMinStk.CustomMaxIntegerLength = 9;
            this.ntxtMinStk.CustomMinDecimalLength = 0;
            this.ntxtMinStk.CustomMinIntegerLength = 0;
            this.ntxtMinStk.Location = new System.Drawing.Point(95, 119);
            this.ntxtMinStk.Name = "ntxtMinStk";
            this.ntxtMinStk.Size = new System.Drawing.Size(100, 21);
            this.ntxtMinStk.TabIndex = 3;
            this.ntxtMinStk.Text = "0";
            this.ntxtMinStk.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtMinStk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // ntxtMaxStk
            // 
            this.ntxtMaxStk.CustomMaxDecimalLength = 0;
            this.ntxtMaxStk.CustomMaxIntegerLength = 9;
            this.ntxtMaxStk.CustomMinDecimalLength = 0;
            this.ntxtMaxStk.CustomMinIntegerLength = 0;
            this.ntxtMaxStk.Location = new System.Drawing.Point(95, 92);
            this.ntxtMaxStk.Name = "ntxtMaxStk";
            this.ntxtMaxStk.Size = new System.Drawing.Size(100, 21);
            this.ntxtMaxStk.TabIndex = 2;
            this.ntxtMaxStk.Text = "0";
            this.ntxtMaxStk.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtMaxStk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBPosition
            // 
            this.cmbBPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBPosition.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBPosition.FormattingEnabled = true;
            this.cmbBPosition.Location = new System.Drawing.Point(95, 39);
            this.cmbBPosition.Name = "cmbBPosition";
            this.cmbBPosition.SelectedValueEX = null;
            this.cmbBPosition.SelectedValueEX_Int = null;
            this.cmbBPosition.SelectedValueEX_Str = "";
            this.cmbBPosition.Size = new System.Drawing.Size(101, 20);
            this.cmbBPosition.TabIndex = 0;
            this.cmbBPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase52
            // 
            this.labelBase52.AutoSize = true;
            this.labelBase52.Location = new System.Drawing.Point(51, 42);
            this.labelBase52.Name = "labelBase52";
            this.labelBase52.Size = new System.Drawing.Size(29, 12);
            this.labelBase52.TabIndex = 4;
            this.labelBase52.Text = "仓位";
            // 
            // labelBase50
            // 
            this.labelBase50.AutoSize = true;
            this.labelBase50.Location = new System.Drawing.Point(27, 122);
            this.labelBase50.Name = "labelBase50";
            this.labelBase50.Size = new System.Drawing.Size(53, 12);
            this.labelBase50.TabIndex = 7;
            this.labelBase50.Text = "最小库存";
            // 
            // labelBase49
            // 
            this.labelBase49.AutoSize = true;
            this.labelBase49.Location = new System.Drawing.Point(27, 95);
            this.labelBase49.Name = "labelBase49";
            this.labelBase49.Size = new System.Drawing.Size(53, 12);
            this.labelBase49.TabIndex = 6;
            this.labelBase49.Text = "最大库存";
            // 
            // tpSBYL
            // 
            this.tpSBYL.Controls.Add(this.VTabSBYL);
            this.tpSBYL.Location = new System.Drawing.Point(4, 22);
            this.tpSBYL.Name = "tpSBYL";
            this.tpSBYL.Size = new System.Drawing.Size(417, 0);
            this.tpSBYL.TabIndex = 4;
            this.tpSBYL.Text = "社保医疗";
            this.tpSBYL.UseVisualStyleBackColor = true;
            // 
            // VTabSBYL
            // 
            this.VTabSBYL.Controls.Add(this.cmbBYBBXType);
            this.VTabSBYL.Controls.Add(this.cmbBRcpType);
            this.VTabSBYL.Controls.Add(this.txtBHSBCode);
            this.VTabSBYL.Controls.Add(this.labelBase57);
            this.VTabSBYL.Controls.Add(this.labelBase56);
            this.VTabSBYL.Controls.Add(this.labelBase55);
            this.VTabSBYL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VTabSBYL.Location = new System.Drawing.Point(0, 0);
            this.VTabSBYL.Name = "VTabSBYL";
            this.VTabSBYL.Size = new System.Drawing.Size(417, 0);
            this.VTabSBYL.TabIndex = 0;
            // 
            // cmbBYBBXType
            // 
            this.cmbBYBBXType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBYBBXType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBYBBXType.FormattingEnabled = true;
            this.cmbBYBBXType.Location = new System.Drawing.Point(110, 83);
            this.cmbBYBBXType.Name = "cmbBYBBXType";
            this.cmbBYBBXType.SelectedValueEX = null;
            this.cmbBYBBXType.SelectedValueEX_Int = null;
            this.cmbBYBBXType.SelectedValueEX_Str = "";
            this.cmbBYBBXType.Size = new System.Drawing.Size(121, 20);
            this.cmbBYBBXType.TabIndex = 2;
            this.cmbBYBBXType.SelectedIndexChanged += new System.EventHandler(this.cmbBYBBXType_SelectedIndexChanged);
            this.cmbBYBBXType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBRcpType
            // 
            this.cmbBRcpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBRcpType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBRcpType.FormattingEnabled = true;
            this.cmbBRcpType.Location = new System.Drawing.Point(110, 58);
            this.cmbBRcpType.Name = "cmbBRcpType";
            this.cmbBRcpType.SelectedValueEX = null;
            this.cmbBRcpType.SelectedValueEX_Int = null;
            this.cmbBRcpType.SelectedValueEX_Str = "";
            this.cmbBRcpType.Size = new System.Drawing.Size(121, 20);
            this.cmbBRcpType.TabIndex = 1;
            this.cmbBRcpType.SelectedIndexChanged += new System.EventHandler(this.cmbBRcpType_SelectedIndexChanged);
            this.cmbBRcpType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBHSBCode
            // 
            this.txtBHSBCode.Location = new System.Drawing.Point(110, 33);
            this.txtBHSBCode.Name = "txtBHSBCode";
            this.txtBHSBCode.Size = new System.Drawing.Size(121, 21);
            this.txtBHSBCode.TabIndex = 0;
            this.txtBHSBCode.Visible = false;
            this.txtBHSBCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase57
            // 
            this.labelBase57.AutoSize = true;
            this.labelBase57.Location = new System.Drawing.Point(39, 87);
            this.labelBase57.Name = "labelBase57";
            this.labelBase57.Size = new System.Drawing.Size(65, 12);
            this.labelBase57.TabIndex = 0;
            this.labelBase57.Text = "医保药分类";
            // 
            // labelBase56
            // 
            this.labelBase56.AutoSize = true;
            this.labelBase56.Location = new System.Drawing.Point(51, 37);
            this.labelBase56.Name = "labelBase56";
            this.labelBase56.Size = new System.Drawing.Size(53, 12);
            this.labelBase56.TabIndex = 4;
            this.labelBase56.Text = "社保编码";
            this.labelBase56.Visible = false;
            // 
            // labelBase55
            // 
            this.labelBase55.AutoSize = true;
            this.labelBase55.Location = new System.Drawing.Point(15, 62);
            this.labelBase55.Name = "labelBase55";
            this.labelBase55.Size = new System.Drawing.Size(89, 12);
            this.labelBase55.TabIndex = 5;
            this.labelBase55.Text = "处方单用药分类";
            // 
            // tpKCCSH
            // 
            this.tpKCCSH.Controls.Add(this.dgvChkList);
            this.tpKCCSH.Controls.Add(this.pnlCommand);
            this.tpKCCSH.Controls.Add(this.pnlOption);
            this.tpKCCSH.Location = new System.Drawing.Point(4, 22);
            this.tpKCCSH.Name = "tpKCCSH";
            this.tpKCCSH.Size = new System.Drawing.Size(417, 0);
            this.tpKCCSH.TabIndex = 5;
            this.tpKCCSH.Text = "库存初始化(商品数量)";
            this.tpKCCSH.UseVisualStyleBackColor = true;
            // 
            // dgvChkList
            // 
            this.dgvChkList.AllowUserToAddRows = false;
            this.dgvChkList.AllowUserToDeleteRows = false;
            this.dgvChkList.AllowUserToResizeRows = false;
            this.dgvChkList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvChkList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvChkList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChkList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvChkList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChkList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BatchNo,
            this.MftDateEx,
            this.UsefulDateEx,
            this.SysQty,
            this.ActualQty,
            this.DiffQty,
            this.Price,
            this.SysRetailQty,
            this.ActualRetailQty,
            this.DiffRetailQty,
            this.ActualPrice,
            this.DiffTotalAmt,
            this.TotalAmt,
            this.Remark,
            this.GoodCode,
            this.GoodName,
            this.Style,
            this.Factory,
            this.ChkStkNo,
            this.ShelfNo,
            this.NewPurcPrice,
            this.SalePrice,
            this.NewRetailPurcPrice,
            this.RetailPrice,
            this.ChkTime,
            this.FirstChkTime,
            this.AdjSubmitTime,
            this.ID,
            this.ChkNo,
            this.GoodStdCode,
            this.MftDateAccuracy,
            this.ValidPeriodAccuracy,
            this.IsNewBatch,
            this.IsSelectBatch});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChkList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChkList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChkList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvChkList.EnableHeadersVisualStyles = false;
            this.dgvChkList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvChkList.Location = new System.Drawing.Point(0, 31);
            this.dgvChkList.MultiSelect = false;
            this.dgvChkList.Name = "dgvChkList";
            this.dgvChkList.ReadOnly = true;
            this.dgvChkList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChkList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvChkList.RowHeadersVisible = false;
            this.dgvChkList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvChkList.RowTemplate.Height = 23;
            this.dgvChkList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvChkList.Size = new System.Drawing.Size(417, 0);
            this.dgvChkList.Sort = new string[] {
        "BatchNo",
        ""};
            this.dgvChkList.TabIndex = 5;
            this.dgvChkList.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvChkList_CellBeginEdit);
            this.dgvChkList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvChkList_CellValidating);
            this.dgvChkList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChkList_CellValueChanged);
            this.dgvChkList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvChkList_DataError);
            this.dgvChkList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvChkList_EditingControlShowing);
            this.dgvChkList.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChkList_RowValidated);
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            this.BatchNo.Width = 80;
            // 
            // MftDateEx
            // 
            this.MftDateEx.DataPropertyName = "MftDateEx";
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.MftDateEx.DefaultCellStyle = dataGridViewCellStyle6;
            this.MftDateEx.HeaderText = "生产日期";
            this.MftDateEx.Name = "MftDateEx";
            this.MftDateEx.ReadOnly = true;
            // 
            // UsefulDateEx
            // 
            this.UsefulDateEx.DataPropertyName = "UsefulDateEx";
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.UsefulDateEx.DefaultCellStyle = dataGridViewCellStyle7;
            this.UsefulDateEx.HeaderText = "有效日期";
            this.UsefulDateEx.Name = "UsefulDateEx";
            this.UsefulDateEx.ReadOnly = true;
            // 
            // SysQty
            // 
            this.SysQty.DataPropertyName = "SysQty";
            this.SysQty.HeaderText = "系统整数量";
            this.SysQty.Name = "SysQty";
            this.SysQty.ReadOnly = true;
            this.SysQty.Width = 60;
            // 
            // ActualQty
            // 
            this.ActualQty.DataPropertyName = "ActualQty";
            dataGridViewCellStyle8.Format = "N0";
            this.ActualQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.ActualQty.HeaderText = "实盘整数量";
            this.ActualQty.Name = "ActualQty";
            this.ActualQty.ReadOnly = true;
            this.ActualQty.Width = 60;
            // 
            // DiffQty
            // 
            this.DiffQty.DataPropertyName = "DiffQty";
            this.DiffQty.HeaderText = "差异整数量";
            this.DiffQty.Name = "DiffQty";
            this.DiffQty.ReadOnly = true;
            this.DiffQty.Width = 60;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle9.Format = "C3";
            dataGridViewCellStyle9.NullValue = null;
            this.Price.DefaultCellStyle = dataGridViewCellStyle9;
            this.Price.HeaderText = "批次价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 60;
            // 
            // SysRetailQty
            // 
            this.SysRetailQty.DataPropertyName = "SysRetailQty";
            this.SysRetailQty.HeaderText = "系统拆零数量";
            this.SysRetailQty.Name = "SysRetailQty";
            this.SysRetailQty.ReadOnly = true;
            this.SysRetailQty.Width = 60;
            // 
            // ActualRetailQty
            // 
            this.ActualRetailQty.DataPropertyName = "ActualRetailQty";
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.ActualRetailQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.ActualRetailQty.HeaderText = "实盘拆零数量";
            this.ActualRetailQty.Name = "ActualRetailQty";
            this.ActualRetailQty.ReadOnly = true;
            this.ActualRetailQty.Width = 60;
            // 
            // DiffRetailQty
            // 
            this.DiffRetailQty.DataPropertyName = "DiffRetailQty";
            this.DiffRetailQty.HeaderText = "差异拆零数量";
            this.DiffRetailQty.Name = "DiffRetailQty";
            this.DiffRetailQty.ReadOnly = true;
            this.DiffRetailQty.Width = 60;
            // 
            // ActualPrice
            // 
            this.ActualPrice.DataPropertyName = "ActualPrice";
            this.ActualPrice.HeaderText = "批次拆零价";
            this.ActualPrice.Name = "ActualPrice";
            this.ActualPrice.ReadOnly = true;
            this.ActualPrice.Width = 60;
            // 
            // DiffTotalAmt
            // 
            this.DiffTotalAmt.DataPropertyName = "DiffTotalAmt";
            this.DiffTotalAmt.HeaderText = "差异合计金额";
            this.DiffTotalAmt.Name = "DiffTotalAmt";
            this.DiffTotalAmt.ReadOnly = true;
            // 
            // TotalAmt
            // 
            this.TotalAmt.DataPropertyName = "TotalAmt";
            this.TotalAmt.HeaderText = "批次合计金额";
            this.TotalAmt.Name = "TotalAmt";
            this.TotalAmt.ReadOnly = true;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 200;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Visible = false;
            this.GoodCode.Width = 80;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Visible = false;
            this.GoodName.Width = 180;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "包装规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.Visible = false;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Visible = false;
            this.Factory.Width = 180;
            // 
            // ChkStkNo
            // 
            this.ChkStkNo.DataPropertyName = "ChkStkNo";
            this.ChkStkNo.HeaderText = "仓位";
            this.ChkStkNo.Name = "ChkStkNo";
            this.ChkStkNo.ReadOnly = true;
            this.ChkStkNo.Visible = false;
            this.ChkStkNo.Width = 60;
            // 
            // ShelfNo
            // 
            this.ShelfNo.DataPropertyName = "ShelfNo";
            this.ShelfNo.HeaderText = "货架";
            this.ShelfNo.Name = "ShelfNo";
            this.ShelfNo.ReadOnly = true;
            this.ShelfNo.Visible = false;
            this.ShelfNo.Width = 60;
            // 
            // NewPurcPrice
            // 
            this.NewPurcPrice.DataPropertyName = "NewPurcPrice";
            this.NewPurcPrice.HeaderText = "最新进价";
            this.NewPurcPrice.Name = "NewPurcPrice";
            this.NewPurcPrice.ReadOnly = true;
            this.NewPurcPrice.Visible = false;
            // 
            // SalePrice
            // 
            this.SalePrice.DataPropertyName = "SalePrice";
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            this.SalePrice.Visible = false;
            // 
            // NewRetailPurcPrice
            // 
            this.NewRetailPurcPrice.DataPropertyName = "NewRetailPurcPrice";
            dataGridViewCellStyle11.NullValue = null;
            this.NewRetailPurcPrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.NewRetailPurcPrice.HeaderText = "最新拆零进价";
            this.NewRetailPurcPrice.Name = "NewRetailPurcPrice";
            this.NewRetailPurcPrice.ReadOnly = true;
            this.NewRetailPurcPrice.Visible = false;
            // 
            // RetailPrice
            // 
            this.RetailPrice.DataPropertyName = "RetailPrice";
            this.RetailPrice.HeaderText = "拆零价";
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.ReadOnly = true;
            this.RetailPrice.Visible = false;
            // 
            // ChkTime
            // 
            this.ChkTime.DataPropertyName = "ChkTime";
            this.ChkTime.HeaderText = "盘点时间";
            this.ChkTime.Name = "ChkTime";
            this.ChkTime.ReadOnly = true;
            this.ChkTime.Visible = false;
            // 
            // FirstChkTime
            // 
            this.FirstChkTime.DataPropertyName = "FirstChkTime";
            this.FirstChkTime.HeaderText = "首次审核时间";
            this.FirstChkTime.Name = "FirstChkTime";
            this.FirstChkTime.ReadOnly = true;
            this.FirstChkTime.Visible = false;
            this.FirstChkTime.Width = 150;
            // 
            // AdjSubmitTime
            // 
            this.AdjSubmitTime.DataPropertyName = "AdjSubmitTime";
            this.AdjSubmitTime.HeaderText = "调整提交时间";
            this.AdjSubmitTime.Name = "AdjSubmitTime";
            this.AdjSubmitTime.ReadOnly = true;
            this.AdjSubmitTime.Visible = false;
            this.AdjSubmitTime.Width = 150;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // ChkNo
            // 
            this.ChkNo.DataPropertyName = "ChkNo";
            this.ChkNo.HeaderText = "盘点单号";
            this.ChkNo.Name = "ChkNo";
            this.ChkNo.ReadOnly = true;
            this.ChkNo.Visible = false;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "商品标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Visible = false;
            this.GoodStdCode.Width = 120;
            // 
            // MftDateAccuracy
            // 
            this.MftDateAccuracy.DataPropertyName = "MftDateAccuracy";
            this.MftDateAccuracy.HeaderText = "生产日期精度";
            this.MftDateAccuracy.Name = "MftDateAccuracy";
            this.MftDateAccuracy.ReadOnly = true;
            this.MftDateAccuracy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MftDateAccuracy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MftDateAccuracy.Visible = false;
            // 
            // ValidPeriodAccuracy
            // 
            this.ValidPeriodAccuracy.DataPropertyName = "MftDateAccuracy";
            this.ValidPeriodAccuracy.HeaderText = "有效期精度";
            this.ValidPeriodAccuracy.Name = "ValidPeriodAccuracy";
            this.ValidPeriodAccuracy.ReadOnly = true;
            this.ValidPeriodAccuracy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ValidPeriodAccuracy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValidPeriodAccuracy.Visible = false;
            // 
            // IsNewBatch
            // 
            this.IsNewBatch.DataPropertyName = "IsNewBatch";
            this.IsNewBatch.HeaderText = "是否新批次";
            this.IsNewBatch.Name = "IsNewBatch";
            this.IsNewBatch.ReadOnly = true;
            this.IsNewBatch.Visible = false;
            // 
            // IsSelectBatch
            // 
            this.IsSelectBatch.DataPropertyName = "IsSelectBatch";
            this.IsSelectBatch.HeaderText = "是否是已存在有效批次";
            this.IsSelectBatch.Name = "IsSelectBatch";
            this.IsSelectBatch.ReadOnly = true;
            this.IsSelectBatch.Visible = false;
            // 
            // pnlCommand
            // 
            this.pnlCommand.Controls.Add(this.btnDelAllRow);
            this.pnlCommand.Controls.Add(this.btnDelRow);
            this.pnlCommand.Controls.Add(this.btnNewRow);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, -34);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(417, 34);
            this.pnlCommand.TabIndex = 4;
            // 
            // btnDelAllRow
            // 
            this.btnDelAllRow.Location = new System.Drawing.Point(162, 7);
            this.btnDelAllRow.Name = "btnDelAllRow";
            this.btnDelAllRow.Size = new System.Drawing.Size(75, 23);
            this.btnDelAllRow.TabIndex = 114;
            this.btnDelAllRow.Text = "删除所有行";
            this.btnDelAllRow.UseVisualStyleBackColor = true;
            this.btnDelAllRow.Click += new System.EventHandler(this.btnDelAllRow_Click);
            // 
            // btnDelRow
            // 
            this.btnDelRow.Location = new System.Drawing.Point(83, 6);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Size = new System.Drawing.Size(75, 23);
            this.btnDelRow.TabIndex = 113;
            this.btnDelRow.Text = "删除一行";
            this.btnDelRow.UseVisualStyleBackColor = true;
            this.btnDelRow.Click += new System.EventHandler(this.btnDelRow_Click);
            // 
            // btnNewRow
            // 
            this.btnNewRow.Location = new System.Drawing.Point(3, 6);
            this.btnNewRow.Name = "btnNewRow";
            this.btnNewRow.Size = new System.Drawing.Size(75, 23);
            this.btnNewRow.TabIndex = 0;
            this.btnNewRow.Text = "新增一行";
            this.btnNewRow.UseVisualStyleBackColor = true;
            this.btnNewRow.Click += new System.EventHandler(this.btnNewRow_Click);
            // 
            // pnlOption
            // 
            this.pnlOption.Controls.Add(this.txtChkNo);
            this.pnlOption.Controls.Add(this.btnAudit);
            this.pnlOption.Controls.Add(this.labelBase58);
            this.pnlOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOption.Location = new System.Drawing.Point(0, 0);
            this.pnlOption.Name = "pnlOption";
            this.pnlOption.Size = new System.Drawing.Size(417, 31);
            this.pnlOption.TabIndex = 3;
            // 
            // txtChkNo
            // 
            this.txtChkNo.Location = new System.Drawing.Point(45, 5);
            this.txtChkNo.Name = "txtChkNo";
            this.txtChkNo.ReadOnly = true;
            this.txtChkNo.Size = new System.Drawing.Size(150, 21);
            this.txtChkNo.TabIndex = 3;
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(33, 5);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 2;
            this.btnAudit.Text = "生效";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // labelBase58
            // 
            this.labelBase58.AutoSize = true;
            this.labelBase58.Location = new System.Drawing.Point(5, 10);
            this.labelBase58.Name = "labelBase58";
            this.labelBase58.Size = new System.Drawing.Size(35, 12);
            this.labelBase58.TabIndex = 0;
            this.labelBase58.Text = "单号:";
            // 
            // tpIncompatibility
            // 
            this.tpIncompatibility.Controls.Add(this.panelIncompatibility);
            this.tpIncompatibility.Location = new System.Drawing.Point(4, 22);
            this.tpIncompatibility.Name = "tpIncompatibility";
            this.tpIncompatibility.Padding = new System.Windows.Forms.Padding(3);
            this.tpIncompatibility.Size = new System.Drawing.Size(417, 0);
            this.tpIncompatibility.TabIndex = 6;
            this.tpIncompatibility.Text = "禁忌药品";
            this.tpIncompatibility.UseVisualStyleBackColor = true;
            // 
            // panelIncompatibility
            // 
            this.panelIncompatibility.Controls.Add(this.btnDelI);
            this.panelIncompatibility.Controls.Add(this.btnEditI);
            this.panelIncompatibility.Controls.Add(this.btnAddI);
            this.panelIncompatibility.Controls.Add(this.txtIncompatibility);
            this.panelIncompatibility.Controls.Add(this.lbIncompatibility);
            this.panelIncompatibility.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIncompatibility.Location = new System.Drawing.Point(3, 3);
            this.panelIncompatibility.Name = "panelIncompatibility";
            this.panelIncompatibility.Size = new System.Drawing.Size(411, 0);
            this.panelIncompatibility.TabIndex = 3;
            // 
            // btnDelI
            // 
            this.btnDelI.Location = new System.Drawing.Point(598, 187);
            this.btnDelI.Name = "btnDelI";
            this.btnDelI.Size = new System.Drawing.Size(75, 23);
            this.btnDelI.TabIndex = 2;
            this.btnDelI.Text = "清 空";
            this.btnDelI.UseVisualStyleBackColor = true;
            this.btnDelI.Click += new System.EventHandler(this.btnDelI_Click);
            // 
            // btnEditI
            // 
            this.btnEditI.Location = new System.Drawing.Point(513, 187);
            this.btnEditI.Name = "btnEditI";
            this.btnEditI.Size = new System.Drawing.Size(75, 23);
            this.btnEditI.TabIndex = 2;
            this.btnEditI.Text = "修 改";
            this.btnEditI.UseVisualStyleBackColor = true;
            this.btnEditI.Click += new System.EventHandler(this.btnEditI_Click);
            // 
            // btnAddI
            // 
            this.btnAddI.Location = new System.Drawing.Point(428, 187);
            this.btnAddI.Name = "btnAddI";
            this.btnAddI.Size = new System.Drawing.Size(75, 23);
            this.btnAddI.TabIndex = 2;
            this.btnAddI.Text = "新 增";
            this.btnAddI.UseVisualStyleBackColor = true;
            this.btnAddI.Click += new System.EventHandler(this.btnAddI_Click);
            // 
            // txtIncompatibility
            // 
            this.txtIncompatibility.Location = new System.Drawing.Point(35, 25);
            this.txtIncompatibility.Multiline = true;
            this.txtIncompatibility.Name = "txtIncompatibility";
            this.txtIncompatibility.ReadOnly = true;
            this.txtIncompatibility.Size = new System.Drawing.Size(638, 159);
            this.txtIncompatibility.TabIndex = 0;
            // 
            // lbIncompatibility
            // 
            this.lbIncompatibility.AutoSize = true;
            this.lbIncompatibility.Location = new System.Drawing.Point(35, 6);
            this.lbIncompatibility.Name = "lbIncompatibility";
            this.lbIncompatibility.Size = new System.Drawing.Size(59, 12);
            this.lbIncompatibility.TabIndex = 1;
            this.lbIncompatibility.Text = "禁忌药品:";
            // 
            // tpQltyCase
            // 
            this.tpQltyCase.Controls.Add(this.pnlBC_QltyCase);
            this.tpQltyCase.Location = new System.Drawing.Point(4, 22);
            this.tpQltyCase.Name = "tpQltyCase";
            this.tpQltyCase.Padding = new System.Windows.Forms.Padding(3);
            this.tpQltyCase.Size = new System.Drawing.Size(417, 0);
            this.tpQltyCase.TabIndex = 7;
            this.tpQltyCase.Text = "质量状况";
            this.tpQltyCase.UseVisualStyleBackColor = true;
            // 
            // pnlBC_QltyCase
            // 
            this.pnlBC_QltyCase.Controls.Add(this.txtBQltyBase);
            this.pnlBC_QltyCase.Controls.Add(this.label5);
            this.pnlBC_QltyCase.Controls.Add(this.txtBRemark);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase39);
            this.pnlBC_QltyCase.Controls.Add(this.txtBStkQlty);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase40);
            this.pnlBC_QltyCase.Controls.Add(this.txtBQltyQuery);
            this.pnlBC_QltyCase.Controls.Add(this.label6);
            this.pnlBC_QltyCase.Controls.Add(this.txtBQltyStd);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase42);
            this.pnlBC_QltyCase.Controls.Add(this.txtBLable);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase38);
            this.pnlBC_QltyCase.Controls.Add(this.txtBFaceQlty);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase37);
            this.pnlBC_QltyCase.Controls.Add(this.txtBVolume);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase36);
            this.pnlBC_QltyCase.Controls.Add(this.txtBCharacters);
            this.pnlBC_QltyCase.Controls.Add(this.label7);
            this.pnlBC_QltyCase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBC_QltyCase.Location = new System.Drawing.Point(3, 3);
            this.pnlBC_QltyCase.Name = "pnlBC_QltyCase";
            this.pnlBC_QltyCase.Size = new System.Drawing.Size(411, 0);
            this.pnlBC_QltyCase.TabIndex = 1;
            // 
            // txtBQltyBase
            // 
            this.txtBQltyBase.Location = new System.Drawing.Point(124, 208);
            this.txtBQltyBase.MaxLength = 500;
            this.txtBQltyBase.Multiline = true;
            this.txtBQltyBase.Name = "txtBQltyBase";
            this.txtBQltyBase.Size = new System.Drawing.Size(543, 45);
            this.txtBQltyBase.TabIndex = 58;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(64, 226);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 59;
            this.label5.Text = "质量标准";
            // 
            // txtBRemark
            // 
            this.txtBRemark.Location = new System.Drawing.Point(124, 181);
            this.txtBRemark.MaxLength = 255;
            this.txtBRemark.Name = "txtBRemark";
            this.txtBRemark.Size = new System.Drawing.Size(543, 21);
            this.txtBRemark.TabIndex = 57;
            // 
            // labelBase39
            // 
            this.labelBase39.AutoSize = true;
            this.labelBase39.Location = new System.Drawing.Point(88, 185);
            this.labelBase39.Name = "labelBase39";
            this.labelBase39.Size = new System.Drawing.Size(29, 12);
            this.labelBase39.TabIndex = 56;
            this.labelBase39.Text = "备注";
            // 
            // txtBStkQlty
            // 
            this.txtBStkQlty.Location = new System.Drawing.Point(124, 153);
            this.txtBStkQlty.MaxLength = 255;
            this.txtBStkQlty.Name = "txtBStkQlty";
            this.txtBStkQlty.Size = new System.Drawing.Size(543, 21);
            this.txtBStkQlty.TabIndex = 55;
            // 
            // labelBase40
            // 
            this.labelBase40.AutoSize = true;
            this.labelBase40.Location = new System.Drawing.Point(16, 157);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(101, 12);
            this.labelBase40.TabIndex = 54;
            this.labelBase40.Text = "在库质量检查情况";
            // 
            // txtBQltyQuery
            // 
            this.txtBQltyQuery.Location = new System.Drawing.Point(124, 125);
            this.txtBQltyQuery.MaxLength = 255;
            this.txtBQltyQuery.Name = "txtBQltyQuery";
            this.txtBQltyQuery.Size = new System.Drawing.Size(543, 21);
            this.txtBQltyQuery.TabIndex = 53;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 52;
            this.label6.Text = "质量查询情况";
            // 
            // txtBQltyStd
            // 
            this.txtBQltyStd.Location = new System.Drawing.Point(124, 97);
            this.txtBQltyStd.MaxLength = 255;
            this.txtBQltyStd.Name = "txtBQltyStd";
            this.txtBQltyStd.Size = new System.Drawing.Size(543, 21);
            this.txtBQltyStd.TabIndex = 51;
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(16, 101);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(101, 12);
            this.labelBase42.TabIndex = 50;
            this.labelBase42.Text = "质量标准变更情况";
            // 
            // txtBLable
            // 
            this.txtBLable.Location = new System.Drawing.Point(124, 69);
            this.txtBLable.MaxLength = 255;
            this.txtBLable.Name = "txtBLable";
            this.txtBLable.Size = new System.Drawing.Size(543, 21);
            this.txtBLable.TabIndex = 49;
            // 
            // labelBase38
            // 
            this.labelBase38.AutoSize = true;
            this.labelBase38.Location = new System.Drawing.Point(16, 73);
            this.labelBase38.Name = "labelBase38";
            this.labelBase38.Size = new System.Drawing.Size(101, 12);
            this.labelBase38.TabIndex = 48;
            this.labelBase38.Text = "标签、说明书情况";
            // 
            // txtBFaceQlty
            // 
            this.txtBFaceQlty.Location = new System.Drawing.Point(124, 42);
            this.txtBFaceQlty.MaxLength = 255;
            this.txtBFaceQlty.Name = "txtBFaceQlty";
            this.txtBFaceQlty.Size = new System.Drawing.Size(543, 21);
            this.txtBFaceQlty.TabIndex = 47;
            // 
            // labelBase37
            // 
            this.labelBase37.AutoSize = true;
            this.labelBase37.Location = new System.Drawing.Point(16, 46);
            this.labelBase37.Name = "labelBase37";
            this.labelBase37.Size = new System.Drawing.Size(101, 12);
            this.labelBase37.TabIndex = 46;
            this.labelBase37.Text = "外观质量检查情况";
            // 
            // txtBVolume
            // 
            this.txtBVolume.Location = new System.Drawing.Point(427, 14);
            this.txtBVolume.MaxLength = 100;
            this.txtBVolume.Name = "txtBVolume";
            this.txtBVolume.Size = new System.Drawing.Size(239, 21);
            this.txtBVolume.TabIndex = 45;
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(389, 17);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(29, 12);
            this.labelBase36.TabIndex = 44;
            this.labelBase36.Text = "体积";
            // 
            // txtBCharacters
            // 
            this.txtBCharacters.Location = new System.Drawing.Point(124, 16);
            this.txtBCharacters.MaxLength = 100;
            this.txtBCharacters.Name = "txtBCharacters";
            this.txtBCharacters.Size = new System.Drawing.Size(239, 21);
            this.txtBCharacters.TabIndex = 43;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(88, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 42;
            this.label7.Text = "性状";
            // 
            // tbPic
            // 
            this.tbPic.Controls.Add(this.btnUploadIDrugReport);
            this.tbPic.Controls.Add(this.label12);
            this.tbPic.Controls.Add(this.lblIDrugReport);
            this.tbPic.Controls.Add(this.btnViewIDrugReport);
            this.tbPic.Controls.Add(this.btnUploadHGZ);
            this.tbPic.Controls.Add(this.lalHGZ);
            this.tbPic.Controls.Add(this.btnShowHGZS);
            this.tbPic.Controls.Add(this.labzyypHgz);
            this.tbPic.Controls.Add(this.btnuploadBfirstSuppReport);
            this.tbPic.Controls.Add(this.btnuploadlBPriceApproval);
            this.tbPic.Controls.Add(this.label3);
            this.tbPic.Controls.Add(this.lblBPriceApproval);
            this.tbPic.Controls.Add(this.btnshowBPriceApproval);
            this.tbPic.Controls.Add(this.lblBfirstSuppReport);
            this.tbPic.Controls.Add(this.btnshowBfirstSuppReport);
            this.tbPic.Controls.Add(this.label4);
            this.tbPic.Controls.Add(this.btnViewBPecReport);
            this.tbPic.Controls.Add(this.btnUploadBPecReport);
            this.tbPic.Controls.Add(this.lblBPecReport);
            this.tbPic.Controls.Add(this.label8);
            this.tbPic.Controls.Add(this.lblRegNo);
            this.tbPic.Controls.Add(this.lblQltStandard);
            this.tbPic.Controls.Add(this.lblPackingbox);
            this.tbPic.Controls.Add(this.btnViewRegNo);
            this.tbPic.Controls.Add(this.btnUploadRegNo);
            this.tbPic.Controls.Add(this.label9);
            this.tbPic.Controls.Add(this.btnViewQltStandard);
            this.tbPic.Controls.Add(this.btnUploadQltStandard);
            this.tbPic.Controls.Add(this.btnViewPackingbox);
            this.tbPic.Controls.Add(this.btnUploadPackingbox);
            this.tbPic.Controls.Add(this.label10);
            this.tbPic.Controls.Add(this.label11);
            this.tbPic.Location = new System.Drawing.Point(4, 22);
            this.tbPic.Name = "tbPic";
            this.tbPic.Padding = new System.Windows.Forms.Padding(3);
            this.tbPic.Size = new System.Drawing.Size(417, 0);
            this.tbPic.TabIndex = 8;
            this.tbPic.Text = "证件复印件及照片";
            this.tbPic.UseVisualStyleBackColor = true;
            // 
            // btnUploadIDrugReport
            // 
            this.btnUploadIDrugReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadIDrugReport.Location = new System.Drawing.Point(558, 123);
            this.btnUploadIDrugReport.Name = "btnUploadIDrugReport";
            this.btnUploadIDrugReport.Size = new System.Drawing.Size(56, 23);
            this.btnUploadIDrugReport.TabIndex = 149;
            this.btnUploadIDrugReport.Text = "上传";
            this.btnUploadIDrugReport.UseVisualStyleBackColor = true;
            this.btnUploadIDrugReport.Click += new System.EventHandler(this.btnUploadIDrugReport_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(370, 128);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 148;
            this.label12.Text = "进口药品检验报告";
            // 
            // lblIDrugReport
            // 
            this.lblIDrugReport.AutoSize = true;
            this.lblIDrugReport.ForeColor = System.Drawing.Color.Red;
            this.lblIDrugReport.Location = new System.Drawing.Point(484, 128);
            this.lblIDrugReport.Name = "lblIDrugReport";
            this.lblIDrugReport.Size = new System.Drawing.Size(65, 12);
            this.lblIDrugReport.TabIndex = 147;
            this.lblIDrugReport.Text = "图片已上传";
            // 
            // btnViewIDrugReport
            // 
            this.btnViewIDrugReport.Location = new System.Drawing.Point(620, 123);
            this.btnViewIDrugReport.Name = "btnViewIDrugReport";
            this.btnViewIDrugReport.Size = new System.Drawing.Size(56, 23);
            this.btnViewIDrugReport.TabIndex = 146;
            this.btnViewIDrugReport.Text = "预览";
            this.btnViewIDrugReport.UseVisualStyleBackColor = true;
            this.btnViewIDrugReport.Click += new System.EventHandler(this.btnViewIDrugReport_Click);
            // 
            // btnUploadHGZ
            // 
            this.btnUploadHGZ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadHGZ.Location = new System.Drawing.Point(213, 123);
            this.btnUploadHGZ.Name = "btnUploadHGZ";
            this.btnUploadHGZ.Size = new System.Drawing.Size(56, 23);
            this.btnUploadHGZ.TabIndex = 142;
            this.btnUploadHGZ.Text = "上传";
            this.btnUploadHGZ.UseVisualStyleBackColor = true;
            this.btnUploadHGZ.Click += new System.EventHandler(this.btnUploadHGZ_Click);
            // 
            // lalHGZ
            // 
            this.lalHGZ.AutoSize = true;
            this.lalHGZ.ForeColor = System.Drawing.Color.Red;
            this.lalHGZ.Location = new System.Drawing.Point(139, 128);
            this.lalHGZ.Name = "lalHGZ";
            this.lalHGZ.Size = new System.Drawing.Size(65, 12);
            this.lalHGZ.TabIndex = 145;
            this.lalHGZ.Text = "图片已上传";
            // 
            // btnShowHGZS
            // 
            this.btnShowHGZS.Location = new System.Drawing.Point(275, 123);
            this.btnShowHGZS.Name = "btnShowHGZS";
            this.btnShowHGZS.Size = new System.Drawing.Size(56, 23);
            this.btnShowHGZS.TabIndex = 144;
            this.btnShowHGZS.Text = "预览";
            this.btnShowHGZS.UseVisualStyleBackColor = true;
            this.btnShowHGZS.Click += new System.EventHandler(this.btnShowHGZS_Click);
            // 
            // labzyypHgz
            // 
            this.labzyypHgz.AutoSize = true;
            this.labzyypHgz.Location = new System.Drawing.Point(86, 128);
            this.labzyypHgz.Name = "labzyypHgz";
            this.labzyypHgz.Size = new System.Drawing.Size(41, 12);
            this.labzyypHgz.TabIndex = 143;
            this.labzyypHgz.Text = "合格证";
            // 
            // btnuploadBfirstSuppReport
            // 
            this.btnuploadBfirstSuppReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnuploadBfirstSuppReport.Location = new System.Drawing.Point(213, 91);
            this.btnuploadBfirstSuppReport.Name = "btnuploadBfirstSuppReport";
            this.btnuploadBfirstSuppReport.Size = new System.Drawing.Size(56, 23);
            this.btnuploadBfirstSuppReport.TabIndex = 133;
            this.btnuploadBfirstSuppReport.Text = "上传";
            this.btnuploadBfirstSuppReport.UseVisualStyleBackColor = true;
            this.btnuploadBfirstSuppReport.Click += new System.EventHandler(this.btnuploadBfirstSuppReport_Click);
            // 
            // btnuploadlBPriceApproval
            // 
            this.btnuploadlBPriceApproval.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnuploadlBPriceApproval.Location = new System.Drawing.Point(558, 91);
            this.btnuploadlBPriceApproval.Name = "btnuploadlBPriceApproval";
            this.btnuploadlBPriceApproval.Size = new System.Drawing.Size(56, 23);
            this.btnuploadlBPriceApproval.TabIndex = 141;
            this.btnuploadlBPriceApproval.Text = "上传";
            this.btnuploadlBPriceApproval.UseVisualStyleBackColor = true;
            this.btnuploadlBPriceApproval.Click += new System.EventHandler(this.btnuploadlBPriceApproval_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(394, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 140;
            this.label3.Text = "药品价格批文";
            // 
            // lblBPriceApproval
            // 
            this.lblBPriceApproval.AutoSize = true;
            this.lblBPriceApproval.ForeColor = System.Drawing.Color.Red;
            this.lblBPriceApproval.Location = new System.Drawing.Point(484, 96);
            this.lblBPriceApproval.Name = "lblBPriceApproval";
            this.lblBPriceApproval.Size = new System.Drawing.Size(65, 12);
            this.lblBPriceApproval.TabIndex = 139;
            this.lblBPriceApproval.Text = "图片已上传";
            // 
            // btnshowBPriceApproval
            // 
            this.btnshowBPriceApproval.Location = new System.Drawing.Point(620, 91);
            this.btnshowBPriceApproval.Name = "btnshowBPriceApproval";
            this.btnshowBPriceApproval.Size = new System.Drawing.Size(56, 23);
            this.btnshowBPriceApproval.TabIndex = 138;
            this.btnshowBPriceApproval.Text = "预览";
            this.btnshowBPriceApproval.UseVisualStyleBackColor = true;
            this.btnshowBPriceApproval.Click += new System.EventHandler(this.btnshowBPriceApproval_Click);
            // 
            // lblBfirstSuppReport
            // 
            this.lblBfirstSuppReport.AutoSize = true;
            this.lblBfirstSuppReport.ForeColor = System.Drawing.Color.Red;
            this.lblBfirstSuppReport.Location = new System.Drawing.Point(139, 96);
            this.lblBfirstSuppReport.Name = "lblBfirstSuppReport";
            this.lblBfirstSuppReport.Size = new System.Drawing.Size(65, 12);
            this.lblBfirstSuppReport.TabIndex = 137;
            this.lblBfirstSuppReport.Text = "图片已上传";
            // 
            // btnshowBfirstSuppReport
            // 
            this.btnshowBfirstSuppReport.Location = new System.Drawing.Point(275, 91);
            this.btnshowBfirstSuppReport.Name = "btnshowBfirstSuppReport";
            this.btnshowBfirstSuppReport.Size = new System.Drawing.Size(56, 23);
            this.btnshowBfirstSuppReport.TabIndex = 136;
            this.btnshowBfirstSuppReport.Text = "预览";
            this.btnshowBfirstSuppReport.UseVisualStyleBackColor = true;
            this.btnshowBfirstSuppReport.Click += new System.EventHandler(this.btnshowBfirstSuppReport_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 135;
            this.label4.Text = "首次供货厂检报告";
            // 
            // btnViewBPecReport
            // 
            this.btnViewBPecReport.Location = new System.Drawing.Point(618, 59);
            this.btnViewBPecReport.Name = "btnViewBPecReport";
            this.btnViewBPecReport.Size = new System.Drawing.Size(56, 23);
            this.btnViewBPecReport.TabIndex = 134;
            this.btnViewBPecReport.Text = "预览";
            this.btnViewBPecReport.UseVisualStyleBackColor = true;
            this.btnViewBPecReport.Click += new System.EventHandler(this.btnViewBPecReport_Click);
            // 
            // btnUploadBPecReport
            // 
            this.btnUploadBPecReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadBPecReport.Location = new System.Drawing.Point(556, 59);
            this.btnUploadBPecReport.Name = "btnUploadBPecReport";
            this.btnUploadBPecReport.Size = new System.Drawing.Size(56, 23);
            this.btnUploadBPecReport.TabIndex = 132;
            this.btnUploadBPecReport.Text = "上传";
            this.btnUploadBPecReport.UseVisualStyleBackColor = true;
            this.btnUploadBPecReport.Click += new System.EventHandler(this.btnUploadBPecReport_Click);
            // 
            // lblBPecReport
            // 
            this.lblBPecReport.AutoSize = true;
            this.lblBPecReport.ForeColor = System.Drawing.Color.Red;
            this.lblBPecReport.Location = new System.Drawing.Point(485, 64);
            this.lblBPecReport.Name = "lblBPecReport";
            this.lblBPecReport.Size = new System.Drawing.Size(65, 12);
            this.lblBPecReport.TabIndex = 131;
            this.lblBPecReport.Text = "图片已上传";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(385, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 130;
            this.label8.Text = "药品省检验报告";
            // 
            // lblRegNo
            // 
            this.lblRegNo.AutoSize = true;
            this.lblRegNo.ForeColor = System.Drawing.Color.Red;
            this.lblRegNo.Location = new System.Drawing.Point(141, 64);
            this.lblRegNo.Name = "lblRegNo";
            this.lblRegNo.Size = new System.Drawing.Size(65, 12);
            this.lblRegNo.TabIndex = 129;
            this.lblRegNo.Text = "图片已上传";
            // 
            // lblQltStandard
            // 
            this.lblQltStandard.AutoSize = true;
            this.lblQltStandard.ForeColor = System.Drawing.Color.Red;
            this.lblQltStandard.Location = new System.Drawing.Point(485, 31);
            this.lblQltStandard.Name = "lblQltStandard";
            this.lblQltStandard.Size = new System.Drawing.Size(65, 12);
            this.lblQltStandard.TabIndex = 128;
            this.lblQltStandard.Text = "图片已上传";
            // 
            // lblPackingbox
            // 
            this.lblPackingbox.AutoSize = true;
            this.lblPackingbox.ForeColor = System.Drawing.Color.Red;
            this.lblPackingbox.Location = new System.Drawing.Point(141, 31);
            this.lblPackingbox.Name = "lblPackingbox";
            this.lblPackingbox.Size = new System.Drawing.Size(65, 12);
            this.lblPackingbox.TabIndex = 127;
            this.lblPackingbox.Text = "图片已上传";
            // 
            // btnViewRegNo
            // 
            this.btnViewRegNo.Location = new System.Drawing.Point(275, 59);
            this.btnViewRegNo.Name = "btnViewRegNo";
            this.btnViewRegNo.Size = new System.Drawing.Size(56, 23);
            this.btnViewRegNo.TabIndex = 126;
            this.btnViewRegNo.Text = "预览";
            this.btnViewRegNo.UseVisualStyleBackColor = true;
            this.btnViewRegNo.Click += new System.EventHandler(this.btnViewRegNo_Click);
            // 
            // btnUploadRegNo
            // 
            this.btnUploadRegNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadRegNo.Location = new System.Drawing.Point(213, 59);
            this.btnUploadRegNo.Name = "btnUploadRegNo";
            this.btnUploadRegNo.Size = new System.Drawing.Size(56, 23);
            this.btnUploadRegNo.TabIndex = 125;
            this.btnUploadRegNo.Text = "上传";
            this.btnUploadRegNo.UseVisualStyleBackColor = true;
            this.btnUploadRegNo.Click += new System.EventHandler(this.btnUploadRegNo_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(62, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 124;
            this.label9.Text = "药品注册证";
            // 
            // btnViewQltStandard
            // 
            this.btnViewQltStandard.Location = new System.Drawing.Point(618, 26);
            this.btnViewQltStandard.Name = "btnViewQltStandard";
            this.btnViewQltStandard.Size = new System.Drawing.Size(56, 23);
            this.btnViewQltStandard.TabIndex = 123;
            this.btnViewQltStandard.Text = "预览";
            this.btnViewQltStandard.UseVisualStyleBackColor = true;
            this.btnViewQltStandard.Click += new System.EventHandler(this.btnViewQltStandard_Click);
            // 
            // btnUploadQltStandard
            // 
            this.btnUploadQltStandard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadQltStandard.Location = new System.Drawing.Point(556, 26);
            this.btnUploadQltStandard.Name = "btnUploadQltStandard";
            this.btnUploadQltStandard.Size = new System.Drawing.Size(56, 23);
            this.btnUploadQltStandard.TabIndex = 122;
            this.btnUploadQltStandard.Text = "上传";
            this.btnUploadQltStandard.UseVisualStyleBackColor = true;
            this.btnUploadQltStandard.Click += new System.EventHandler(this.btnUploadQltStandard_Click);
            // 
            // btnViewPackingbox
            // 
            this.btnViewPackingbox.Location = new System.Drawing.Point(275, 26);
            this.btnViewPackingbox.Name = "btnViewPackingbox";
            this.btnViewPackingbox.Size = new System.Drawing.Size(56, 23);
            this.btnViewPackingbox.TabIndex = 121;
            this.btnViewPackingbox.Text = "预览";
            this.btnViewPackingbox.UseVisualStyleBackColor = true;
            this.btnViewPackingbox.Click += new System.EventHandler(this.btnViewPackingbox_Click);
            // 
            // btnUploadPackingbox
            // 
            this.btnUploadPackingbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadPackingbox.Location = new System.Drawing.Point(213, 26);
            this.btnUploadPackingbox.Name = "btnUploadPackingbox";
            this.btnUploadPackingbox.Size = new System.Drawing.Size(56, 23);
            this.btnUploadPackingbox.TabIndex = 120;
            this.btnUploadPackingbox.Text = "上传";
            this.btnUploadPackingbox.UseVisualStyleBackColor = true;
            this.btnUploadPackingbox.Click += new System.EventHandler(this.btnUploadPackingbox_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(397, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 119;
            this.label10.Text = "药品质量标准";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 12);
            this.label11.TabIndex = 118;
            this.label11.Text = "药品包装盒(说明书)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbBPeriodAccuracy
            // 
            this.cmbBPeriodAccuracy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBPeriodAccuracy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBPeriodAccuracy.FormattingEnabled = true;
            this.cmbBPeriodAccuracy.Location = new System.Drawing.Point(632, 154);
            this.cmbBPeriodAccuracy.Name = "cmbBPeriodAccuracy";
            this.cmbBPeriodAccuracy.SelectedValueEX = null;
            this.cmbBPeriodAccuracy.SelectedValueEX_Int = null;
            this.cmbBPeriodAccuracy.SelectedValueEX_Str = "";
            this.cmbBPeriodAccuracy.Size = new System.Drawing.Size(36, 20);
            this.cmbBPeriodAccuracy.TabIndex = 20;
            this.cmbBPeriodAccuracy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBMdfAccuracy
            // 
            this.cmbBMdfAccuracy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMdfAccuracy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMdfAccuracy.FormattingEnabled = true;
            this.cmbBMdfAccuracy.Location = new System.Drawing.Point(490, 154);
            this.cmbBMdfAccuracy.Name = "cmbBMdfAccuracy";
            this.cmbBMdfAccuracy.SelectedValueEX = null;
            this.cmbBMdfAccuracy.SelectedValueEX_Int = null;
            this.cmbBMdfAccuracy.SelectedValueEX_Str = "";
            this.cmbBMdfAccuracy.Size = new System.Drawing.Size(36, 20);
            this.cmbBMdfAccuracy.TabIndex = 19;
            this.cmbBMdfAccuracy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase27
            // 
            this.labelBase27.AutoSize = true;
            this.labelBase27.Location = new System.Drawing.Point(549, 158);
            this.labelBase27.Name = "labelBase27";
            this.labelBase27.Size = new System.Drawing.Size(77, 12);
            this.labelBase27.TabIndex = 52;
            this.labelBase27.Text = "有效期精确度";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(400, 158);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(89, 12);
            this.labelBase28.TabIndex = 47;
            this.labelBase28.Text = "生产日期精确度";
            // 
            // pnlBBaseInfo
            // 
            this.pnlBBaseInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlBBaseInfo.Controls.Add(this.cbSpecialDrug);
            this.pnlBBaseInfo.Controls.Add(this.lbSpecialDrug);
            this.pnlBBaseInfo.Controls.Add(this.lblBDrugType);
            this.pnlBBaseInfo.Controls.Add(this.labelBase12);
            this.pnlBBaseInfo.Controls.Add(this.txtBBaseStyle);
            this.pnlBBaseInfo.Controls.Add(this.lblBBaseStyle);
            this.pnlBBaseInfo.Controls.Add(this.txtBFactoryAddr);
            this.pnlBBaseInfo.Controls.Add(this.lblBFactoryAddr);
            this.pnlBBaseInfo.Controls.Add(this.lblBMdf);
            this.pnlBBaseInfo.Controls.Add(this.lblBPeriod);
            this.pnlBBaseInfo.Controls.Add(this.lblBStmType);
            this.pnlBBaseInfo.Controls.Add(this.cmbBPeriodAccuracy);
            this.pnlBBaseInfo.Controls.Add(this.lblBGoodName);
            this.pnlBBaseInfo.Controls.Add(this.lblBUnit);
            this.pnlBBaseInfo.Controls.Add(this.gpBUseState);
            this.pnlBBaseInfo.Controls.Add(this.cmbBMdfAccuracy);
            this.pnlBBaseInfo.Controls.Add(this.nUDConvertRate);
            this.pnlBBaseInfo.Controls.Add(this.nUDMinUnitCount);
            this.pnlBBaseInfo.Controls.Add(this.cmbBMinUnit);
            this.pnlBBaseInfo.Controls.Add(this.lblBDrgType);
            this.pnlBBaseInfo.Controls.Add(this.txtBBarCode);
            this.pnlBBaseInfo.Controls.Add(this.txtBDrgName);
            this.pnlBBaseInfo.Controls.Add(this.labelBase35);
            this.pnlBBaseInfo.Controls.Add(this.labelBase33);
            this.pnlBBaseInfo.Controls.Add(this.cmbBMainUnit);
            this.pnlBBaseInfo.Controls.Add(this.labelBase77);
            this.pnlBBaseInfo.Controls.Add(this.labelBase26);
            this.pnlBBaseInfo.Controls.Add(this.nUDPeriod);
            this.pnlBBaseInfo.Controls.Add(this.labelBase27);
            this.pnlBBaseInfo.Controls.Add(this.txtBStyle);
            this.pnlBBaseInfo.Controls.Add(this.cmbBDrugType);
            this.pnlBBaseInfo.Controls.Add(this.labelBase28);
            this.pnlBBaseInfo.Controls.Add(this.btnBSBCode);
            this.pnlBBaseInfo.Controls.Add(this.txtBSBCode);
            this.pnlBBaseInfo.Controls.Add(this.txtBDoCode);
            this.pnlBBaseInfo.Controls.Add(this.txtBCurrQty);
            this.pnlBBaseInfo.Controls.Add(this.cmbBGoodType);
            this.pnlBBaseInfo.Controls.Add(this.txtBFactory);
            this.pnlBBaseInfo.Controls.Add(this.txtBGoodName);
            this.pnlBBaseInfo.Controls.Add(this.txtBGoodCode);
            this.pnlBBaseInfo.Controls.Add(this.chkBImport);
            this.pnlBBaseInfo.Controls.Add(this.cmbBStmMode);
            this.pnlBBaseInfo.Controls.Add(this.cmbBDoesType);
            this.pnlBBaseInfo.Controls.Add(this.cmbBSubType);
            this.pnlBBaseInfo.Controls.Add(this.cmbBMiType);
            this.pnlBBaseInfo.Controls.Add(this.cmbBBType);
            this.pnlBBaseInfo.Controls.Add(this.labelBase18);
            this.pnlBBaseInfo.Controls.Add(this.labelBase19);
            this.pnlBBaseInfo.Controls.Add(this.labelBase20);
            this.pnlBBaseInfo.Controls.Add(this.labelBase14);
            this.pnlBBaseInfo.Controls.Add(this.lblBStyle);
            this.pnlBBaseInfo.Controls.Add(this.labelBase15);
            this.pnlBBaseInfo.Controls.Add(this.labelBase9);
            this.pnlBBaseInfo.Controls.Add(this.lblBDoesType);
            this.pnlBBaseInfo.Controls.Add(this.labelBase5);
            this.pnlBBaseInfo.Controls.Add(this.labelBase6);
            this.pnlBBaseInfo.Controls.Add(this.labelBase4);
            this.pnlBBaseInfo.Controls.Add(this.labelBase3);
            this.pnlBBaseInfo.Controls.Add(this.labelBase2);
            this.pnlBBaseInfo.Controls.Add(this.labelBase1);
            this.pnlBBaseInfo.Controls.Add(this.labelBase7);
            this.pnlBBaseInfo.Controls.Add(this.labelBase25);
            this.pnlBBaseInfo.Controls.Add(this.labelBase8);
            this.pnlBBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBBaseInfo.Name = "pnlBBaseInfo";
            this.pnlBBaseInfo.Size = new System.Drawing.Size(722, 230);
            this.pnlBBaseInfo.TabIndex = 0;
            // 
            // cbSpecialDrug
            // 
            this.cbSpecialDrug.BackColor = System.Drawing.Color.White;
            this.cbSpecialDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpecialDrug.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSpecialDrug.FormattingEnabled = true;
            this.cbSpecialDrug.Location = new System.Drawing.Point(485, 78);
            this.cbSpecialDrug.Name = "cbSpecialDrug";
            this.cbSpecialDrug.SelectedValueEX = null;
            this.cbSpecialDrug.SelectedValueEX_Int = null;
            this.cbSpecialDrug.SelectedValueEX_Str = "";
            this.cbSpecialDrug.Size = new System.Drawing.Size(186, 20);
            this.cbSpecialDrug.TabIndex = 10;
            this.cbSpecialDrug.SelectedIndexChanged += new System.EventHandler(this.cbSpecialDrug_SelectedIndexChanged);
            this.cbSpecialDrug.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbSpecialDrug
            // 
            this.lbSpecialDrug.AutoSize = true;
            this.lbSpecialDrug.Location = new System.Drawing.Point(418, 82);
            this.lbSpecialDrug.Name = "lbSpecialDrug";
            this.lbSpecialDrug.Size = new System.Drawing.Size(53, 12);
            this.lbSpecialDrug.TabIndex = 59;
            this.lbSpecialDrug.Text = "特殊药品";
            // 
            // lblBDrugType
            // 
            this.lblBDrugType.AutoSize = true;
            this.lblBDrugType.ForeColor = System.Drawing.Color.Red;
            this.lblBDrugType.Location = new System.Drawing.Point(673, 59);
            this.lblBDrugType.Name = "lblBDrugType";
            this.lblBDrugType.Size = new System.Drawing.Size(11, 12);
            this.lblBDrugType.TabIndex = 55;
            this.lblBDrugType.Text = "*";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase12.ForeColor = System.Drawing.Color.Red;
            this.labelBase12.Location = new System.Drawing.Point(325, 208);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(67, 14);
            this.labelBase12.TabIndex = 41;
            this.labelBase12.Text = "双击生成";
            this.labelBase12.Visible = false;
            // 
            // txtBBaseStyle
            // 
            this.txtBBaseStyle.BackColor = System.Drawing.Color.White;
            this.txtBBaseStyle.Location = new System.Drawing.Point(226, 154);
            this.txtBBaseStyle.Name = "txtBBaseStyle";
            this.txtBBaseStyle.ReadOnly = true;
            this.txtBBaseStyle.Size = new System.Drawing.Size(169, 21);
            this.txtBBaseStyle.TabIndex = 18;
            this.txtBBaseStyle.Visible = false;
            this.txtBBaseStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lblBBaseStyle
            // 
            this.lblBBaseStyle.AutoSize = true;
            this.lblBBaseStyle.Location = new System.Drawing.Point(191, 158);
            this.lblBBaseStyle.Name = "lblBBaseStyle";
            this.lblBBaseStyle.Size = new System.Drawing.Size(29, 12);
            this.lblBBaseStyle.TabIndex = 36;
            this.lblBBaseStyle.Text = "规格";
            this.lblBBaseStyle.Visible = false;
            // 
            // txtBFactoryAddr
            // 
            this.txtBFactoryAddr.Location = new System.Drawing.Point(68, 129);
            this.txtBFactoryAddr.MaxLength = 64;
            this.txtBFactoryAddr.Name = "txtBFactoryAddr";
            this.txtBFactoryAddr.Size = new System.Drawing.Size(327, 21);
            this.txtBFactoryAddr.TabIndex = 14;
            this.txtBFactoryAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lblBFactoryAddr
            // 
            this.lblBFactoryAddr.Location = new System.Drawing.Point(7, 133);
            this.lblBFactoryAddr.Name = "lblBFactoryAddr";
            this.lblBFactoryAddr.Size = new System.Drawing.Size(53, 12);
            this.lblBFactoryAddr.TabIndex = 28;
            this.lblBFactoryAddr.Text = "产地";
            this.lblBFactoryAddr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBMdf
            // 
            this.lblBMdf.AutoSize = true;
            this.lblBMdf.ForeColor = System.Drawing.Color.Red;
            this.lblBMdf.Location = new System.Drawing.Point(532, 158);
            this.lblBMdf.Name = "lblBMdf";
            this.lblBMdf.Size = new System.Drawing.Size(11, 12);
            this.lblBMdf.TabIndex = 51;
            this.lblBMdf.Text = "*";
            // 
            // lblBPeriod
            // 
            this.lblBPeriod.AutoSize = true;
            this.lblBPeriod.ForeColor = System.Drawing.Color.Red;
            this.lblBPeriod.Location = new System.Drawing.Point(674, 158);
            this.lblBPeriod.Name = "lblBPeriod";
            this.lblBPeriod.Size = new System.Drawing.Size(11, 12);
            this.lblBPeriod.TabIndex = 56;
            this.lblBPeriod.Text = "*";
            // 
            // lblBStmType
            // 
            this.lblBStmType.AutoSize = true;
            this.lblBStmType.ForeColor = System.Drawing.Color.Red;
            this.lblBStmType.Location = new System.Drawing.Point(586, 107);
            this.lblBStmType.Name = "lblBStmType";
            this.lblBStmType.Size = new System.Drawing.Size(11, 12);
            this.lblBStmType.TabIndex = 40;
            this.lblBStmType.Text = "*";
            this.lblBStmType.Visible = false;
            // 
            // lblBGoodName
            // 
            this.lblBGoodName.AutoSize = true;
            this.lblBGoodName.ForeColor = System.Drawing.Color.Red;
            this.lblBGoodName.Location = new System.Drawing.Point(254, 58);
            this.lblBGoodName.Name = "lblBGoodName";
            this.lblBGoodName.Size = new System.Drawing.Size(11, 12);
            this.lblBGoodName.TabIndex = 34;
            this.lblBGoodName.Text = "*";
            this.lblBGoodName.Visible = false;
            // 
            // lblBUnit
            // 
            this.lblBUnit.AutoSize = true;
            this.lblBUnit.ForeColor = System.Drawing.Color.Red;
            this.lblBUnit.Location = new System.Drawing.Point(380, 183);
            this.lblBUnit.Name = "lblBUnit";
            this.lblBUnit.Size = new System.Drawing.Size(11, 12);
            this.lblBUnit.TabIndex = 48;
            this.lblBUnit.Text = "*";
            // 
            // gpBUseState
            // 
            this.gpBUseState.BackColor = System.Drawing.Color.Transparent;
            this.gpBUseState.Controls.Add(this.rdBNUse);
            this.gpBUseState.Controls.Add(this.rdBLmtUse);
            this.gpBUseState.Controls.Add(this.rdBP);
            this.gpBUseState.Controls.Add(this.rdBNP);
            this.gpBUseState.Location = new System.Drawing.Point(424, 178);
            this.gpBUseState.Name = "gpBUseState";
            this.gpBUseState.Size = new System.Drawing.Size(260, 49);
            this.gpBUseState.TabIndex = 49;
            this.gpBUseState.TabStop = false;
            this.gpBUseState.Text = "使用状态";
            // 
            // rdBNUse
            // 
            this.rdBNUse.AutoSize = true;
            this.rdBNUse.Location = new System.Drawing.Point(186, 20);
            this.rdBNUse.Name = "rdBNUse";
            this.rdBNUse.Size = new System.Drawing.Size(71, 16);
            this.rdBNUse.TabIndex = 0;
            this.rdBNUse.Text = "不再使用";
            this.rdBNUse.UseVisualStyleBackColor = true;
            this.rdBNUse.Click += new System.EventHandler(this.rdB_Click);
            // 
            // rdBLmtUse
            // 
            this.rdBLmtUse.AutoSize = true;
            this.rdBLmtUse.Location = new System.Drawing.Point(117, 20);
            this.rdBLmtUse.Name = "rdBLmtUse";
            this.rdBLmtUse.Size = new System.Drawing.Size(71, 16);
            this.rdBLmtUse.TabIndex = 1;
            this.rdBLmtUse.Text = "禁止使用";
            this.rdBLmtUse.UseVisualStyleBackColor = true;
            this.rdBLmtUse.Click += new System.EventHandler(this.rdB_Click);
            // 
            // rdBP
            // 
            this.rdBP.AutoSize = true;
            this.rdBP.Checked = true;
            this.rdBP.Location = new System.Drawing.Point(61, 20);
            this.rdBP.Name = "rdBP";
            this.rdBP.Size = new System.Drawing.Size(59, 16);
            this.rdBP.TabIndex = 2;
            this.rdBP.TabStop = true;
            this.rdBP.Text = "使用中";
            this.rdBP.UseVisualStyleBackColor = true;
            this.rdBP.Click += new System.EventHandler(this.rdB_Click);
            // 
            // rdBNP
            // 
            this.rdBNP.AutoSize = true;
            this.rdBNP.Location = new System.Drawing.Point(4, 20);
            this.rdBNP.Name = "rdBNP";
            this.rdBNP.Size = new System.Drawing.Size(59, 16);
            this.rdBNP.TabIndex = 3;
            this.rdBNP.Text = "新商品";
            this.rdBNP.UseVisualStyleBackColor = true;
            this.rdBNP.Click += new System.EventHandler(this.rdB_Click);
            // 
            // nUDConvertRate
            // 
            this.nUDConvertRate.Location = new System.Drawing.Point(70, 180);
            this.nUDConvertRate.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nUDConvertRate.Name = "nUDConvertRate";
            this.nUDConvertRate.Size = new System.Drawing.Size(127, 21);
            this.nUDConvertRate.TabIndex = 21;
            this.nUDConvertRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.nUDConvertRate.Leave += new System.EventHandler(this.control_Leave);
            // 
            // nUDMinUnitCount
            // 
            this.nUDMinUnitCount.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nUDMinUnitCount.Location = new System.Drawing.Point(133, 179);
            this.nUDMinUnitCount.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nUDMinUnitCount.Name = "nUDMinUnitCount";
            this.nUDMinUnitCount.Size = new System.Drawing.Size(63, 21);
            this.nUDMinUnitCount.TabIndex = 37;
            this.nUDMinUnitCount.Visible = false;
            this.nUDMinUnitCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nUDMinUnitCount_KeyUp);
            // 
            // cmbBMinUnit
            // 
            this.cmbBMinUnit.BackColor = System.Drawing.Color.White;
            this.cmbBMinUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMinUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMinUnit.FormattingEnabled = true;
            this.cmbBMinUnit.Location = new System.Drawing.Point(149, 179);
            this.cmbBMinUnit.Name = "cmbBMinUnit";
            this.cmbBMinUnit.SelectedValueEX = null;
            this.cmbBMinUnit.SelectedValueEX_Int = null;
            this.cmbBMinUnit.SelectedValueEX_Str = "";
            this.cmbBMinUnit.Size = new System.Drawing.Size(48, 20);
            this.cmbBMinUnit.TabIndex = 38;
            this.cmbBMinUnit.Visible = false;
            // 
            // lblBDrgType
            // 
            this.lblBDrgType.AutoSize = true;
            this.lblBDrgType.BackColor = System.Drawing.Color.Transparent;
            this.lblBDrgType.Location = new System.Drawing.Point(418, 58);
            this.lblBDrgType.Name = "lblBDrgType";
            this.lblBDrgType.Size = new System.Drawing.Size(53, 12);
            this.lblBDrgType.TabIndex = 44;
            this.lblBDrgType.Text = "药品分类";
            // 
            // txtBBarCode
            // 
            this.txtBBarCode.BackColor = System.Drawing.Color.White;
            this.txtBBarCode.Location = new System.Drawing.Point(256, 31);
            this.txtBBarCode.MaxLength = 50;
            this.txtBBarCode.Name = "txtBBarCode";
            this.txtBBarCode.Size = new System.Drawing.Size(140, 21);
            this.txtBBarCode.TabIndex = 4;
            this.txtBBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBDrgName
            // 
            this.txtBDrgName.BackColor = System.Drawing.Color.White;
            this.txtBDrgName.Location = new System.Drawing.Point(69, 78);
            this.txtBDrgName.MaxLength = 128;
            this.txtBDrgName.Name = "txtBDrgName";
            this.txtBDrgName.ReadOnly = true;
            this.txtBDrgName.Size = new System.Drawing.Size(327, 21);
            this.txtBDrgName.TabIndex = 9;
            this.txtBDrgName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBDrgName.Leave += new System.EventHandler(this.txtBDrgName_TextChanged);
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(654, 133);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(17, 12);
            this.labelBase35.TabIndex = 54;
            this.labelBase35.Text = "月";
            // 
            // labelBase33
            // 
            this.labelBase33.AutoSize = true;
            this.labelBase33.BackColor = System.Drawing.Color.Transparent;
            this.labelBase33.Location = new System.Drawing.Point(20, 81);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(41, 12);
            this.labelBase33.TabIndex = 26;
            this.labelBase33.Text = "通用名";
            // 
            // cmbBMainUnit
            // 
            this.cmbBMainUnit.BackColor = System.Drawing.Color.White;
            this.cmbBMainUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMainUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMainUnit.FormattingEnabled = true;
            this.cmbBMainUnit.Location = new System.Drawing.Point(273, 179);
            this.cmbBMainUnit.Name = "cmbBMainUnit";
            this.cmbBMainUnit.SelectedValueEX = null;
            this.cmbBMainUnit.SelectedValueEX_Int = null;
            this.cmbBMainUnit.SelectedValueEX_Str = "";
            this.cmbBMainUnit.Size = new System.Drawing.Size(106, 20);
            this.cmbBMainUnit.TabIndex = 22;
            this.cmbBMainUnit.SelectedIndexChanged += new System.EventHandler(this.cmbB_TextChanged);
            this.cmbBMainUnit.TextChanged += new System.EventHandler(this.cmbB_TextChanged);
            this.cmbBMainUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.cmbBMainUnit.Leave += new System.EventHandler(this.control_Leave);
            // 
            // labelBase77
            // 
            this.labelBase77.AutoSize = true;
            this.labelBase77.BackColor = System.Drawing.Color.Transparent;
            this.labelBase77.Location = new System.Drawing.Point(212, 183);
            this.labelBase77.Name = "labelBase77";
            this.labelBase77.Size = new System.Drawing.Size(53, 12);
            this.labelBase77.TabIndex = 40;
            this.labelBase77.Text = "包装单位";
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.BackColor = System.Drawing.Color.Transparent;
            this.labelBase26.Location = new System.Drawing.Point(224, 35);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(29, 12);
            this.labelBase26.TabIndex = 33;
            this.labelBase26.Text = "条码";
            // 
            // nUDPeriod
            // 
            this.nUDPeriod.Location = new System.Drawing.Point(608, 129);
            this.nUDPeriod.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nUDPeriod.Name = "nUDPeriod";
            this.nUDPeriod.Size = new System.Drawing.Size(46, 21);
            this.nUDPeriod.TabIndex = 16;
            this.nUDPeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBStyle
            // 
            this.txtBStyle.BackColor = System.Drawing.Color.White;
            this.txtBStyle.Location = new System.Drawing.Point(69, 205);
            this.txtBStyle.Name = "txtBStyle";
            this.txtBStyle.Size = new System.Drawing.Size(243, 21);
            this.txtBStyle.TabIndex = 23;
            this.txtBStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBDrugType
            // 
            this.cmbBDrugType.BackColor = System.Drawing.Color.White;
            this.cmbBDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBDrugType.Enabled = false;
            this.cmbBDrugType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBDrugType.FormattingEnabled = true;
            this.cmbBDrugType.Location = new System.Drawing.Point(485, 54);
            this.cmbBDrugType.Name = "cmbBDrugType";
            this.cmbBDrugType.SelectedValueEX = null;
            this.cmbBDrugType.SelectedValueEX_Int = null;
            this.cmbBDrugType.SelectedValueEX_Str = "";
            this.cmbBDrugType.Size = new System.Drawing.Size(186, 20);
            this.cmbBDrugType.TabIndex = 8;
            this.cmbBDrugType.SelectedIndexChanged += new System.EventHandler(this.cmbBDrugType_SelectedIndexChanged);
            this.cmbBDrugType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnBSBCode
            // 
            this.btnBSBCode.Location = new System.Drawing.Point(171, 179);
            this.btnBSBCode.Name = "btnBSBCode";
            this.btnBSBCode.Size = new System.Drawing.Size(26, 23);
            this.btnBSBCode.TabIndex = 39;
            this.btnBSBCode.Text = "...";
            this.btnBSBCode.UseVisualStyleBackColor = true;
            this.btnBSBCode.Visible = false;
            // 
            // txtBSBCode
            // 
            this.txtBSBCode.BackColor = System.Drawing.Color.White;
            this.txtBSBCode.Location = new System.Drawing.Point(68, 180);
            this.txtBSBCode.Name = "txtBSBCode";
            this.txtBSBCode.ReadOnly = true;
            this.txtBSBCode.Size = new System.Drawing.Size(101, 21);
            this.txtBSBCode.TabIndex = 0;
            this.txtBSBCode.Visible = false;
            // 
            // txtBDoCode
            // 
            this.txtBDoCode.Location = new System.Drawing.Point(318, 54);
            this.txtBDoCode.MaxLength = 64;
            this.txtBDoCode.Name = "txtBDoCode";
            this.txtBDoCode.Size = new System.Drawing.Size(78, 21);
            this.txtBDoCode.TabIndex = 7;
            this.txtBDoCode.DoubleClick += new System.EventHandler(this.txtBDoCode_DoubleClick);
            this.txtBDoCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBCurrQty
            // 
            this.txtBCurrQty.BackColor = System.Drawing.Color.White;
            this.txtBCurrQty.Location = new System.Drawing.Point(485, 129);
            this.txtBCurrQty.Name = "txtBCurrQty";
            this.txtBCurrQty.ReadOnly = true;
            this.txtBCurrQty.Size = new System.Drawing.Size(59, 21);
            this.txtBCurrQty.TabIndex = 15;
            this.txtBCurrQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBGoodType
            // 
            this.cmbBGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBGoodType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBGoodType.FormattingEnabled = true;
            this.cmbBGoodType.Items.AddRange(new object[] {
            "药品",
            "器械",
            "化妆品",
            "保健品",
            "中药材",
            "其它"});
            this.cmbBGoodType.Location = new System.Drawing.Point(485, 30);
            this.cmbBGoodType.Name = "cmbBGoodType";
            this.cmbBGoodType.SelectedValueEX = null;
            this.cmbBGoodType.SelectedValueEX_Int = null;
            this.cmbBGoodType.SelectedValueEX_Str = "";
            this.cmbBGoodType.Size = new System.Drawing.Size(186, 20);
            this.cmbBGoodType.TabIndex = 5;
            this.cmbBGoodType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(69, 103);
            this.txtBFactory.MaxLength = 64;
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(327, 21);
            this.txtBFactory.TabIndex = 11;
            this.txtBFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.BackColor = System.Drawing.Color.White;
            this.txtBGoodName.Location = new System.Drawing.Point(69, 54);
            this.txtBGoodName.MaxLength = 128;
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.Size = new System.Drawing.Size(184, 21);
            this.txtBGoodName.TabIndex = 6;
            this.txtBGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBGoodName.Leave += new System.EventHandler(this.txtBGoodName_Leave);
            // 
            // txtBGoodCode
            // 
            this.txtBGoodCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtBGoodCode.Location = new System.Drawing.Point(69, 30);
            this.txtBGoodCode.MaxLength = 8;
            this.txtBGoodCode.Name = "txtBGoodCode";
            this.txtBGoodCode.Size = new System.Drawing.Size(127, 21);
            this.txtBGoodCode.TabIndex = 3;
            this.txtBGoodCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBGoodCode.Leave += new System.EventHandler(this.txtBGoodCode_Leave);
            // 
            // chkBImport
            // 
            this.chkBImport.AutoSize = true;
            this.chkBImport.Location = new System.Drawing.Point(620, 106);
            this.chkBImport.Name = "chkBImport";
            this.chkBImport.Size = new System.Drawing.Size(48, 16);
            this.chkBImport.TabIndex = 46;
            this.chkBImport.Text = "进口";
            this.chkBImport.UseVisualStyleBackColor = true;
            this.chkBImport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBStmMode
            // 
            this.cmbBStmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBStmMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBStmMode.FormattingEnabled = true;
            this.cmbBStmMode.Location = new System.Drawing.Point(485, 104);
            this.cmbBStmMode.Name = "cmbBStmMode";
            this.cmbBStmMode.SelectedValueEX = null;
            this.cmbBStmMode.SelectedValueEX_Int = null;
            this.cmbBStmMode.SelectedValueEX_Str = "";
            this.cmbBStmMode.Size = new System.Drawing.Size(101, 20);
            this.cmbBStmMode.TabIndex = 12;
            this.cmbBStmMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBDoesType
            // 
            this.cmbBDoesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBDoesType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBDoesType.FormattingEnabled = true;
            this.cmbBDoesType.Location = new System.Drawing.Point(69, 154);
            this.cmbBDoesType.Name = "cmbBDoesType";
            this.cmbBDoesType.SelectedValueEX = null;
            this.cmbBDoesType.SelectedValueEX_Int = null;
            this.cmbBDoesType.SelectedValueEX_Str = "";
            this.cmbBDoesType.Size = new System.Drawing.Size(74, 20);
            this.cmbBDoesType.TabIndex = 17;
            this.cmbBDoesType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBSubType
            // 
            this.cmbBSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSubType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBSubType.FormattingEnabled = true;
            this.cmbBSubType.Location = new System.Drawing.Point(485, 6);
            this.cmbBSubType.Name = "cmbBSubType";
            this.cmbBSubType.SelectedValueEX = null;
            this.cmbBSubType.SelectedValueEX_Int = null;
            this.cmbBSubType.SelectedValueEX_Str = "";
            this.cmbBSubType.Size = new System.Drawing.Size(186, 20);
            this.cmbBSubType.TabIndex = 2;
            this.cmbBSubType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBMiType
            // 
            this.cmbBMiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMiType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMiType.FormattingEnabled = true;
            this.cmbBMiType.Location = new System.Drawing.Point(255, 6);
            this.cmbBMiType.Name = "cmbBMiType";
            this.cmbBMiType.SelectedValueEX = null;
            this.cmbBMiType.SelectedValueEX_Int = null;
            this.cmbBMiType.SelectedValueEX_Str = "";
            this.cmbBMiType.Size = new System.Drawing.Size(141, 20);
            this.cmbBMiType.TabIndex = 1;
            this.cmbBMiType.SelectedIndexChanged += new System.EventHandler(this.cmbBMiType_SelectedIndexChanged);
            this.cmbBMiType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBBType
            // 
            this.cmbBBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBBType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBBType.FormattingEnabled = true;
            this.cmbBBType.Location = new System.Drawing.Point(71, 6);
            this.cmbBBType.Name = "cmbBBType";
            this.cmbBBType.SelectedValueEX = null;
            this.cmbBBType.SelectedValueEX_Int = null;
            this.cmbBBType.SelectedValueEX_Str = "";
            this.cmbBBType.Size = new System.Drawing.Size(125, 20);
            this.cmbBBType.TabIndex = 0;
            this.cmbBBType.SelectedIndexChanged += new System.EventHandler(this.cmbBBType_SelectedIndexChanged);
            this.cmbBBType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(7, 106);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(53, 12);
            this.labelBase18.TabIndex = 27;
            this.labelBase18.Text = "生产厂商";
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(418, 133);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(53, 12);
            this.labelBase19.TabIndex = 46;
            this.labelBase19.Text = "当前数量";
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(418, 33);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(53, 12);
            this.labelBase20.TabIndex = 43;
            this.labelBase20.Text = "商品类型";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(8, 58);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(53, 12);
            this.labelBase14.TabIndex = 25;
            this.labelBase14.Text = "通用名称";
            // 
            // lblBStyle
            // 
            this.lblBStyle.AutoSize = true;
            this.lblBStyle.Location = new System.Drawing.Point(7, 208);
            this.lblBStyle.Name = "lblBStyle";
            this.lblBStyle.Size = new System.Drawing.Size(53, 12);
            this.lblBStyle.TabIndex = 31;
            this.lblBStyle.Text = "包装规格";
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(562, 133);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(41, 12);
            this.labelBase15.TabIndex = 50;
            this.labelBase15.Text = "有效期";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(271, 57);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(41, 12);
            this.labelBase9.TabIndex = 35;
            this.labelBase9.Text = "快捷码";
            // 
            // lblBDoesType
            // 
            this.lblBDoesType.AutoSize = true;
            this.lblBDoesType.Location = new System.Drawing.Point(32, 158);
            this.lblBDoesType.Name = "lblBDoesType";
            this.lblBDoesType.Size = new System.Drawing.Size(29, 12);
            this.lblBDoesType.TabIndex = 29;
            this.lblBDoesType.Text = "剂型";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(418, 108);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 45;
            this.labelBase5.Text = "结算方式";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(719, 106);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(29, 12);
            this.labelBase6.TabIndex = 51;
            this.labelBase6.Text = "品类";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(8, 34);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 24;
            this.labelBase4.Text = "商品编码";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(442, 10);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(29, 12);
            this.labelBase3.TabIndex = 42;
            this.labelBase3.Text = "小类";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(224, 10);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(29, 12);
            this.labelBase2.TabIndex = 32;
            this.labelBase2.Text = "中类";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(32, 10);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(29, 12);
            this.labelBase1.TabIndex = 23;
            this.labelBase1.Text = "大类";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(7, 183);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(53, 12);
            this.labelBase7.TabIndex = 30;
            this.labelBase7.Text = "包装数量";
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.BackColor = System.Drawing.Color.Transparent;
            this.labelBase25.Location = new System.Drawing.Point(2, 183);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(77, 12);
            this.labelBase25.TabIndex = 58;
            this.labelBase25.Text = "最小单位含量";
            this.labelBase25.Visible = false;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(12, 184);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(53, 12);
            this.labelBase8.TabIndex = 50;
            this.labelBase8.Text = "社保编码";
            this.labelBase8.Visible = false;
            // 
            // errorPvb
            // 
            this.errorPvb.ContainerControl = this;
            // 
            // btnBEditNxt
            // 
            this.btnBEditNxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBEditNxt.Location = new System.Drawing.Point(411, 7);
            this.btnBEditNxt.Name = "btnBEditNxt";
            this.btnBEditNxt.Size = new System.Drawing.Size(133, 23);
            this.btnBEditNxt.TabIndex = 1;
            this.btnBEditNxt.Text = "保存并编辑下一个";
            this.btnBEditNxt.UseVisualStyleBackColor = true;
            this.btnBEditNxt.Click += new System.EventHandler(this.btnBEditNxt_Click);
            // 
            // btnBAddNxt
            // 
            this.btnBAddNxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBAddNxt.Location = new System.Drawing.Point(412, 6);
            this.btnBAddNxt.Name = "btnBAddNxt";
            this.btnBAddNxt.Size = new System.Drawing.Size(133, 23);
            this.btnBAddNxt.TabIndex = 4;
            this.btnBAddNxt.Text = "保存并增加下一个";
            this.btnBAddNxt.UseVisualStyleBackColor = true;
            this.btnBAddNxt.Click += new System.EventHandler(this.btnBAddNxt_Click);
            // 
            // btnBSeeNxt
            // 
            this.btnBSeeNxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSeeNxt.Location = new System.Drawing.Point(490, 7);
            this.btnBSeeNxt.Name = "btnBSeeNxt";
            this.btnBSeeNxt.Size = new System.Drawing.Size(133, 23);
            this.btnBSeeNxt.TabIndex = 41;
            this.btnBSeeNxt.Text = "查看下一个";
            this.btnBSeeNxt.UseVisualStyleBackColor = true;
            this.btnBSeeNxt.Click += new System.EventHandler(this.btnBSeeNxt_Click);
            // 
            // lblBNote
            // 
            this.lblBNote.AutoSize = true;
            this.lblBNote.BackColor = System.Drawing.Color.Transparent;
            this.lblBNote.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBNote.ForeColor = System.Drawing.Color.Red;
            this.lblBNote.Location = new System.Drawing.Point(145, 9);
            this.lblBNote.Name = "lblBNote";
            this.lblBNote.Size = new System.Drawing.Size(213, 12);
            this.lblBNote.TabIndex = 6;
            this.lblBNote.Text = "注：已经到达当前页的最后一条记录";
            this.lblBNote.Visible = false;
            // 
            // lblBDoCodeDouble
            // 
            this.lblBDoCodeDouble.AutoSize = true;
            this.lblBDoCodeDouble.BackColor = System.Drawing.Color.Transparent;
            this.lblBDoCodeDouble.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBDoCodeDouble.ForeColor = System.Drawing.Color.Red;
            this.lblBDoCodeDouble.Location = new System.Drawing.Point(14, 9);
            this.lblBDoCodeDouble.Name = "lblBDoCodeDouble";
            this.lblBDoCodeDouble.Size = new System.Drawing.Size(122, 12);
            this.lblBDoCodeDouble.TabIndex = 6;
            this.lblBDoCodeDouble.Text = "双击快捷码重新生成";
            // 
            // frmGoodDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBClose;
            this.ClientSize = new System.Drawing.Size(723, 626);
            this.Name = "frmGoodDetail";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmGoodDetail_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.tcGoodDetail.ResumeLayout(false);
            this.tpPriceAndUnit.ResumeLayout(false);
            this.VTabPrcAndUnit.ResumeLayout(false);
            this.VTabPrcAndUnit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialOfferValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDLimitPurcQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDTimeSpcLimitQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDSpcLimitQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDRetailRate)).EndInit();
            this.tpBarCodeAndOther.ResumeLayout(false);
            this.VTabBarCode.ResumeLayout(false);
            this.VTabBarCode.PerformLayout();
            this.gpBCommMethod.ResumeLayout(false);
            this.gpBCommMethod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDCommByRate)).EndInit();
            this.tpGSP.ResumeLayout(false);
            this.VTabGSPInfo.ResumeLayout(false);
            this.VTabGSPInfo.PerformLayout();
            this.tpPurchaseAndStk.ResumeLayout(false);
            this.VTabPrcAndStk.ResumeLayout(false);
            this.VTabPrcAndStk.PerformLayout();
            this.tpSBYL.ResumeLayout(false);
            this.VTabSBYL.ResumeLayout(false);
            this.VTabSBYL.PerformLayout();
            this.tpKCCSH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChkList)).EndInit();
            this.pnlCommand.ResumeLayout(false);
            this.pnlOption.ResumeLayout(false);
            this.pnlOption.PerformLayout();
            this.tpIncompatibility.ResumeLayout(false);
            this.panelIncompatibility.ResumeLayout(false);
            this.panelIncompatibility.PerformLayout();
            this.tpQltyCase.ResumeLayout(false);
            this.pnlBC_QltyCase.ResumeLayout(false);
            this.pnlBC_QltyCase.PerformLayout();
            this.tbPic.ResumeLayout(false);
            this.tbPic.PerformLayout();
            this.pnlBBaseInfo.ResumeLayout(false);
            this.pnlBBaseInfo.PerformLayout();
            this.gpBUseState.ResumeLayout(false);
            this.gpBUseState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDConvertRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDMinUnitCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorPvb)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
