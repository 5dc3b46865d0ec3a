/*
 * Drives the edit form for one JXC_B_Customer record, whose mode comes from OperType (0 add, 1
 * edit, 2 view). On load, frmSupplierEdit_Load sets up the controls and fills lookup lists, then
 * calls BindFrm to copy EditSeller into the controls. It then applies rules for the current mode,
 * and finally SetDisplayText chooses captions from the Global settings and the type radio buttons.
 * BindEntity does the reverse copy, from controls back into EditSeller, and stamps creator or
 * editor details. Both directions need EditSeller to be set before they run, and BindFrm expects
 * the lookup lists to be bound already.
 */
using System;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.BaseInfoForm.Customer
{
    public partial class frmCustomerEdit : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Designer-created controls: detail fields, the licence groups with upload and view
        /// buttons, the grids on the principal and goods tabs, and the state and type radio groups.
        /// </summary>
        private System.Windows.Forms.Panel pnlB_Middle;
        private System.Windows.Forms.ErrorProvider errorP;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private System.Windows.Forms.Panel pnlB_Top;
        private TextBoxEx txtBFullAddr;
        private TextBoxEx txtBOrgDeptNo;
        private TextBoxEx txtBRoomNo;
        private TextBoxEx txtBStreet;
        private TextBoxEx txtBShortName;
        private TextBoxEx txtBName;
        private TextBoxEx txtBCode;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase12;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.TabControl tabCBSupplier;
        private System.Windows.Forms.TabPage tpBaseInfo;
        private System.Windows.Forms.Panel pnlB_BaseInfo;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnBSave;
        private NumTextBox ntxtBRegMoney;
        private System.Windows.Forms.Label labelBase16;
        private ComboBoxEx cmbBSettleMode;
        private NumUpDownEx nUDTaxRate;
        private TextBoxEx txtBBankAccount;
        private TextBoxEx txtBOpenBank;
        private TextBoxEx txtBEmail;
        private TextBoxEx txtBMobilePhone;
        private TextBoxEx txtBFaxCode;
        private TextBoxEx txtBTelePhone;
        private TextBoxEx txtBLinkMan;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label labelBase33;
        private System.Windows.Forms.Label labelBase25;
        private System.Windows.Forms.Label labelBase22;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase20;
        private System.Windows.Forms.Label labelBase18;
        private System.Windows.Forms.Label labelBase19;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.TabPage tpRX;
        private System.Windows.Forms.TabPage tpDrugInfo;
        private DataGridViewEx dgvExGoods;
        private Evsatra.Common.UserDataCrl.Area.UCArea ucAreaS;
        private System.Windows.Forms.Button btnBEdit;
        private TextBoxEx txtBAddr;
        private System.Windows.Forms.Panel paneTop;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.TabPage tpPrincipal;
        private DataGridViewEx dgvPrincipal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPDel;
        private System.Windows.Forms.Button btnPEdit;
        private System.Windows.Forms.Button btnPAdd;
        private System.Windows.Forms.TabPage tpBLicense;
        private TextBoxEx txtBLicenseOrg;
        private System.Windows.Forms.Label labelBase57;
        private System.Windows.Forms.DateTimePicker dtBLicenceDate;
        private System.Windows.Forms.Label labelBase60;
        private System.Windows.Forms.DateTimePicker dtBBusDate;
        private System.Windows.Forms.Label labelBase61;
        private System.Windows.Forms.Label lbBusOrg;
        private System.Windows.Forms.DateTimePicker dtBLicencePeriod;
        private TextBoxEx txtBLicenceName;
        private TextBoxEx txtBLicenseNo;
        private TextBoxEx txtBTaxNum;
        private System.Windows.Forms.DateTimePicker dtBBusPeriod;
        private TextBoxEx txtBBusNum;
        private System.Windows.Forms.Label labelBase29;
        private System.Windows.Forms.Label labelBase30;
        private System.Windows.Forms.Label labelBase31;
        private System.Windows.Forms.Label labelBase34;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Label lbBusi;
        private System.Windows.Forms.Button btnBBusView;
        private System.Windows.Forms.Button btnBBusUpLoad;
        private System.Windows.Forms.Button btnBLicenceView;
        private System.Windows.Forms.Button btnBLicenceUpLoad;
        private System.Windows.Forms.Label lblBTaxNo;
        private System.Windows.Forms.Button btnViewBTaxNo;
        private System.Windows.Forms.Button btnUploadBTaxNo;
        private System.Windows.Forms.GroupBox groBgroBLicenseNo;
        private System.Windows.Forms.GroupBox groBBus;
        private System.Windows.Forms.GroupBox groBTax;
        private ComboBoxEx cmbBOperType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblBLicenceNo;
        private System.Windows.Forms.Label lblBBusNo;
        private TextBoxEx txtBIDNum;
        private TextBoxEx txtBRemark;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Label label9;
        private TextBoxEx txtBLegalAttorney;
        private System.Windows.Forms.Label label8;
        private TextBoxEx txtBLegaler;
        private System.Windows.Forms.Label labelBase6;
        private TextBoxEx txtBJobCard;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage tabPage1;
        private TextBoxEx txtBOpenBankName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnuploadBLegalAttorney;
        private System.Windows.Forms.Button btnuploadlBIDNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBIDNum;
        private System.Windows.Forms.Button btnshowBIDNum;
        private System.Windows.Forms.Label lblBLegalAttorney;
        private System.Windows.Forms.Button btnshowBLegalAttorney;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnViewBOrgDeptNo;
        private System.Windows.Forms.Button btnUploadBOrgDeptNo;
        private System.Windows.Forms.Label lblBOrgDeptNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTaxPayer;
        private System.Windows.Forms.Label lblProof;
        private System.Windows.Forms.Label lblSample;
        private System.Windows.Forms.Button btnViewTaxPayer;
        private System.Windows.Forms.Button btnUploadTaxPayer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnViewProof;
        private System.Windows.Forms.Button btnUploadProof;
        private System.Windows.Forms.Button btnViewSample;
        private System.Windows.Forms.Button btnUploadSample;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groBQltyNo;
        private System.Windows.Forms.Button btnUploadBQltyNo;
        private System.Windows.Forms.Label labelBase24;
        private TextBoxEx txtBQltyNo;
        private System.Windows.Forms.Label labelBase64;
        private System.Windows.Forms.Label lblBQltyNo;
        private System.Windows.Forms.Label labelBase71;
        private System.Windows.Forms.Button btnViewBQltyNo;
        private System.Windows.Forms.DateTimePicker dtBQltyDate;
        private System.Windows.Forms.DateTimePicker dtBQltyPeriodTo;
        /// <summary>
        /// Columns of the principal grid on tpPrincipal; BindFrm does not fill them.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrincipalName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Regional;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrincipalRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox pnlB_State;
        private System.Windows.Forms.RadioButton rdBNoS;
        private System.Windows.Forms.RadioButton rdBS;
        private System.Windows.Forms.RadioButton rdBNS;
        private System.Windows.Forms.GroupBox pnlB_SupplierType;
        private System.Windows.Forms.RadioButton rdBYaodian;
        private System.Windows.Forms.RadioButton rdBZhensuo;
        private System.Windows.Forms.GroupBox groBOrg;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtBOrgDeptNovalidity;
        private System.Windows.Forms.Button btnSelectRemoteSupplier;
        private System.Windows.Forms.CheckBox chkIsHide;
        private System.Windows.Forms.PictureBox picQueryRemote;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblBUnit;
        private System.Windows.Forms.Label lbTaxRed;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lbOrgRed;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private TextBoxEx txtBBusOrg;
        private System.Windows.Forms.CheckBox chkRx3;
        private System.Windows.Forms.CheckBox chkRx2;
        private System.Windows.Forms.CheckBox chkRx1;
        /// <summary>
        /// Columns of dgvExGoods, which BindGoods fills from GetBuyInGood.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.Label label21;
        private TextBoxEx txtRegNo;

        #region 字段&属性
        /// <summary>
        /// 编辑的客户信息
        /// </summary>
        public JXC_B_Customer EditSeller { get; set; }

        /// <summary>
        /// 当前操作类型 0:新增 1:修改 2:查看
        /// </summary>
        public int OperType { get; set; }

        /// <summary>
        /// 客户系统ID
        /// </summary>
        public string SID { get; set; }

        /// <summary>
        /// Word put in front of the load-failure message logged by frmSupplierEdit_Load.
        /// </summary>
        private string tiptext = "供应商";
        /// <summary>
        /// One service instance for the form, used by the area lookup on load and by BindGoods.
        /// </summary>
        private JXC_B_CustomerService BLLSeller = new JXC_B_CustomerService();
        /// <summary>
        /// Set only in edit mode (OperType 1). It is the area's full name plus street and room,
        /// captured after BindFrm has filled those controls.
        /// </summary>
        private string bcAddress = string.Empty;
        /// <summary>
        /// 控制 txtBName_Validating 是否检验的标识
        /// </summary>
        private bool isChkCu = true;

        /// <summary>
        /// Field initializer, so it runs before the constructor body. Global.GetInstance().CorpInfo
        /// must therefore be filled before the form is created, because CorpCode is read here.
        /// </summary>
        private readonly string firstApvOssPath = "firstapv/path/" + Global.GetInstance().CorpInfo.CorpCode;

        #endregion

        /// <summary>
        /// Designer constructor. All data loading is left to the Load handler.
        /// </summary>
        public frmCustomerEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the mode-dependent captions and visibility. It runs at the end of loading, after
        /// BindFrm has chosen the type radio button that it reads.
        /// </summary>
        private void SetDisplayText()
        {
            // The tab caption and the qualification group caption each pick the Global text
            // matching whether rdBYaodian is checked.
            this.tpRX.Text = (this.rdBYaodian.Checked) ? Global.Instance.TpRXForProd : Global.Instance.TpRXForProxy;
            // Swaps one word for the other in the group's current caption, so running it again in
            // either state leaves a stable caption.
            this.groBgroBLicenseNo.Text = this.rdBYaodian.Checked ? this.groBgroBLicenseNo.Text.Replace("经营", "生产") : this.groBgroBLicenseNo.Text.Replace("生产", "经营"); 
            this.groBQltyNo.Text = (this.rdBYaodian.Checked) ? Global.Instance.GroBQltyNoDisplayTextForProd : Global.Instance.GroBQltyNoDisplayTextForProxy;
            // The organization group and its red marker share one Global flag, so they are shown
            // or hidden together.
            this.groBOrg.Visible = Global.Instance.GroBOrgIsDisplay;
            this.lbOrgRed.Visible = Global.Instance.GroBOrgIsDisplay;
            this.groBBus.Text = Global.Instance.GroBBusDisplayText;
            // PadLeft(8,' ') adds leading spaces until the text is at least 8 characters long;
            // longer text is left as it is.
            this.lbBusi.Text = Global.Instance.GroBBusLbBusiDisplayText.PadLeft(8,' ');
            this.lbBusOrg.Text = Global.Instance.GroBBusLbBusOrgDisplayText;
            // The tax group and its red marker are toggled together, like the organization pair.
            this.groBTax.Visible = Global.Instance.GroBTaxIsDisplay;
            this.lbTaxRed.Visible = Global.Instance.GroBTaxIsDisplay;
        }

        /// <summary>
        /// Load handler. The setup steps must run in this order: styling, tax rate range, area
        /// lists and settlement list, then BindFrm, then the mode branch.
        /// </summary>
        private void frmSupplierEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the shared edit-form style and the grid style before any data is bound.
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(this.dgvExGoods );

                // The range is set before BindFrm assigns TaxRate. A stored rate outside 0 to 100
                // makes the NumericUpDown throw, which lands in the catch below.
                this.nUDTaxRate.Maximum = 100;
                this.nUDTaxRate.Minimum = 0;
                this.nUDTaxRate.DecimalPlaces = 2;
                // The area control is given its lx setting and all three lists are bound, so the
                // province, city and area values that BindFrm selects can match an item.
                this.ucAreaS.lx = 0;
                this.ucAreaS.BindProvince();
                this.ucAreaS.BindCity(null);
                this.ucAreaS.BindArea(null);
                // Binds the settlement list before BindFrm sets cmbBSettleMode.SelectedValue from
                // EditSeller.Settlement.
                BindSettMode();      

                // Fills the controls from EditSeller in modes 1 and 2. In add mode it only calls
                // SetPicExists.
                BindFrm();
  
                // View mode: locks the form with ControlEnabled(false), turns Cancel into a close
                // button, hides Save, and disables every upload button and the principal add, edit
                // and delete buttons.
                if (OperType == 2)
                {
                    StyleSet.ControlEnabled(false, this);
                    btnBCancel.Text = "关闭";
                    btnBSave.Visible = false;
                    lbTitle.Text = "客商细信息";
                    btnBEdit.Enabled = false;
                    this.tpRX.Enabled = false;
                    this.btnuploadBLegalAttorney.Enabled = false;
                    this.btnUploadBOrgDeptNo.Enabled = false;
                    this.btnUploadBQltyNo.Enabled = false;
                    this.btnUploadBTaxNo.Enabled = false;
                    this.btnuploadlBIDNum.Enabled = false;
                    this.btnUploadProof.Enabled = false;
                    this.btnUploadSample.Enabled = false;
                    this.btnUploadTaxPayer.Enabled = false;
                    this.btnBBusUpLoad.Enabled = false;
                    this.btnBLicenceUpLoad.Enabled = false;
                    this.btnPAdd.Enabled = false;
                    this.btnPEdit.Enabled = false;
                    this.btnPDel.Enabled = false;
                }
                else if (OperType == 0)
                {
                    // Add mode: sets the period pickers through InitialPeriodDT. It then
                    // preselects the province from the "client" config value, but only if that
                    // value matches an AreaCode row.
                    InitialPeriodDT();
                    string keyValue = ConfigContent.GetKeyValue(null, "client");
                    // The config value is trimmed at the end and passed through
                    // CommonUtil.InputText before it goes into the AreaCode filter string.
                    if (BLLSeller.GetAreaList(string.Format("AreaCode='{0}'", CommonUtil.InputText(keyValue.TrimEnd()))).Count > 0)
                    {
                        // Province values are the first two digits followed by six zeros; for
                        // example, "44030000" selects "44000000".
                        this.ucAreaS.cmbBProvince.SelectedValue = keyValue.Trim().Substring(0, 2) + "000000";
                    }
                    // New records have no principals yet, so adding one is blocked until the
                    // record exists.
                    btnPAdd.Enabled = false;
                }
                else if (OperType == 1)
                {
                    // Captured after BindFrm, so it reflects the stored area, street and room as
                    // loaded.
                    bcAddress = ucAreaS.GetFullAreaName() + this.txtBStreet.Text + this.txtBRoomNo.Text;
                }

                // Runs in every mode after the branch above. It overrides anything that branch set
                // on these same controls, for example btnBEdit.Enabled.
                txtBName.ReadOnly = false;
                btnBEdit.Enabled = true;
                txtBLicenseNo.ReadOnly = false;
                ucAreaS.Enabled = true;
                txtBStreet.ReadOnly = false;
                txtBRoomNo.ReadOnly = false;

                // Picking a remote supplier is offered only when adding.
                if (OperType != 0)
                    btnSelectRemoteSupplier.Hide();
                else
                    btnSelectRemoteSupplier.Show();

            }
            catch (Exception ex)
            {
                // Any exception in the setup above is logged with the tiptext message. The rest of
                // the try block is skipped, but SetDisplayText still runs.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", tiptext + "信息加载失败", ex, true);
            }
            // Outside the try block, so captions are set even when loading failed.
            SetDisplayText();
        }

        /// <summary>
        /// Copies EditSeller into the controls. In add mode it only calls SetPicExists. In other
        /// modes EditSeller must not be null, because it is read without a check.
        /// </summary>
        private void BindFrm()
        {
            SetPicExists();
            if (OperType != 0)
            {
                this.txtBCode.Text = EditSeller.ID.ToString();
                this.txtBName.Text = EditSeller.SupplierName;
                this.txtBShortName.Text = EditSeller.SupplierShotName;
                this.txtBOrgDeptNo.Text = EditSeller.OrgDeptNo;
                this.txtBStreet.Text = EditSeller.Street;
                this.txtBRoomNo.Text = EditSeller.Building;
                this.txtBAddr.Text = EditSeller.Address;
                this.txtBFullAddr.Text = EditSeller.FullAddress;
                // Only the two listed SupplierType codes check a radio button; any other code
                // leaves both as they were.
                if (EditSeller.SupplierType == "521000")
                {
                    this.rdBZhensuo.Checked = true;
                }
                else if (EditSeller.SupplierType == "520000")
                {
                    this.rdBYaodian.Checked = true;
                }
                // AreaCode must be exactly 8 characters. The code selects province (2 digits +
                // "000000"), then city (4 digits + "0000"), then the full code as area; for
                // example, "11010500" gives "11000000", "11010000" and "11010500".
                if (!string.IsNullOrEmpty(EditSeller.AreaCode) && EditSeller.AreaCode.Length == 8)
                {
                    ucAreaS.cmbBProvince.SelectedValue = EditSeller.AreaCode.Substring(0, 2) + "000000";
                    string city = EditSeller.AreaCode.Substring(2, 2);
                    string dis = EditSeller.AreaCode.Substring(4, 2);
                    if (!string.IsNullOrEmpty(city))
                    {
                        ucAreaS.cmbBCity.SelectedValue = EditSeller.AreaCode.Substring(0, 4) + "0000";
                    }
                    if (!string.IsNullOrEmpty(dis))
                    {
                        ucAreaS.cmbBArea.SelectedValue = EditSeller.AreaCode;
                    }
                }
                // SetStateChk maps the stored State onto the three state radio buttons.
                SetStateChk(EditSeller.State);
                this.txtBOpenBankName.Text = EditSeller.OpenBankName;
                this.txtBLinkMan.Text = EditSeller.ContactPerson;
                this.txtBTelePhone.Text = EditSeller.Telephone;
                this.txtBFaxCode.Text = EditSeller.FaxNumber;
                this.txtBMobilePhone.Text = EditSeller.MobileNumber;
                this.txtBEmail.Text = EditSeller.Email;
                this.txtBBusNum.Text = EditSeller.BusinessLicenseCode;
                // A null RegisteredCapital shows as an empty box rather than as text.
                this.ntxtBRegMoney.Text = EditSeller.RegisteredCapital == null ? string.Empty : EditSeller.RegisteredCapital.ToString();

                // Each date goes through CommonHandle.GetValidDTime together with its picker, and
                // the result is used as the picker's value.
                dtBBusPeriod.Value = CommonHandle.GetValidDTime(EditSeller.BusinessLicenseValidity, dtBBusPeriod);

                this.txtBOpenBank.Text = EditSeller.Bank;
                this.txtBBankAccount.Text = EditSeller.BankAccount;
                this.txtBQltyNo.Text = EditSeller.CertificationCode;
                this.txtBTaxNum.Text = EditSeller.TaxCode;
                // TaxRate is converted to decimal for the up-down control. Values outside the
                // 0–100 range set on load throw.
                this.nUDTaxRate.Value = Convert.ToDecimal(EditSeller.TaxRate);
                this.txtBLicenceName.Text = EditSeller.LicenseName;
                this.txtBLicenseNo.Text = EditSeller.DrupLicenseCode;

                dtBLicencePeriod.Value = CommonHandle.GetValidDTime(EditSeller.LicenseValidity, dtBLicencePeriod) ;

                this.cmbBSettleMode.SelectedValue = EditSeller.Settlement;
                // An empty stored OperType shows the placeholder "请选择", which BindEntity turns
                // back into an empty string.
                this.cmbBOperType.Text = string.IsNullOrEmpty(EditSeller.OperType) ? "请选择" : EditSeller.OperType;
                this.txtBRemark.Text = EditSeller.Remark;
                this.txtBLegaler.Text = EditSeller.Legaler;
                this.txtBLegalAttorney.Text = EditSeller.LegalAttorney;
                this.txtBJobCard.Text = EditSeller.JobCard;
                this.txtBIDNum.Text = EditSeller.IDNum;
                //九品药线(器械I类、Ⅱ类、Ⅲ类)
                chkRx1.Checked = (EditSeller.RX ?? "").Contains("器械I类");
                chkRx2.Checked = (EditSeller.RX ?? "").Contains("器械II类");
                chkRx3.Checked = (EditSeller.RX ?? "").Contains("器械III类");
                this.txtBBusOrg.Text = EditSeller.BusinessLicenseOrg;
                dtBBusDate.Value = CommonHandle.GetValidDTime(EditSeller.BusinessLicenseDate, dtBBusDate);

                this.txtBLicenseOrg.Text = EditSeller.DrugLicenseOrg;
                dtBLicenceDate.Value = CommonHandle.GetValidDTime(EditSeller.DrugLienseDate, dtBLicenceDate);
                dtBQltyDate.Value = CommonHandle.GetValidDTime(EditSeller.CertificationDate, dtBQltyDate);
                dtBQltyPeriodTo.Value = CommonHandle.GetValidDTime(EditSeller.CertificationValidity, dtBQltyPeriodTo);
                dtBOrgDeptNovalidity.Value = CommonHandle.GetValidDTime(EditSeller.OrgDeptNovalidity, dtBOrgDeptNovalidity);
                // Called after txtBCode has been filled, because BindGoods loads nothing while the
                // code is empty.
                BindGoods();
                chkIsHide.Checked = EditSeller.IsHide;
                // The remote customer id is kept in txtBName.Tag; BindEntity reads it back from
                // there.
                this.txtBName.Tag = EditSeller.DranenixCusId;
            }
        }

        /// <summary>
        /// Copies the controls back into EditSeller, so EditSeller must already be non-null,
        /// including in add mode. In most fields the control's text overwrites the stored value
        /// directly.
        /// </summary>
        private void BindEntity()
        {
            // ID is overwritten only when txtBCode has text, so an empty box keeps whatever ID
            // EditSeller already has.
            if (!string.IsNullOrEmpty(this.txtBCode.Text))
            {
                EditSeller.ID = this.txtBCode.Text;
            }
            EditSeller.SupplierName = this.txtBName.Text;
            EditSeller.SupplierShotName = this.txtBShortName.Text;

            EditSeller.OrgDeptNo = this.txtBOrgDeptNo.Text;
            EditSeller.Street = this.txtBStreet.Text;
            EditSeller.Building = this.txtBRoomNo.Text;
            EditSeller.Address = this.txtBAddr.Text;
            EditSeller.FullAddress = this.txtBFullAddr.Text;

            // If neither type radio button is checked, SupplierType keeps its previous value.
            if (this.rdBZhensuo.Checked)
            {
                EditSeller.SupplierType = "521000";
            }
            else if (this.rdBYaodian.Checked)
            {
                EditSeller.SupplierType = "520000";
            }
            EditSeller.State = GetStateValue();
            EditSeller.OpenBankName = this.txtBOpenBankName.Text;
            EditSeller.ContactPerson = this.txtBLinkMan.Text;
            EditSeller.Telephone = this.txtBTelePhone.Text;
            EditSeller.FaxNumber = this.txtBFaxCode.Text;
            EditSeller.MobileNumber = this.txtBMobilePhone.Text;
            EditSeller.Email = this.txtBEmail.Text;
            EditSeller.BusinessLicenseCode = this.txtBBusNum.Text;
            // Registered capital is stored as the raw text of the numeric box.
            EditSeller.RegisteredCapital = this.ntxtBRegMoney.Text;
            EditSeller.BusinessLicenseValidity = dtBBusPeriod.Value;
            EditSeller.Bank = this.txtBOpenBank.Text;
            EditSeller.BankAccount = this.txtBBankAccount.Text;
            EditSeller.CertificationCode = this.txtBQltyNo.Text;
            EditSeller.TaxCode = this.txtBTaxNum.Text;
            // Convert.ToInt32 rounds the two-decimal rate to the nearest integer, with halves
            // going to the even number; for example, 12.5 becomes 12 and 13.5 becomes 14.
            EditSeller.TaxRate = Convert.ToInt32(this.nUDTaxRate.Value);
            EditSeller.LicenseName = this.txtBLicenceName.Text;
            EditSeller.DrupLicenseCode = this.txtBLicenseNo.Text;
            EditSeller.LicenseValidity = dtBLicencePeriod.Value;

            // If the selected item is not a ComboBoxItem (or nothing is selected), Settlement is
            // stored as -1.
            ComboBoxItem item = this.cmbBSettleMode.SelectedItem as ComboBoxItem;
            EditSeller.Settlement = item == null ? -1 : Convert.ToInt32(item.Value);

            EditSeller.Remark = this.txtBRemark.Text;
            EditSeller.AreaCode = this.ucAreaS.GetAreaCode();
            // The placeholder text is stored as an empty string, which mirrors what BindFrm does.
            EditSeller.OperType = this.cmbBOperType.Text == "请选择" ? string.Empty : this.cmbBOperType.Text;

            EditSeller.Legaler = txtBLegaler.Text;
            EditSeller.LegalAttorney = txtBLegalAttorney.Text;
            EditSeller.JobCard = txtBJobCard.Text;
            EditSeller.IDNum = txtBIDNum.Text;

            #region 九品药线数据
            // Joins the text of the checked boxes with "、" and trims the trailing separator. If
            // boxes 1 and 3 are checked, the result is "text1、text3"; if none are checked, it is
            // an empty string.
            string restr = ((chkRx1.Checked ? chkRx1.Text + "、" : "") + (chkRx2.Checked ? chkRx2.Text + "、" : "") + (chkRx3.Checked ? chkRx3.Text + "、" : ""));
            restr = restr.TrimEnd('、');
            EditSeller.RX = restr;
            EditSeller.BusinessLicenseOrg = txtBBusOrg.Text;
            
            EditSeller.BusinessLicenseDate = dtBBusDate.Value;
            EditSeller.DrugLicenseOrg = this.txtBLicenseOrg.Text;
            EditSeller.DrugLienseDate = dtBLicenceDate.Value ;
            
            EditSeller.CertificationDate = dtBQltyDate.Value;
            EditSeller.CertificationValidity = dtBQltyPeriodTo.Value;

            EditSeller.OrgDeptNovalidity = dtBOrgDeptNovalidity.Value;
            #endregion
            // Creator fields are stamped only in add mode and editor fields only in edit mode,
            // both using server time from CommonService. In view mode neither set is touched.
            if (OperType == 0)
            {
                EditSeller.CreaterID = Global.GetInstance().UserInfo.ID;
                EditSeller.CreaterName = Global.GetInstance().UserInfo.UserName;
                EditSeller.CreateTime = CommonService.GetInstance().GetNow();
            }
            else if (OperType == 1)
            {
                EditSeller.EditTime = CommonService.GetInstance().GetNow();
                EditSeller.EditUserID = Global.GetInstance().UserInfo.ID;
                EditSeller.EditUserName = Global.GetInstance().UserInfo.UserName;
            }

            // Set to true on every call, whatever the mode.
            EditSeller.IsFirstApvTable = true;
            EditSeller.IsHide = chkIsHide.Checked;
            // A null Tag is stored as an empty string, so a record that never had a remote id gets
            // "".
            EditSeller.DranenixCusId = this.txtBName.Tag == null ? "": this.txtBName.Tag.ToString();
        }

        /// <summary>
        /// Loads the "StmMode" items from ComboBoxItemService, showing Text and keeping Value.
        /// BindFrm and BindEntity rely on Value to read and write Settlement.
        /// </summary>
        private void BindSettMode()
        {
            ComboBoxItemService bllCombo = new ComboBoxItemService();
            this.cmbBSettleMode.DataSource = bllCombo.GetKeyList(0, "StmMode");
            this.cmbBSettleMode.DisplayMember = "Text";
            this.cmbBSettleMode.ValueMember = "Value";
        }

        /// <summary>
        /// 绑定药品线
        /// </summary>
        private void BindGoods()
        {
            // Queries goods only when a record code is present. This is never the case in add
            // mode, so the grid stays unbound there.
            if (!string.IsNullOrEmpty(this.txtBCode.Text))
            {
                string bCode = this.txtBCode.Text;
                // The grid's DataSource is replaced with the list GetBuyInGood returns for this
                // code.
                this.dgvExGoods.DataSource = BLLSeller.GetBuyInGood(bCode);
            }
        }
    }
}
