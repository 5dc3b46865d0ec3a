/*
 * Runs a dialog with two jobs: reviewing a first-time drug qualification approval, and entering or
 * viewing a drug quality record tied to a goods code. Load reads the caller-set OperType. For 查看,
 * 新增 and 编辑 it calls SetPicExists and BindFrm on the approval form. Any other value removes the
 * picture tab and hands off to qualityControl, which works with the Add, Edit and View values.
 * Review fields start locked in SetState and reopen only for matching entries in the permission
 * list fetched for code "0305". In quality mode a goods-code change reloads data through BindQFFrm
 * and btnBSave_Click writes the quality record; otherwise it binds EntityFirstApv and submits it
 * through Audit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Data.SQLite;

using Evsatra.Base.Utility;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.WebServHelper;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.DrugCode;
using Evsatra.Base.UserCrl;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Common.UserDataCrl.DrugApv
{
    /// <summary>
    /// 首营药品资格审批表
    /// </summary>
    public partial class frmDrgFstApv : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Designer controls. Each txtB/cmbB/dtB triplet holds one reviewer's opinion text, name
        /// and signing date, as BindQFFrm's mapping shows, and Load and SetState lock or unlock
        /// each triplet as one group.
        /// </summary>
        private System.Windows.Forms.Panel pnlB_Top;
        private System.Windows.Forms.Panel pnlB_Bottom;
        private System.Windows.Forms.TabControl tabFst;
        private System.Windows.Forms.TabPage tpFstApv;
        private System.Windows.Forms.TabPage tpQltyCase;
        private System.Windows.Forms.TabPage tpCaring;
        private System.Windows.Forms.TabPage tpBuyIn;
        private System.Windows.Forms.Panel pnlBC_FstApv;
        private System.Windows.Forms.Panel pnlBC_QltyCase;
        private System.Windows.Forms.DateTimePicker dtBBuyIn;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBBuyIn;
        private System.Windows.Forms.Label labelBase19;
        private System.Windows.Forms.Label labelBase18;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase16;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBLeader;
        private System.Windows.Forms.DateTimePicker dtBLeader;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBLeader;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase27;
        private System.Windows.Forms.Label labelBase28;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBQltyDept;
        private System.Windows.Forms.DateTimePicker dtBQltyDept;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBQltyDept;
        private System.Windows.Forms.Label labelBase29;
        private System.Windows.Forms.Label labelBase30;
        private System.Windows.Forms.Label labelBase31;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBSaleDept;
        private System.Windows.Forms.DateTimePicker dtBSaleDept;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBSaleDept;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label labelBase33;
        private System.Windows.Forms.Label labelBase34;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBPrcDept;
        private System.Windows.Forms.DateTimePicker dtBPrcDept;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBPrcDept;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase24;
        private System.Windows.Forms.Label labelBase25;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBuyInDept;
        private System.Windows.Forms.DateTimePicker dtBBuyInDept;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBBuyInDept;
        private System.Windows.Forms.Label labelBase20;
        private System.Windows.Forms.Label labelBase21;
        private System.Windows.Forms.Label labelBase22;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBuyIn;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBMainFunc;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBRemark;
        private System.Windows.Forms.Label labelBase39;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBStkQlty;
        private System.Windows.Forms.Label labelBase40;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBQltyQuery;
        private System.Windows.Forms.Label labelBase41;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBQltyStd;
        private System.Windows.Forms.Label labelBase42;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBLable;
        private System.Windows.Forms.Label labelBase38;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFaceQlty;
        private System.Windows.Forms.Label labelBase37;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBVolume;
        private System.Windows.Forms.Label labelBase36;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBCharacters;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Button btnBSave;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Panel pnlBBuyIn_Top;
        private System.Windows.Forms.Button btnBBuyInSetCol;
        private System.Windows.Forms.Panel pnlBCaring_Top;
        private System.Windows.Forms.Button btnBCareSetCol;
        private System.Windows.Forms.Panel pnlB_BaseInfo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBAddress;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBus;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBQltyBase;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBApvNo;
        /// <summary>
        /// Numeric boxes set through Value; BindQFFrm fills them with the goods record's
        /// NewPurcPrice and SalePrice.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox nTxtBSalePrc;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox nTxtBNewPrc;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGoodName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBCode;
        private System.Windows.Forms.DateTimePicker dtBRptDate;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBDept;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGoodCode;
        private System.Windows.Forms.Label labelBase15;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase12;
        /// <summary>
        /// Load changes this caption to 注册证号 when GoodType is 1.
        /// </summary>
        private System.Windows.Forms.Label lblBApvNo;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.Button btnBDrgCareT;
        private System.Windows.Forms.Button btnBDrgQltyBuyIn;
        private System.Windows.Forms.Button btnBDrgQltyT;
        private System.Windows.Forms.Button btnBDrgChkT;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBDoesType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBStorage;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBUsedDate;
        private System.Windows.Forms.Panel pnlBBuyIn_Bottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_BuyInList;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExCare;
        private System.Windows.Forms.Panel pnlBCaring_Bottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_Caring;
        private System.Windows.Forms.Button btnSelect;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager winFormPager1;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExBuyInList;
        private System.Windows.Forms.Button btnAudit;
        /// <summary>
        /// Detached from tabFst in quality-record mode, which takes its attachment-view buttons off
        /// the form.
        /// </summary>
        private System.Windows.Forms.TabPage tbpic;
        private System.Windows.Forms.Label lalHGZ;
        private System.Windows.Forms.Button btnShowHGZS;
        private System.Windows.Forms.Label labzyypHgz;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblBPriceApproval;
        private System.Windows.Forms.Button btnshowBPriceApproval;
        private System.Windows.Forms.Label lblBfirstSuppReport;
        private System.Windows.Forms.Button btnshowBfirstSuppReport;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnViewBPecReport;
        private System.Windows.Forms.Label lblBPecReport;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblRegNo;
        private System.Windows.Forms.Label lblQltStandard;
        private System.Windows.Forms.Label lblPackingbox;
        private System.Windows.Forms.Button btnViewRegNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnViewQltStandard;
        private System.Windows.Forms.Button btnViewPackingbox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblIDrugReport;
        private System.Windows.Forms.Button btnViewIDrugReport;
        /// <summary>
        /// Holds the agree/disagree radio buttons; view mode disables the whole panel.
        /// </summary>
        private System.Windows.Forms.Panel plAgeeval;
        private System.Windows.Forms.RadioButton RdNoAgreeVal;
        private System.Windows.Forms.RadioButton RdAgreeVal;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid headers are bound right after InitializeComponent, so both grids already exist. The
        /// same call runs again after the column-settings dialog returns OK.
        /// </summary>
        public frmDrgFstApv()
        {
            InitializeComponent();
            BindDgvHeader(dgvExBuyInList);
            BindDgvHeader(dgvExCare);
        }
        #region 属性

        /// <summary>
        /// 首营药品首营审批实体
        /// </summary>
        public JXC_Good_FirstApvTable EntityFirstApv
        {
            // When this is set before Load, five of the review combo boxes are reset to their
            // first item before the form is filled. On save outside quality mode, BindEntity fills
            // it and it is passed to serviceFstApv.Audit.
            get;
            set;
        }

        /// <summary>
        /// 首营药品资料实体类
        /// </summary>
        public JXC_Good_BaseInfo EntityGoodInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 操作类型： (0.新增 1.修改 2.查看)
        /// </summary>
        public int OperType
        {
            // Load treats 查看, 新增 and 编辑 as approval-form modes and every other value as
            // quality-record mode. In that mode qualityControl, txtBGoodCode_TextChanged,
            // BindQFFrm and btnBSave_Click compare it against OperTypeEnum.Add, Edit and View
            // instead.
            get;
            set;
        }

        /// <summary>
        /// 是否首次审批
        /// </summary>
        public bool IsFstApv
        {
            get;
            set;
        }

        /// <summary>
        /// 商品类型 0 药品 1器械 (1 化妆 非药品 器械 2 为食品效验报告 )
        /// </summary>
        public int GoodType
        {
            // In this form only the value 1 has an effect: Load relabels the approval-number
            // caption. The goods picker in btnSelect_Click filters on GoodType 0 whatever this
            // property holds.
            get;
            set;
        }

        /// <summary>
        /// 药品质量档案
        /// </summary>
        public JXC_Gsp_QualityFiles EntityQF
        {
            // Must be set by the caller for quality-record Edit and View. qualityControl reads its
            // GoodCode and RegisterDate, BindQFFrm reads its text fields, and the Edit save copies
            // its ID.
            get;
            set;
        }
        #endregion

        #region 字段
        //不合格原因
        private Hashtable htUnqlfRsn = new Hashtable();
        //性状外观
        private Hashtable htFaceQlty = new Hashtable();
        //包装箱是否符合包装货要求
        private Hashtable htPackCase = new Hashtable();
        //质量标准是否符合标准要求
        private Hashtable htQltyCase = new Hashtable();
        //验证结果
        private Hashtable htVerifyRst = new Hashtable();
        // 报表模板
        private FastReport.Report report1 = new FastReport.Report();
        //首营审批服务类
        private frmDrgFstApvService serviceFstApv = new frmDrgFstApvService();
        /// <summary>
        /// Form-level item service. BindQFFrm creates a local instance of the same name and does
        /// not use this one.
        /// </summary>
        private ComboBoxItemService BLLItem = new ComboBoxItemService();
        /// <summary>
        /// Row filter that BindQFFrm builds from the goods code just before BindDgv runs. An empty
        /// code yields " 1=2", a condition no row satisfies.
        /// </summary>
        private string strSql = string.Empty;

        /// <summary>
        /// Starts empty and is replaced in Load by the entries for permission code "0305"; every
        /// IsPermissionMatch check in Load reads this list.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        private CommonHandle commonHandle = new CommonHandle();

        #endregion
        #region 事件
        /// <summary>
        /// Order matters here: lock everything, reopen by permission, fill the form per mode,
        /// colour read-only controls, then apply the global date-edit setting last.
        /// </summary>
        private void frmDrgFstApv_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvExBuyInList);
                StyleSet.SetDataGridView(dgvExCare);
                // A fresh CommonHandle does the fetch; the matching below goes through the
                // commonHandle field.
                permissions = new CommonHandle().GetPermissionsByCode("0305");

                //状态设置 审核框默认不可编辑，按权限开放
                SetState();

                // The audit button stays disabled unless the list holds an entry matching 审核.
                btnAudit.Enabled = false;

                // Each matching permission reopens one reviewer's opinion box, name combo and date
                // picker after SetState locked them. The purchasing-department, pricing and sales
                // blocks have no check here and stay locked.
                if (commonHandle.IsPermissionMatch(permissions, "采购人员意见"))
                {
                    this.txtBBuyIn.ReadOnly = false;
                    this.cmbBBuyIn.Enabled = true;
                    this.dtBBuyIn.Enabled = true;
                }

                if (commonHandle.IsPermissionMatch(permissions, "质量负责人审核意见"))
                {
                    this.txtBQltyDept.ReadOnly = false;
                    this.cmbBQltyDept.Enabled = true;
                    this.dtBQltyDept.Enabled = true;
                }

                if (commonHandle.IsPermissionMatch(permissions, "企业负责人审核意见"))
                {
                    this.txtBLeader.ReadOnly = false;
                    this.cmbBLeader.Enabled = true;
                    this.dtBLeader.Enabled = true;
                }


                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {

                    btnAudit.Enabled = true;
                }

                // The goods picker belongs to quality-record mode; qualityControl shows it again
                // for Add and Edit.
                btnSelect.Visible = false;
                // Dictionary and combo data load before the combos' SelectedIndex is set and
                // before the form is filled.
                GetDic();

                BindCmb();
                // Setting index 0 needs BindCmb to have put at least one item in each combo. An
                // empty combo throws here, and the catch below logs it as a load failure.
                if (EntityFirstApv != null)
                {
                    cmbBBuyIn.SelectedIndex = 0;
                    cmbBPrcDept.SelectedIndex = 0;
                    cmbBSaleDept.SelectedIndex = 0;
                    cmbBQltyDept.SelectedIndex = 0;
                    cmbBLeader.SelectedIndex = 0;
                }
                if (GoodType == 1)
                {
                    lblBApvNo.Text = "注册证号";
                }
                // BindFrm runs before ControlEnabled(false), so the stored values are shown even
                // though nothing can be edited.
                if (OperType == (int)OperTypeEnum.查看)//查看
                {
                    SetPicExists();
                    BindFrm();
                    StyleSet.ControlEnabled(false, this);

                    this.btnBSave.Visible = false;
                    this.btnAudit.Visible = false;
                    plAgeeval.Enabled = false;//协议
                    this.Text += "详细信息";
                    this.lbTitle.Text = "首营药品资格审批详细信息";
                }
                else if (OperType == (int)OperTypeEnum.新增)//是新增时
                {
                    // Add and edit differ here only in the window caption. Both keep the
                    // permission-based editability set above.
                    SetPicExists();
                    BindFrm();
                    this.Text += "新增";
                }
                else if (OperType == (int)OperTypeEnum.编辑)//已有首营药品资格审批
                {
                    SetPicExists();
                    BindFrm();
                    this.Text += "修改";
                }
                else
                {
                    // Setting Parent to null removes the picture tab. The index set on the next
                    // line then counts only the tabs that remain.
                    tbpic.Parent = null;
                    //质量档案
                    this.lbTitle.Text = "药品质量档案";
                    tabFst.SelectedIndex = 1;
                    btnAudit.Visible = false;
                    // qualityControl must run before the combos below are disabled, because its
                    // Add and Edit branches re-enable every control inside tabFst.
                    qualityControl(OperType);
                    // 质量档案状态设置
                    this.cmbBBuyIn.Enabled = false;
                    this.cmbBBuyInDept.Enabled = false;
                    this.cmbBPrcDept.Enabled = false;
                    this.cmbBSaleDept.Enabled = false;
                    this.cmbBQltyDept.Enabled = false;
                    this.cmbBLeader.Enabled = false;
                }

                //设置编辑控件的颜色
                StyleSet.SetRdOnlyColor(this);

                //特殊需求
                if (!Global.GetInstance().IsAllowEditTime)
                {
                    // This runs after the permission checks, so the global setting locks these
                    // four date pickers even for permitted reviewers. dtBPrcDept and dtBSaleDept
                    // are not touched here.
                    this.dtBBuyIn.Enabled = false;
                    this.dtBBuyInDept.Enabled = false;
                    this.dtBQltyDept.Enabled = false;
                    this.dtBLeader.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // An exception skips the rest of the setup above and is passed to
                // ErrorHandler.LogError; the form is not closed here.
                ErrorHandler.LogError("JXC.Common.UserDataCrl.DrugApv", "首营药品信息加载失败！", ex, true);
            }
        }
        /// <summary>
        /// 设置状态默认为不可用
        /// </summary>
        private void SetState()
        {
            // Locks all six reviewer blocks. Load calls this before the permission checks, which
            // then reopen only the blocks the user may fill.
            this.txtBBuyIn.ReadOnly = true;//计划员
            this.cmbBBuyIn.Enabled = false;
            this.dtBBuyIn.Enabled = false;

            this.txtBBuyInDept.ReadOnly = true;//采购经理
            this.cmbBBuyInDept.Enabled = false;
            this.dtBBuyInDept.Enabled = false;

            this.txtBPrcDept.ReadOnly = true;//物价员
            this.cmbBPrcDept.Enabled = false;
            this.dtBPrcDept.Enabled = false;
            this.txtBSaleDept.ReadOnly = true;//销售部经理
            this.cmbBSaleDept.Enabled = false;
            this.dtBSaleDept.Enabled = false;
            this.txtBQltyDept.ReadOnly = true;//质量管理部经理
            this.cmbBQltyDept.Enabled = false;
            this.dtBQltyDept.Enabled = false;
            this.txtBLeader.ReadOnly = true;//企业负责人
            this.cmbBLeader.Enabled = false;
            this.dtBLeader.Enabled = false;
        }

        /// <summary>
        /// Sets up quality-record mode. It compares OperType with OperTypeEnum.Add, Edit and View
        /// rather than the 新增, 编辑 and 查看 (0, 1 and 2) used for the approval form. Edit and view require EntityQF to be set,
        /// because its GoodCode and RegisterDate are read here.
        /// </summary>
        private void qualityControl(int intOperType)
        {
            // Add disables the whole form and then re-enables everything inside tabFst. Header
            // fields outside the tabs stay read-only while the tab pages can be edited.
            if (OperType == (int)OperTypeEnum.Add)
            {
                StyleSet.ControlEnabled(false, this);
                StyleSet.ControlEnabled(true, tabFst);
                btnSelect.Visible = true;
                this.Text = "药品质量档案-新增";

            }
            else if (OperType == (int)OperTypeEnum.Edit)
            {
                StyleSet.ControlEnabled(false, this);
                StyleSet.ControlEnabled(true, tabFst);
                btnSelect.Visible = true;
                // When the code differs from the box's current text, this assignment raises
                // txtBGoodCode_TextChanged, which loads the approval and goods data for that code.
                // RegisterDate passes through GetValidDTime before it reaches the picker.
                this.txtBGoodCode.Text = EntityQF.GoodCode;
                this.dtBRptDate.Value = CommonHandle.GetValidDTime(EntityQF.RegisterDate, dtBRptDate);
                this.Text = "药品质量档案-编辑";

            }
            else if (OperType == (int)OperTypeEnum.View)
            {
                // View disables everything, tabFst included, relabels the cancel button as close,
                // and hides save and the picker.
                StyleSet.ControlEnabled(false, this);
                this.btnBCancel.Text = "关  闭";
                btnBSave.Visible = false;
                btnSelect.Visible = false;
                this.txtBGoodCode.Text = EntityQF.GoodCode;
                this.dtBRptDate.Value = CommonHandle.GetValidDTime(EntityQF.RegisterDate, dtBRptDate);
                this.Text = "药品质量档案-查看";
            }
        }

        /// <summary>
        /// 商品码发生改变
        /// </summary>
        private void txtBGoodCode_TextChanged(object sender, EventArgs e)
        {
            // Only quality-record modes react. In approval modes the code box can change without
            // reloading anything.
            if (OperType == (int)OperTypeEnum.Add || OperType == (int)OperTypeEnum.Edit || OperType == (int)OperTypeEnum.View)//质量档案新增、编辑或查看时
            {
                try
                {
                    // The new instances are replaced by the service results. Both lookups use the
                    // box's raw text, so every text change while typing starts another lookup and
                    // rebind.
                    JXC_Good_FirstApvTable entityApv = new JXC_Good_FirstApvTable();
                    entityApv = serviceFstApv.GetModelFstApv(this.txtBGoodCode.Text);
                    JXC_Good_BaseInfo entityBase = new JXC_Good_BaseInfo();
                    entityBase = serviceFstApv.GetModelGood(this.txtBGoodCode.Text);
                    BindQFFrm(entityApv, entityBase);
                }
                catch (Exception ex)
                {
                    // A failed lookup or bind is logged. Fields assigned before the failure keep
                    // their new values.
                    ErrorHandler.LogError("JXC.Common.UserDataCrl.DrugApv", "绑定数据信息失败!", ex, true);
                }
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindQFFrm(JXC_Good_FirstApvTable apvModel, JXC_Good_BaseInfo baseModel)
        {
            // Quality text comes from EntityQF only in Edit and View. In Add, these boxes keep
            // what the user has typed when the code changes.
            if (OperType == (int)OperTypeEnum.Edit || OperType == (int)OperTypeEnum.View)
            {
                this.txtBCharacters.Text = EntityQF.Characters;
                this.txtBVolume.Text = EntityQF.Volume;
                this.txtBFaceQlty.Text = EntityQF.OutQltyChkCase;
                this.txtBLable.Text = EntityQF.LabelReadmeCase;
                this.txtBQltyStd.Text = EntityQF.QltyStdChangeCase;
                this.txtBQltyQuery.Text = EntityQF.QltyQueryCase;
                this.txtBStkQlty.Text = EntityQF.InQltyChkCase;
                this.txtBRemark.Text = EntityQF.Remark;
            }

            // Finds the storage-condition item whose Value equals the goods record's StorageCdtion
            // and shows its Text. Items with a null Value are skipped, and with no match
            // txtBStorage keeps its previous text.
            ComboBoxItemService BLLItem = new ComboBoxItemService();
            List<ComboBoxItem> itemList = BLLItem.GetStorageCondition(0);
            for (int i = 0; i < itemList.Count; i++)
            {
                ComboBoxItem c = itemList[i];
                if (c.Value != null && Convert.ToInt32(c.Value) == baseModel.StorageCdtion)
                {
                    txtBStorage.Text = c.Text.ToString();
                    break;
                }
            }

            if (!string.IsNullOrEmpty(this.txtBGoodCode.Text))
            {
                // Single quotes are doubled so the code stays inside its SQL string literal: a
                // code of AB'1 gives " GoodCode = 'AB''1'".
                strSql = string.Format(" GoodCode = '{0}'", this.txtBGoodCode.Text.Replace("'", "''"));
            }
            else
            {
                strSql = " 1=2";
            }

            // Goods fields are overwritten on every call, whether or not an approval record
            // exists.
            this.txtBGoodCode.Text = baseModel.GoodCode;
            this.txtBGoodName.Text = baseModel.ProductName;
            this.txtBStyle.Text = baseModel.Style;
            this.txtBDoesType.Text = baseModel.DoesType;
            this.txtBUsedDate.Text = baseModel.UseMonth.ToString();
            this.nTxtBNewPrc.Value = baseModel.NewPurcPrice;
            this.nTxtBSalePrc.Value = baseModel.SalePrice;
            this.txtBApvNo.Text = baseModel.ApvNo;
            this.txtBBus.Text = baseModel.Factory;
            this.txtBAddress.Text = baseModel.FactoryAddr;

            // An ID of 0 or less counts as no approval for this code, and the review fields keep
            // their current contents.
            if (apvModel.ID > 0)
            {
                // An empty reporting department shows the 请选择 placeholder instead.
                this.cmbBDept.Text = string.IsNullOrEmpty(apvModel.RptDept) ? "请选择" : apvModel.RptDept;
                this.txtBCode.Text = apvModel.CaseNo;
                this.txtBQltyBase.Text = apvModel.QltyStandard;
                this.txtBMainFunc.Text = apvModel.IndicationAndMainFction;
                this.txtBBuyIn.Text = apvModel.BuyInUserViews;
                this.cmbBBuyIn.Text = apvModel.BuyInUserName;
                this.dtBBuyIn.Value = CommonHandle.GetValidDTime(apvModel.BuyInUserSignDate, dtBBuyIn);
                this.txtBBuyInDept.Text = apvModel.BuyInMngDeptViews;
                this.cmbBBuyInDept.Text = apvModel.BuyInMngDeptUserName;
                this.dtBBuyInDept.Value = CommonHandle.GetValidDTime(apvModel.BuyInMngDeptSignDate, dtBBuyInDept);
                this.txtBPrcDept.Text = apvModel.PrcDeptViews;
                this.cmbBPrcDept.Text = apvModel.PrcDeptUserName;
                this.dtBPrcDept.Value = CommonHandle.GetValidDTime(apvModel.PrcDeptSignDate, dtBPrcDept);
                this.txtBSaleDept.Text = apvModel.SaleDeptMngViews;
                this.cmbBSaleDept.Text = apvModel.SaleDeptMngerName;
                this.dtBSaleDept.Value = CommonHandle.GetValidDTime(apvModel.SaleDeptMngSignDate, dtBSaleDept);
                this.txtBQltyDept.Text = apvModel.QltyDeptViews;
                this.cmbBQltyDept.Text = apvModel.QltyDeptUserName;
                this.dtBQltyDept.Value = CommonHandle.GetValidDTime(apvModel.QltyDeptSignDate, dtBQltyDept);
                this.txtBLeader.Text = apvModel.MngLeaderViews;
                this.cmbBLeader.Text = apvModel.MngLeaderName;
                this.dtBLeader.Value = CommonHandle.GetValidDTime(apvModel.MngLeaderSignDate, dtBLeader);
            }

            // The grids are refreshed last, after strSql has been set for the current code.
            BindDgv();
        }
        /// <summary>
        /// 选择已有首营药品资料
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryGood frm = new frmQueryGood();
                // The picker is limited to GoodType 0 goods through a filter string.
                frm.qfFilter = string.Format(" {0} = {1} ", "GoodType", 0);
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Setting the code, or clearing it when no model came back, raises
                    // txtBGoodCode_TextChanged in quality modes and so reloads the form.
                    if (frm.Model != null)
                    {
                        this.txtBGoodCode.Text = frm.Model.GoodCode;
                        CommonUtil.SetControlFocus(txtBGoodCode);
                    }
                    else
                    {
                        this.txtBGoodCode.Text = "";
                        CommonUtil.SetControlFocus(txtBGoodCode);
                    }
                }
                else
                {
                    // A cancelled picker only returns focus to the code box.
                    CommonUtil.SetControlFocus(txtBGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.DrugApv", "商品选择初始化失败!", ex, true);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnBSave_Click(object sender, EventArgs e)
        {
            // Add and Edit build a quality record from the quality-page text boxes and the report
            // date. Any other mode saves the approval instead.
            if (OperType == (int)OperTypeEnum.Add)//新增质量档案
            {
                JXC_Gsp_QualityFiles entityQF = new JXC_Gsp_QualityFiles();
                // Only an empty or all-whitespace goods code is rejected; the code is not checked
                // against the goods table here.
                if (this.txtBGoodCode.Text.Trim() == "")
                {
                    CommonUtil.ShowInformation("商品码不得为空！");
                    return;
                }
                entityQF.GoodCode = this.txtBGoodCode.Text;
                entityQF.RegisterDate = this.dtBRptDate.Value;
                entityQF.Characters = this.txtBCharacters.Text;
                entityQF.Volume = this.txtBVolume.Text;
                entityQF.OutQltyChkCase = this.txtBFaceQlty.Text;
                entityQF.LabelReadmeCase = this.txtBLable.Text;
                entityQF.QltyStdChangeCase = this.txtBQltyStd.Text;
                entityQF.QltyQueryCase = this.txtBQltyQuery.Text;
                entityQF.InQltyChkCase = this.txtBStkQlty.Text;
                entityQF.Remark = this.txtBRemark.Text;

                // On success the dialog returns OK and closes. On failure it stays open with the
                // entered data.
                if (serviceFstApv.AddQltyFile(entityQF))
                {
                    CommonUtil.ShowInformation("保存成功！");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    CommonUtil.ShowInformation("保存失败！");
                }
            }
            else if (OperType == (int)OperTypeEnum.Edit)//修改
            {
                JXC_Gsp_QualityFiles entityQF = new JXC_Gsp_QualityFiles();
                if (this.txtBGoodCode.Text.Trim() == "")
                {
                    CommonUtil.ShowInformation("商品码不得为空！");
                    return;
                }
                // Copying EntityQF.ID ties the update to the record being edited. The other values
                // are rebuilt from the controls.
                entityQF.ID = EntityQF.ID;
                entityQF.GoodCode = this.txtBGoodCode.Text;
                entityQF.RegisterDate = this.dtBRptDate.Value;
                entityQF.Characters = this.txtBCharacters.Text;
                entityQF.Volume = this.txtBVolume.Text;
                entityQF.OutQltyChkCase = this.txtBFaceQlty.Text;
                entityQF.LabelReadmeCase = this.txtBLable.Text;
                entityQF.QltyStdChangeCase = this.txtBQltyStd.Text;
                entityQF.QltyQueryCase = this.txtBQltyQuery.Text;
                entityQF.InQltyChkCase = this.txtBStkQlty.Text;
                entityQF.Remark = this.txtBRemark.Text;

                if (serviceFstApv.UpdateQltyFile(entityQF))
                {
                    CommonUtil.ShowInformation("修改成功！");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    CommonUtil.ShowInformation("修改失败！");
                }

            }
            else
            {
                // BindEntity copies the form into EntityFirstApv before Audit runs. On success
                // only DialogResult is set, which ends the dialog when it is shown modally.
                BindEntity();
                if (serviceFstApv.Audit(EntityFirstApv))
                {
                    CommonUtil.ShowInformation("保存成功！");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonUtil.ShowInformation("保存失败！");
                }
            }
        }

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.Cancel;
        }
        private void btnBCareSetCol_Click(object sender, EventArgs e)
        {
            // The dialog gets a key made of the form's Name, an underscore and the grid's Name;
            // for a form named A and a grid named B it is A_B. Headers are rebound only when the
            // dialog returns OK.
            frmSetDgvCol frmTemp = new frmSetDgvCol(dgvExCare);
            frmTemp.OuterDgvName = this.Name + "_" + dgvExCare.Name;
            if (frmTemp.ShowDialog() == DialogResult.OK)
            {
                BindDgvHeader(dgvExCare);
            }
        }

        private void btnBBuyInSetCol_Click(object sender, EventArgs e)
        {
            // Same flow as the care grid, keyed to dgvExBuyInList.
            frmSetDgvCol frmTemp = new frmSetDgvCol(dgvExBuyInList);
            frmTemp.OuterDgvName = this.Name + "_" + dgvExBuyInList.Name;
            if (frmTemp.ShowDialog() == DialogResult.OK)
            {
                BindDgvHeader(dgvExBuyInList);
            }
        }
        #endregion

    }
}
