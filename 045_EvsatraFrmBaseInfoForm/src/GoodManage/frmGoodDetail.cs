/*
 * Holds a goods detail editing form built on frmEdit, and its stock-count part, which edits a
 * count header (mainModel) and its detail rows in dgvChkList. Load sets numeric limits and price
 * decimal places, then calls ReLoad and puts GoodTypeName in front of the title. Outside view
 * mode, StockInit formats the grid and then either loads an existing count by EntityGoodInfo.ChkNo
 * or starts a new header with a fresh number. The row buttons write each change through
 * BLLBaseInfo first and change the grid only when the call returns true, so the grid and the
 * stored rows stay in step; btnAudit_Click then submits the header together with all rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Common;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.WebServHelper;
using Evsatra.Common.WCF;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class frmGoodDetail : frmEdit
    {
        /// <summary>
        /// Compared with OperationType.ViewForm in StockInit; only a value other than ViewForm
        /// makes StockInit load or create the count header.
        /// </summary>
        public int OperType { get; set; }

        int DataAddType;

        /// <summary>
        /// Goods record whose ChkNo StockInit reads. It must be set before StockInit runs in any
        /// mode other than view mode, because its property is read with no null check and a null
        /// reference would throw there.
        /// </summary>
        public JXC_Good_BaseInfo EntityGoodInfo { get; set; }

        public bool IsCanContinue { get; set; }

        public frmGoodInfo fGInfo { get; set; }

        /// <summary>
        /// Read only in Load, where it is put in front of the designer title. A value assigned
        /// after the form has loaded no longer reaches the title.
        /// </summary>
        string GoodTypeName;

        int GoodType;

        /// <summary>
        /// Count header shared by StockInit, btnNewRow_Click and btnAudit_Click. StockInit fetches
        /// or creates it, adding the first grid row replaces it with GetChkMainModel(), and the
        /// audit writes the auditor onto it before sending it with the rows.
        /// </summary>
        Evsatra.Busi.Entity.JXC_Trd_ChkMain mainModel = new JXC_Trd_ChkMain();

        bool rowEditState = false;

        System.Windows.Forms.DataGridViewTextBoxEditingControl CellEdit = null;

        string strName = "";

        int UsedState = 0;

        int CommMethod = 0;

        bool IsFstApv = false;

        ComboBoxItem strUnit = null;

        bool IsClicked = false;

        private ComboBoxItemService BllCmbItem = new ComboBoxItemService();

        JXC_Good_FirstApvTable EntityFstApvT = new JXC_Good_FirstApvTable();

        JXC_Good_BaseInfoService BLLBaseInfo = new JXC_Good_BaseInfoService();

        /// <summary>
        /// Read once from the GlobalConst singleton when the form object is constructed, not when
        /// the form loads.
        /// </summary>
        string strClientName = Evsatra.Common.SysCommon.GlobalConst.GetInstance().clientName;

        bool IsReload = false;

        int oUsedState = -1;

        bool isNullStyle = false;

        ArrayList DupArray = new ArrayList();

        /// <summary>
        /// Becomes true only after the audit succeeds in btnAudit_Click.
        /// </summary>
        bool isAudit = false;

        CommonService commonService = new CommonService();

        decimal strCommValue = 0;

        private System.ComponentModel.IContainer components = null;

        private Button btnBSave;
        private Button btnBCancel;
        private Button btnBClose;
        private Panel pnlBBaseInfo;
        private Label labelBase3;
        private Label labelBase2;
        private Label labelBase1;
        private TabControl tcGoodDetail;
        private TabPage tpGSP;
        private Label labelBase14;
        private Label labelBase15;
        private Label labelBase9;
        private Label labelBase5;
        private Label labelBase8;
        private Label labelBase4;
        private Label labelBase18;
        private Label labelBase19;
        private Label labelBase20;
        private CheckBox chkBImport;
        private ComboBoxEx cmbBStmMode;
        private ComboBoxEx cmbBSubType;
        private ComboBoxEx cmbBMiType;
        private ComboBoxEx cmbBBType;
        private TextBoxEx txtBGoodCode;
        private TextBoxEx txtBFactory;
        private TextBoxEx txtBGoodName;
        private TextBoxEx txtBDoCode;
        private TextBoxEx txtBCurrQty;
        private ComboBoxEx cmbBGoodType;
        private Button btnBSBCode;
        private TextBoxEx txtBSBCode;
        private Panel VTabGSPInfo;
        private TabPage tpPurchaseAndStk;
        private TabPage tpBarCodeAndOther;
        private TabPage tpSBYL;
        private Panel VTabPrcAndStk;
        private Panel VTabBarCode;
        private Panel VTabSBYL;
        private Label labelBase23;
        private Label labelBase24;
        private Label labelBase21;
        private Label lblBApvNo;
        private Label labelBase11;
        private Label labelBase17;
        private Label labelBase29;
        private Label labelBase30;
        private Label labelBase27;
        private Label labelBase28;
        private Label labelBase52;
        private Label labelBase50;
        private Label labelBase49;
        private Label labelBase54;
        private Label labelBase53;
        private Button btnBGiftSet;
        private Label labelBase57;
        private Label labelBase56;
        private Label labelBase55;
        private Button btnBFirstDrg;
        private Label labelBase60;
        private Label labelBase59;
        private CheckBox chkBChnReadme;
        private ComboBoxEx cmbBCuringWay;
        private ComboBoxEx cmbBStorageCdtion;
        private TextBoxEx txtBGbCode;
        private TextBoxEx txtBPrdctionLcsNo;
        private TextBoxEx txtBApvNo;
        private TextBoxEx txtBChkRpt;
        private TextBoxEx txtBInPart;
        private TextBoxEx txtBRegNo;
        private TextBoxEx txtBRegMark;
        private ComboBoxEx cmbBRxType;
        private ComboBoxEx cmbBPeriodAccuracy;
        private ComboBoxEx cmbBMdfAccuracy;
        private CheckBox chkBFirstApvTable;
        private ComboBoxEx cmbBDrugType;
        private NumTextBox ntxtMinStk;
        private NumTextBox ntxtMaxStk;
        private ComboBoxEx cmbBPosition;
        private NumTextBox ntxtGradeRate;
        private RadioButton rdBtnBRate;
        private GroupBox gpBCommMethod;
        private RadioButton rdBtnBNone;
        private Label labelBase82;
        private RadioButton rdBtnBAmt;
        private ComboBoxEx cmbBYBBXType;
        private ComboBoxEx cmbBRcpType;
        private TextBoxEx txtBHSBCode;
        private NumUpDownEx nUDPeriod;
        private NumTextBox ntxtSolidAmt;
        private NumUpDownEx nUDCommByRate;
        private TabPage tpPriceAndUnit;
        private Panel VTabPrcAndUnit;
        private NumTextBox ntxtRetailPurPrc;
        private Label lblBSubUnit;
        private Label lblBRetailUnit;
        private NumTextBox ntxtLastPurPrc;
        private Label labelBase66;
        private Label lblBMainUnit;
        private CheckBox chkBRetailSale;
        private NumTextBox ntxtTimeSpcPrc;
        private DateTimePicker dtBSpcT;
        private DateTimePicker dtBSpcF;
        private ComboBoxEx cmbBRetailUnit;
        private NumTextBox ntxtOPrc;
        private NumTextBox ntxtMemberPrc;
        private NumTextBox ntxtLowSalePrc;
        private NumTextBox ntxtRetailPrc;
        private NumTextBox ntxtBSinglePrc;
        private NumTextBox ntxtSpcPrc;
        private NumUpDownEx nUDSpcLimitQty;
        private NumUpDownEx nUDRetailRate;
        private Label labelBase65;
        private Label labelBase68;
        private Label labelBase70;
        private Label labelBase72;
        private Label labelBase73;
        private Label labelBase74;
        private Label labelBase75;
        private Label labelBase76;
        private Label labelBase78;
        private Label labelBase79;
        private Label labelBase80;
        private Label labelBase81;
        private Label labelBase32;
        private NumUpDownEx nUDTimeSpcLimitQty;
        private Label labelBase41;
        private Label labelBase26;
        private Label labelBase33;
        private Label labelBase35;
        private TextBoxEx txtBDrgName;
        private TextBox txtBBarCode;
        private Label lblBDrgType;
        private Label labelBase25;
        private ComboBoxEx cmbBMainUnit;
        private Label labelBase77;
        private TextBox txtBStyle;
        private ComboBoxEx cmbBDoesType;
        private Label lblBStyle;
        private Label lblBDoesType;
        private Evsatra.Base.UserCrl.CommonCrl.TimeGP tGPTime;
        private Label labelBase7;
        private ComboBoxEx cmbBMinUnit;
        private NumUpDownEx nUDMinUnitCount;
        private NumUpDownEx nUDConvertRate;
        private ErrorProvider errorPvb;
        private Label labelBase10;
        private GroupBox gpBUseState;
        private RadioButton rdBNP;
        private RadioButton rdBNUse;
        private RadioButton rdBLmtUse;
        private RadioButton rdBP;
        private Label lblBUnit;
        private Label lblBGoodName;
        private Label lblBRetailUnitFlag;
        private Label lblBRetailO;
        private ComboBoxEx cmbBShelf;
        private Label labelBase13;
        private Button btnBSeeNxt;
        private Button btnBAddNxt;
        private Button btnBEditNxt;
        private Label lblBNote;
        private Label lblBDoCodeDouble;
        private Label labelBase71;
        private NumUpDownEx nUDLimitPurcQty;
        private Label labelBase51;
        private Label lblBStmType;
        private Label lblBMdf;
        private Label lblBPeriod;
        private CheckBox chkBFavourable;
        private TextBoxEx txtBFactoryAddr;
        private Label lblBFactoryAddr;
        private TextBox txtBBaseStyle;
        private Label lblBBaseStyle;
        private Label labelBase12;
        private Label lblBDrugType;
        private TabPage tpKCCSH;
        private Label labelBase58;
        private Panel pnlOption;
        private Button btnAudit;
        private Panel pnlCommand;
        private Button btnDelAllRow;
        private Button btnDelRow;
        private Button btnNewRow;
        private TextBoxEx txtChkNo;
        /// <summary>
        /// Grid of JXC_Trd_ChkList models for the count. btnAudit_Click casts its DataSource to
        /// List&lt;JXC_Trd_ChkList&gt;, and btnDelAllRow_Click replaces that source with a new
        /// empty list.
        /// </summary>
        private DataGridViewEx dgvChkList;
        /// <summary>
        /// Columns of the count detail grid. StockInit gives the batch column the locked-column
        /// background and gives the price columns a number format.
        /// </summary>
        private DataGridViewTextBoxColumn BatchNo;
        private DataGridViewTextBoxColumn MftDateEx;
        private DataGridViewTextBoxColumn UsefulDateEx;
        private DataGridViewTextBoxColumn SysQty;
        private DataGridViewTextBoxColumn ActualQty;
        private DataGridViewTextBoxColumn DiffQty;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn SysRetailQty;
        private DataGridViewTextBoxColumn ActualRetailQty;
        private DataGridViewTextBoxColumn DiffRetailQty;
        private DataGridViewTextBoxColumn ActualPrice;
        private DataGridViewTextBoxColumn DiffTotalAmt;
        private DataGridViewTextBoxColumn TotalAmt;
        private DataGridViewTextBoxColumn Remark;
        private DataGridViewTextBoxColumn GoodCode;
        private DataGridViewTextBoxColumn GoodName;
        private DataGridViewTextBoxColumn Style;
        private DataGridViewTextBoxColumn Factory;
        private DataGridViewTextBoxColumn ChkStkNo;
        private DataGridViewTextBoxColumn ShelfNo;
        private DataGridViewTextBoxColumn NewPurcPrice;
        private DataGridViewTextBoxColumn SalePrice;
        private DataGridViewTextBoxColumn NewRetailPurcPrice;
        private DataGridViewTextBoxColumn RetailPrice;
        private DataGridViewTextBoxColumn ChkTime;
        private DataGridViewTextBoxColumn FirstChkTime;
        private DataGridViewTextBoxColumn AdjSubmitTime;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ChkNo;
        private DataGridViewTextBoxColumn GoodStdCode;
        private DataGridViewTextBoxColumn MftDateAccuracy;
        private DataGridViewTextBoxColumn ValidPeriodAccuracy;
        private DataGridViewTextBoxColumn IsNewBatch;
        private DataGridViewTextBoxColumn IsSelectBatch;
        private CheckBox cbIsDiscount;
        private Button btnCheckDayAndWeek;
        private Label lbSpecialOffer;
        private NumUpDownEx txtSpecialOfferValue;
        private Label labelBase6;
        private ComboBoxEx cbSpecialDrug;
        private Label lbSpecialDrug;
        private ComboBoxEx cmbGoodABC;
        private Label lbGoodABC;
        private Label label1;
        private DateTimeEx dateApvNoValidity;
        private Label label2;
        private TabPage tpIncompatibility;
        private Button btnAddI;
        private Label lbIncompatibility;
        private TextBoxEx txtIncompatibility;
        private Button btnDelI;
        private Button btnEditI;
        private Panel panelIncompatibility;
        private NumTextBox ntxtFixedPrice;
        private Label labFixedPrice;
        private TabPage tpQltyCase;
        private Panel pnlBC_QltyCase;
        private TextBoxEx txtBRemark;
        private Label labelBase39;
        private TextBoxEx txtBStkQlty;
        private Label labelBase40;
        private TextBoxEx txtBQltyQuery;
        private Label label6;
        private TextBoxEx txtBQltyStd;
        private Label labelBase42;
        private TextBoxEx txtBLable;
        private Label labelBase38;
        private TextBoxEx txtBFaceQlty;
        private Label labelBase37;
        private TextBoxEx txtBVolume;
        private Label labelBase36;
        private TextBoxEx txtBCharacters;
        private Label label7;
        private TextBoxEx txtBMainFunc;
        private Label labelBase16;
        private TextBoxEx txtBQltyBase;
        private Label label5;
        private TabPage tbPic;
        private Button btnuploadBfirstSuppReport;
        private Button btnuploadlBPriceApproval;
        private Label label3;
        private Label lblBPriceApproval;
        private Button btnshowBPriceApproval;
        private Label lblBfirstSuppReport;
        private Button btnshowBfirstSuppReport;
        private Label label4;
        private Button btnViewBPecReport;
        private Button btnUploadBPecReport;
        private Label lblBPecReport;
        private Label label8;
        private Label lblRegNo;
        private Label lblQltStandard;
        private Label lblPackingbox;
        private Button btnViewRegNo;
        private Button btnUploadRegNo;
        private Label label9;
        private Button btnViewQltStandard;
        private Button btnUploadQltStandard;
        private Button btnViewPackingbox;
        private Button btnUploadPackingbox;
        private Label label10;
        private Label label11;
        private Button btnUploadHGZ;
        private Label lalHGZ;
        private Button btnShowHGZS;
        private Label labzyypHgz;
        private Button btnUploadIDrugReport;
        private Label label12;
        private Label lblIDrugReport;
        private Button btnViewIDrugReport;

        public frmGoodDetail()
        {
            // Creates the designer controls; Load and every handler in the class use them, so this
            // call has to come first.
            InitializeComponent();
        }

        public void frmGoodDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // Limits nUDCommByRate to values from 0 through 100, shown with two decimal
                // places.
                this.nUDCommByRate.Maximum = 100;
                this.nUDCommByRate.Minimum = 0;
                this.nUDCommByRate.DecimalPlaces = 2;
                // The maximum and minimum decimal lengths of both purchase price boxes come from
                // the same price digit setting; for example, a setting of 2 makes both values 2.
                this.ntxtLastPurPrc.CustomMaxDecimalLength = Global.GetInstance().PrcDcPlaceDigit;
                this.ntxtLastPurPrc.CustomMinDecimalLength = Global.GetInstance().PrcDcPlaceDigit;
                this.ntxtRetailPurPrc.CustomMaxDecimalLength = Global.GetInstance().PrcDcPlaceDigit;
                this.ntxtRetailPurPrc.CustomMinDecimalLength = Global.GetInstance().PrcDcPlaceDigit;
                // Runs before the title change and the read-only colouring, so both of those work
                // on the state ReLoad leaves behind.
                ReLoad();
                // Puts the text in front instead of replacing it, with no separator: a
                // GoodTypeName of "A" and a title of "Detail" give "ADetail".
                this.lbTitle.Text = GoodTypeName + this.lbTitle.Text;
                StyleSet.SetRdOnlyColor(this);
            }
            catch (Exception ex)
            {
                // Any failure in the steps above ends up here. The final true flag matches
                // btnAudit_Click, while the row handlers pass false.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "窗体信息加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 库存初始化操作
        /// </summary>
        public void StockInit()
        {
            // Applies the shared grid style first; after that, the batch column gets the
            // locked-column background colour.
            StyleSet.SetDataGridView(this.dgvChkList);
            this.BatchNo.DefaultCellStyle.BackColor = StyleSet.LockColBgColor;
            // Each price column gets a standard numeric format built from the price digit setting.
            // A setting of 2 gives "N2", which shows 1234.5 as 1,234.50 under a culture that
            // groups thousands with commas.
            this.NewPurcPrice.DefaultCellStyle.Format = ("N" + Evsatra.Common.SysCommon.Global.GetInstance().PrcDcPlaceDigit);
            this.SalePrice.DefaultCellStyle.Format = ("N" + Evsatra.Common.SysCommon.Global.GetInstance().PrcDcPlaceDigit);
            this.ActualPrice.DefaultCellStyle.Format = ("N" + Evsatra.Common.SysCommon.Global.GetInstance().PrcDcPlaceDigit);
            this.NewRetailPurcPrice.DefaultCellStyle.Format = ("N" + Evsatra.Common.SysCommon.Global.GetInstance().PrcDcPlaceDigit);
            this.RetailPrice.DefaultCellStyle.Format = ("N" + Evsatra.Common.SysCommon.Global.GetInstance().PrcDcPlaceDigit);
            this.Price.DefaultCellStyle.Format = ("N" + Evsatra.Common.SysCommon.Global.GetInstance().PrcDcPlaceDigit);
            // In view mode no header is loaded or created and txtChkNo keeps its current text;
            // SetControlState still runs at the end.
            if (this.OperType != OperationType.ViewForm)
            {
                // EntityGoodInfo.ChkNo decides the branch: a non-empty number reopens the existing
                // count.
                this.txtChkNo.Text = EntityGoodInfo.ChkNo;
                if (!string.IsNullOrEmpty(this.txtChkNo.Text))
                {
                    // The header and the rows are both fetched by the same number, the header
                    // first and then the rows through BindData.
                    this.mainModel = BLLBaseInfo.GetChkMainModel(this.txtChkNo.Text);
                    this.BindData(EntityGoodInfo.ChkNo);
                }
                else
                {
                    // Starts a new header that has not been saved. With the text box empty, the
                    // check below passes and GetChkNo supplies the number shown in txtChkNo.
                    this.mainModel = new JXC_Trd_ChkMain();
                    if (string.IsNullOrEmpty(this.txtChkNo.Text))
                    {
                        this.txtChkNo.Text = this.GetChkNo();
                    }
                    else
                    {
                        this.BindData(this.txtChkNo.Text.Trim());
                    }
                }
            }
            // Runs for every operation type, view mode included.
            SetControlState();
        }
        /// <summary>
        ///  生效
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid stops here with a message, before any auditor data is written to
                // mainModel.
                if (dgvChkList.RowCount == 0)
                {
                    CommonUtil.ShowInformation("请添加盘点明细！");
                    return;
                }
                else
                {
                    // The as cast gives null when DataSource is not a List<JXC_Trd_ChkList>. After
                    // btnDelAllRow_Click it is a new empty list of that type.
                    List<JXC_Trd_ChkList> models = dgvChkList.DataSource as List<JXC_Trd_ChkList>;
                    // The auditor ID and name come from Global's UserInfo. They are written before
                    // ValidateList runs, so they stay on mainModel even when validation fails.
                    mainModel.AuditorID = Global.GetInstance().UserInfo.ID;
                    mainModel.AuditorName = Global.GetInstance().UserInfo.UserName;
                    if (ValidateList())
                    {
                        // Audit receives the header and the grid's own list; the form changes its
                        // state only when the call returns true.
                        if (BLLBaseInfo.Audit(mainModel, models))
                        {
                            CommonUtil.ShowInformation("生效成功！");
                            // The button is disabled and relabelled, then ChkState is set to true
                            // on the local header before SetControlState refreshes the controls;
                            // isAudit is set last.
                            this.btnAudit.Enabled = false;
                            this.btnAudit.Text = "已生效";
                            mainModel.ChkState = true;
                            SetControlState();
                            isAudit = true;
                        }
                        else
                        {
                            CommonUtil.ShowInformation("生效失败！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "库存初始化生效失败", ex, true);
            }
        }
        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewRow_Click(object sender, EventArgs e)
        {
            try
            {
                // isAddMain is true only when the grid is empty, which is also the case after
                // btnDelAllRow_Click or after btnDelRow_Click removes the last row. In that case
                // mainModel is rebuilt by GetChkMainModel() and sent with the new first row.
                bool isAddMain = false;
                if (this.dgvChkList.RowCount == 0)
                {
                    isAddMain = true;
                    mainModel = new JXC_Trd_ChkMain();
                    mainModel = GetChkMainModel();
                }
                else
                {
                    // When rows already exist, a new row is allowed only once the last row has a
                    // BatchNo. If it is empty, the method returns with no message and no service
                    // call; for example, rows with batch numbers "A" and "" block the add.
                    var models = dgvChkList.GetModelByRowIndex<JXC_Trd_ChkList>(dgvChkList.RowCount - 1);
                    if (string.IsNullOrEmpty(models.BatchNo))
                    {
                        return;
                    }
                }
                // GetChkListModel fills the new object in place. The same object is then saved
                // and, if the save succeeds, shown in the grid.
                JXC_Trd_ChkList model = new JXC_Trd_ChkList();
                GetChkListModel(model);
                // The header and the row go to a single AddChkListTran call, together with the
                // isAddMain flag worked out above.
                bool result = BLLBaseInfo.AddChkListTran(mainModel, model, isAddMain);
                if (result)
                {
                    // count is read before the row is added, so with 3 existing rows AddRow gets 4
                    // and SetCurrentRow gets 3.
                    int count = this.dgvChkList.RowCount;
                    this.dgvChkList.AddRow(count + 1, model);
                    this.dgvChkList.Focus();
                    this.dgvChkList.SetCurrentRow(count);
                }
                else
                {
                    CommonUtil.ShowWarning("新增行失败!");
                }
            }
            catch (Exception ex)
            {
                // Logged with the false flag, unlike Load and the audit, which pass true.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "新增盘点明细失败！", ex, false);
            }
        }
        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelRow_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid the method does nothing: no service call and no message.
                if (this.dgvChkList.RowCount != 0)
                {
                    bool result;
                    // With a single row, the whole count is deleted by its number through
                    // DelAllChkListTran instead of by row. The grid ends up empty, so the next
                    // btnNewRow_Click sends a new header.
                    if (this.dgvChkList.RowCount == 1)
                    {
                        result = BLLBaseInfo.DelAllChkListTran(this.txtChkNo.Text.Trim());
                    }
                    else
                    {
                        // Otherwise, only the model bound to the current row is passed to
                        // DelChkListTran.
                        JXC_Trd_ChkList model = this.dgvChkList.GetModelByRow<JXC_Trd_ChkList>(this.dgvChkList.CurrentRow);
                        result = BLLBaseInfo.DelChkListTran(model);
                    }
                    if (result)
                    {
                        // The grid row is removed only after the service reports success. It is
                        // removed at the current row's index, which is the row whose model was
                        // sent.
                        this.dgvChkList.RemoveRow<JXC_Trd_ChkList>(this.dgvChkList.CurrentRow.Index);
                    }
                    else
                    {
                        CommonUtil.ShowWarning("删除失败!");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "删除失败！", ex, false);
            }
        }
        /// <summary>
        /// 全部删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelAllRow_Click(object sender, EventArgs e)
        {
            try
            {
                // Calls the service with the number in txtChkNo even when the grid is already
                // empty.
                bool result = BLLBaseInfo.DelAllChkListTran(this.txtChkNo.Text.Trim());
                if (result)
                {
                    // Binding to a new empty list clears the grid in one step. It also keeps
                    // DataSource a List<JXC_Trd_ChkList> for the cast in btnAudit_Click.
                    List<JXC_Trd_ChkList> models = new List<JXC_Trd_ChkList>();
                    this.dgvChkList.DataSource = models;
                }
                else
                {
                    CommonUtil.ShowWarning("删除失败!");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "删除失败！", ex, false);
            }
        }
    }
}
