/*
 * Shows one existing supplier read-only and lets the user pick a regulatory-code company record to
 * attach to it. On load, InitForm copies Model into the top panel, a name filter is seeded from
 * the supplier's name, and the grid is filled from the service. The search button swaps that
 * seeded filter for the typed text and reloads. Confirming checks the selected code against
 * existing sellers, asks the user, stores the code on Model and saves it, then sets DialogResult
 * to OK or Retry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    public class frmMonSupplier : frmEdit
    {
        private System.Windows.Forms.Panel panel1;
        private Evsatra.Common.UserDataCrl.Area.UCArea ucAreaS;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBArea;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBCity;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBProvince;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBRoomNo;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Panel pnlB_SupplierType;
        private System.Windows.Forms.RadioButton rdBChain;
        private System.Windows.Forms.RadioButton rdBProd;
        private System.Windows.Forms.RadioButton rdBProxy;
        private System.Windows.Forms.Label labelBase15;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBStreet;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBShortName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBCode;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvSeller;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label labelBase35;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpType;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodeOrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Attribution;
        private System.Windows.Forms.DataGridViewTextBoxColumn MonCodeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LicenseCode;

        /// <summary>
        /// The supplier being matched. It must be set before the form loads, because the Load
        /// handler and InitForm read it without a null check; a null here ends in the logged error
        /// path.
        /// </summary>
        public JXC_B_Seller Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Used for three calls: reading sellers, reading company records, and saving the match.
        /// </summary>
        private JXC_B_SellerService service = new JXC_B_SellerService();

        private JXC_B_Seller model;
        /// <summary>
        /// Filter clause built from the search box by btnGet_Click.
        /// </summary>
        private string query = "";
        /// <summary>
        /// Filter clause seeded from Model at load. btnGet_Click clears it before setting query, so
        /// at most one of the two clauses is non-empty; they are concatenated without a connector.
        /// </summary>
        private string SupplierName = "";
        private System.ComponentModel.IContainer components = null;

        public frmMonSupplier()
        {
            InitializeComponent();
        }

        #region 事件
        private void frmMonSupplier_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(this.dgvSeller);
                dgvSeller.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                InitForm();
                // Single quotes are doubled to stay inside the SQL literal, so O'Neil becomes
                // O''Neil. With no name, no seeded clause is added.
                if (!string.IsNullOrEmpty(model.SupplierName))
                {
                    SupplierName = " CorpName like '%" + model.SupplierName.Replace("'", "''") + "%'";
                }
                // Called directly with nulls, since the handler ignores its arguments.
                dgvSeller_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "供应商匹配初始化失败", ex, true);
            }
        }


        /// <summary>
        /// 绑定监管码企业数据
        /// </summary>
        private void dgvSeller_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                string sqlKey = "";
                string IDStr = "";
                string IDKey = "";
                //查询已经授权的监管码
                List<JXC_B_Seller> list = service.GetList(" CorpMonCode!=null or CorpMonCode!='' ", "");
                if (list.Count > 0)
                {
                    foreach (JXC_B_Seller l in list)
                    {
                        // Sellers with a null code are skipped, so they add nothing to the
                        // exclusion list.
                        if (l.CorpMonCode != null)
                        {
                            IDStr += "'" + l.CorpMonCode.Replace("'", "''") + "',";
                        }
                    }
                    // Drops the trailing comma, turning "'A','B'," into "'A','B'" for the IN list.
                    IDStr = IDStr.Substring(0, IDStr.Length - 1);
                    IDKey = " MonCodeID not in(" + IDStr + ")";
                }

                if (!string.IsNullOrEmpty(SupplierName))
                {
                    sqlKey += SupplierName;
                }
                if (!string.IsNullOrEmpty(query))
                {
                    sqlKey += query;
                }
                // The exclusion is appended only after a name clause, because " and " needs a left
                // operand. Example: a seeded name Acme and codes A,B give " CorpName like '%Acme%'
                // and  MonCodeID not in('A','B')". With neither clause set, the lookup runs with
                // an empty filter.
                if (!string.IsNullOrEmpty(sqlKey) && !string.IsNullOrEmpty(IDKey))
                {
                    sqlKey += " and " + IDKey;
                }
                //查询未授权的监管码
                List<JXC_S_CorpMonCode> drugs = service.GetCorpMonList(sqlKey, "");
                // Assigning the new list replaces every row in the grid.
                dgvSeller.DataSource = drugs;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "供应商监管码数据绑定失败", ex, true);
            }
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                SupplierName = "";
                // An empty box yields like '%%', which matches every name.
                query = " CorpName like '%" + txtSupplier.Text.Trim().Replace("'", "''") + "%'";
                dgvSeller_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "获取监管码企业失败", ex, true);
            }
        }


 

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is single-select with full-row selection, so CurrentRow is the one
                // record the user chose.
                if (dgvSeller.RowCount == 0 || dgvSeller.CurrentRow == null)
                {
                    CommonUtil.ShowInformation("请选择匹配的供应商");
                    return;
                }
                else
                {
                    //出现一个供应商匹配对应多个监管码的情况，增加验证提示，匹配的监管码对应的供应商若已存在供应商列表，则不允许匹配并提示 2014.12.18
                    JXC_B_Seller testModel = service.GetModel(dgvSeller.GetModelByRow<JXC_S_CorpMonCode>(dgvSeller.CurrentRow).MonCodeID);
                    if (testModel != null && !string.IsNullOrEmpty(testModel.ID)) {
                        CommonUtil.ShowInformation("已存在此供应商");
                        return;
                    }
                }

                if (CommonUtil.ShowQuestion(string.Format("即将匹配为{0}({1})，是否继续?", this.model.SupplierName, this.model.DrupLicenseCode)))
                {
                    // Model is changed before saving, so the caller's object keeps the new code
                    // even when the save reports failure.
                    this.model.CorpMonCode = dgvSeller.GetModelByRow<JXC_S_CorpMonCode>(dgvSeller.CurrentRow).MonCodeID;
                    List<JXC_B_Seller> list3 = new List<JXC_B_Seller>();
                    list3.Add(model);
                    // The service takes a list, so the single model is wrapped in one.
                    if (service.HanleMonSuppMatch(list3))
                    {
                        CommonUtil.ShowInformation("匹配成功！");
                        // When the form is shown modally, setting DialogResult closes it and
                        // returns OK to the caller.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowWarning("匹配失败");
                        // Retry tells the caller the save failed, as distinct from a cancel.
                        this.DialogResult = System.Windows.Forms.DialogResult.Retry;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "匹配失败", ex, true);
            }
        }

        #endregion

        #region 方法
        public void InitForm()
        {
            // The province, city and area lists are bound first so that the SelectedValue
            // assignments below have items to match.
            ucAreaS.lx = 0;
            ucAreaS.BindProvince();
            ucAreaS.BindCity(null);
            ucAreaS.BindArea(null);

            this.txtBCode.Text = this.model.ID;
            this.txtBName.Text = this.model.SupplierName;
            this.txtBShortName.Text = this.model.SupplierShotName;
            // Each of the three type codes checks one radio button. Any other value leaves the
            // designer default, the producer button, checked.
            if (this.model.SupplierType == "121000")
            {
                this.rdBProxy.Checked = true;
            }
            else if (this.model.SupplierType == "110000")
            {
                this.rdBProd.Checked = true;
            }
            else if (this.model.SupplierType == "122100")
            {
                this.rdBChain.Checked = true;
            }

            // AreaCode is read as three two-character segments. Example: "12345678" selects
            // province "12000000", city "12340000" and area "12345678". Codes of any other length
            // leave the area lists unselected.
            if (!string.IsNullOrEmpty(this.model.AreaCode) && this.model.AreaCode.Length == 8)
            {
                this.ucAreaS.cmbBProvince.SelectedValue = this.model.AreaCode.Substring(0, 2) + "000000";
                string t = this.model.AreaCode.Substring(2, 2);
                string u = this.model.AreaCode.Substring(4, 2);
                // With the length fixed at 8, t and u are always two characters, so the city and
                // area are always set here.
                if (!string.IsNullOrEmpty(t))
                {
                    this.ucAreaS.cmbBCity.SelectedValue = this.model.AreaCode.Substring(0, 4) + "0000";
                }
                if (!string.IsNullOrEmpty(u))
                {
                    this.ucAreaS.cmbBArea.SelectedValue = this.model.AreaCode;
                }
            }
            this.txtBStreet.Text = this.model.Street;
            this.txtBRoomNo.Text = this.model.Building;
            this.txtSupplier.Text = this.model.SupplierName;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container that owns the Ex controls created with this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It attaches the grid's BindingDataSourceChanged, the three button Click
        /// handlers and Load. The detail fields and radio buttons are read-only or disabled, so
        /// only the search box, the grid selection and the buttons accept input.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucAreaS = new Evsatra.Common.UserDataCrl.Area.UCArea();
            this.cmbBArea = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBCity = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBProvince = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBRoomNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase11 = new System.Windows.Forms.Label();
            this.pnlB_SupplierType = new System.Windows.Forms.Panel();
            this.rdBChain = new System.Windows.Forms.RadioButton();
            this.rdBProd = new System.Windows.Forms.RadioButton();
            this.rdBProxy = new System.Windows.Forms.RadioButton();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.txtBStreet = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBShortName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.dgvSeller = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.CorpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorpType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodeOrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Attribution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MonCodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LicenseCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ucAreaS.SuspendLayout();
            this.pnlB_SupplierType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeller)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvSeller);
            this.panelData.Controls.Add(this.panel1);
            this.panelData.Size = new System.Drawing.Size(902, 312);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnGet);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Controls.Add(this.labelBase35);
            this.panelBottom_Base.Controls.Add(this.txtSupplier);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 359);
            this.panelBottom_Base.Size = new System.Drawing.Size(903, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.txtSupplier, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.labelBase35, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnGet, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(133, 14);
            this.lbTitle.Text = "请选择匹配的供应商";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(893, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(872, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(903, 47);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ucAreaS);
            this.panel1.Controls.Add(this.txtBRoomNo);
            this.panel1.Controls.Add(this.labelBase11);
            this.panel1.Controls.Add(this.pnlB_SupplierType);
            this.panel1.Controls.Add(this.txtBStreet);
            this.panel1.Controls.Add(this.txtBShortName);
            this.panel1.Controls.Add(this.txtBName);
            this.panel1.Controls.Add(this.txtBCode);
            this.panel1.Controls.Add(this.labelBase7);
            this.panel1.Controls.Add(this.labelBase8);
            this.panel1.Controls.Add(this.labelBase9);
            this.panel1.Controls.Add(this.labelBase14);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(902, 67);
            this.panel1.TabIndex = 1;
            // 
            // ucAreaS
            // 
            this.ucAreaS.AreaCode = null;
            this.ucAreaS.BackColor = System.Drawing.Color.Transparent;
            this.ucAreaS.CityCode = null;
            this.ucAreaS.Controls.Add(this.cmbBArea);
            this.ucAreaS.Controls.Add(this.cmbBCity);
            this.ucAreaS.Controls.Add(this.cmbBProvince);
            this.ucAreaS.Enabled = false;
            this.ucAreaS.FullAreaName = null;
            this.ucAreaS.Location = new System.Drawing.Point(44, 37);
            this.ucAreaS.lx = 0;
            this.ucAreaS.Margin = new System.Windows.Forms.Padding(0);
            this.ucAreaS.Name = "ucAreaS";
            this.ucAreaS.ProvinceCode = null;
            this.ucAreaS.Size = new System.Drawing.Size(373, 20);
            this.ucAreaS.TabIndex = 46;
            // 
            // cmbBArea
            // 
            this.cmbBArea.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbBArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBArea.FormattingEnabled = true;
            this.cmbBArea.Location = new System.Drawing.Point(247, 0);
            this.cmbBArea.Name = "cmbBArea";
            this.cmbBArea.SelectedValueEX = null;
            this.cmbBArea.SelectedValueEX_Int = null;
            this.cmbBArea.SelectedValueEX_Str = "";
            this.cmbBArea.Size = new System.Drawing.Size(104, 20);
            this.cmbBArea.TabIndex = 11;
            // 
            // cmbBCity
            // 
            this.cmbBCity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbBCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBCity.FormattingEnabled = true;
            this.cmbBCity.Location = new System.Drawing.Point(124, 0);
            this.cmbBCity.Name = "cmbBCity";
            this.cmbBCity.SelectedValueEX = null;
            this.cmbBCity.SelectedValueEX_Int = null;
            this.cmbBCity.SelectedValueEX_Str = "";
            this.cmbBCity.Size = new System.Drawing.Size(104, 20);
            this.cmbBCity.TabIndex = 10;
            // 
            // cmbBProvince
            // 
            this.cmbBProvince.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbBProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBProvince.FormattingEnabled = true;
            this.cmbBProvince.Location = new System.Drawing.Point(1, 0);
            this.cmbBProvince.Name = "cmbBProvince";
            this.cmbBProvince.SelectedValueEX = null;
            this.cmbBProvince.SelectedValueEX_Int = null;
            this.cmbBProvince.SelectedValueEX_Str = "";
            this.cmbBProvince.Size = new System.Drawing.Size(104, 20);
            this.cmbBProvince.TabIndex = 9;
            // 
            // txtBRoomNo
            // 
            this.txtBRoomNo.Location = new System.Drawing.Point(586, 36);
            this.txtBRoomNo.MaxLength = 32;
            this.txtBRoomNo.Name = "txtBRoomNo";
            this.txtBRoomNo.ReadOnly = true;
            this.txtBRoomNo.Size = new System.Drawing.Size(171, 21);
            this.txtBRoomNo.TabIndex = 39;
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(542, 40);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(41, 12);
            this.labelBase11.TabIndex = 45;
            this.labelBase11.Text = "街(路)";
            // 
            // pnlB_SupplierType
            // 
            this.pnlB_SupplierType.Controls.Add(this.rdBChain);
            this.pnlB_SupplierType.Controls.Add(this.rdBProd);
            this.pnlB_SupplierType.Controls.Add(this.rdBProxy);
            this.pnlB_SupplierType.Controls.Add(this.labelBase15);
            this.pnlB_SupplierType.Location = new System.Drawing.Point(571, 2);
            this.pnlB_SupplierType.Name = "pnlB_SupplierType";
            this.pnlB_SupplierType.Size = new System.Drawing.Size(319, 29);
            this.pnlB_SupplierType.TabIndex = 41;
            // 
            // rdBChain
            // 
            this.rdBChain.AutoSize = true;
            this.rdBChain.Enabled = false;
            this.rdBChain.Location = new System.Drawing.Point(242, 6);
            this.rdBChain.Name = "rdBChain";
            this.rdBChain.Size = new System.Drawing.Size(71, 16);
            this.rdBChain.TabIndex = 3;
            this.rdBChain.TabStop = true;
            this.rdBChain.Text = "连锁总部";
            this.rdBChain.UseVisualStyleBackColor = true;
            // 
            // rdBProd
            // 
            this.rdBProd.AutoSize = true;
            this.rdBProd.Checked = true;
            this.rdBProd.Enabled = false;
            this.rdBProd.Location = new System.Drawing.Point(74, 5);
            this.rdBProd.Name = "rdBProd";
            this.rdBProd.Size = new System.Drawing.Size(59, 16);
            this.rdBProd.TabIndex = 1;
            this.rdBProd.TabStop = true;
            this.rdBProd.Text = "生产商";
            this.rdBProd.UseVisualStyleBackColor = true;
            // 
            // rdBProxy
            // 
            this.rdBProxy.AutoSize = true;
            this.rdBProxy.Enabled = false;
            this.rdBProxy.Location = new System.Drawing.Point(135, 5);
            this.rdBProxy.Name = "rdBProxy";
            this.rdBProxy.Size = new System.Drawing.Size(107, 16);
            this.rdBProxy.TabIndex = 2;
            this.rdBProxy.TabStop = true;
            this.rdBProxy.Text = "批发商(代理商)";
            this.rdBProxy.UseVisualStyleBackColor = true;
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(3, 7);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(65, 12);
            this.labelBase15.TabIndex = 0;
            this.labelBase15.Text = "供应商类型";
            // 
            // txtBStreet
            // 
            this.txtBStreet.Location = new System.Drawing.Point(420, 36);
            this.txtBStreet.MaxLength = 64;
            this.txtBStreet.Name = "txtBStreet";
            this.txtBStreet.ReadOnly = true;
            this.txtBStreet.Size = new System.Drawing.Size(114, 21);
            this.txtBStreet.TabIndex = 38;
            // 
            // txtBShortName
            // 
            this.txtBShortName.Location = new System.Drawing.Point(424, 6);
            this.txtBShortName.MaxLength = 36;
            this.txtBShortName.Name = "txtBShortName";
            this.txtBShortName.ReadOnly = true;
            this.txtBShortName.Size = new System.Drawing.Size(115, 21);
            this.txtBShortName.TabIndex = 34;
            // 
            // txtBName
            // 
            this.txtBName.Location = new System.Drawing.Point(194, 6);
            this.txtBName.MaxLength = 64;
            this.txtBName.Name = "txtBName";
            this.txtBName.ReadOnly = true;
            this.txtBName.Size = new System.Drawing.Size(178, 21);
            this.txtBName.TabIndex = 31;
            // 
            // txtBCode
            // 
            this.txtBCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtBCode.Enabled = false;
            this.txtBCode.Location = new System.Drawing.Point(45, 6);
            this.txtBCode.MaxLength = 32;
            this.txtBCode.Name = "txtBCode";
            this.txtBCode.Size = new System.Drawing.Size(100, 21);
            this.txtBCode.TabIndex = 32;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(10, 10);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(29, 12);
            this.labelBase7.TabIndex = 33;
            this.labelBase7.Text = "代码";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(163, 10);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(29, 12);
            this.labelBase8.TabIndex = 35;
            this.labelBase8.Text = "名称";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(392, 10);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(29, 12);
            this.labelBase9.TabIndex = 37;
            this.labelBase9.Text = "简称";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(12, 41);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(29, 12);
            this.labelBase14.TabIndex = 43;
            this.labelBase14.Text = "地址";
            // 
            // dgvSeller
            // 
            this.dgvSeller.AllowUserToResizeRows = false;
            this.dgvSeller.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSeller.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSeller.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeller.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSeller.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeller.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CorpName,
            this.CorpType,
            this.CodeOrg,
            this.Attribution,
            this.MonCodeID,
            this.LicenseCode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSeller.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSeller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSeller.EnableHeadersVisualStyles = false;
            this.dgvSeller.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvSeller.Location = new System.Drawing.Point(0, 67);
            this.dgvSeller.MultiSelect = false;
            this.dgvSeller.Name = "dgvSeller";
            this.dgvSeller.ReadOnly = true;
            this.dgvSeller.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeller.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSeller.RowHeadersVisible = false;
            this.dgvSeller.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvSeller.RowTemplate.Height = 23;
            this.dgvSeller.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeller.Size = new System.Drawing.Size(902, 245);
            this.dgvSeller.Sort = new string[] {
        "SupplierName",
        ""};
            this.dgvSeller.TabIndex = 2;
            this.dgvSeller.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvSeller_BindingDataSourceChanged);
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(257, 7);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.TabIndex = 53;
            this.btnGet.Text = "重新获取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(780, 8);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(51, 23);
            this.btnSure.TabIndex = 54;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(837, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(51, 23);
            this.btnCancel.TabIndex = 55;
            this.btnCancel.Text = " 取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(14, 13);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(65, 12);
            this.labelBase35.TabIndex = 52;
            this.labelBase35.Text = "供应商名称";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(79, 8);
            this.txtSupplier.MaxLength = 64;
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(172, 21);
            this.txtSupplier.TabIndex = 51;
            // 
            // CorpName
            // 
            this.CorpName.DataPropertyName = "CorpName";
            this.CorpName.HeaderText = "名称";
            this.CorpName.Name = "CorpName";
            this.CorpName.ReadOnly = true;
            this.CorpName.Width = 280;
            // 
            // CorpType
            // 
            this.CorpType.DataPropertyName = "CorpType";
            this.CorpType.HeaderText = "供应商类型";
            this.CorpType.Name = "CorpType";
            this.CorpType.ReadOnly = true;
            this.CorpType.Width = 120;
            // 
            // CodeOrg
            // 
            this.CodeOrg.DataPropertyName = "CodeOrg";
            this.CodeOrg.HeaderText = "组织机构代码";
            this.CodeOrg.Name = "CodeOrg";
            this.CodeOrg.ReadOnly = true;
            this.CodeOrg.Width = 150;
            // 
            // Attribution
            // 
            this.Attribution.DataPropertyName = "Attribution";
            this.Attribution.HeaderText = "归属地";
            this.Attribution.Name = "Attribution";
            this.Attribution.ReadOnly = true;
            this.Attribution.Width = 200;
            // 
            // MonCodeID
            // 
            this.MonCodeID.DataPropertyName = "MonCodeID";
            this.MonCodeID.HeaderText = "ID号";
            this.MonCodeID.Name = "MonCodeID";
            this.MonCodeID.ReadOnly = true;
            this.MonCodeID.Visible = false;
            // 
            // LicenseCode
            // 
            this.LicenseCode.DataPropertyName = "LicenseCode";
            this.LicenseCode.HeaderText = "许可证号";
            this.LicenseCode.Name = "LicenseCode";
            this.LicenseCode.ReadOnly = true;
            this.LicenseCode.Width = 170;
            // 
            // frmMonSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(903, 397);
            this.Name = "frmMonSupplier";
            this.Text = "匹配供应商";
            this.Load += new System.EventHandler(this.frmMonSupplier_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ucAreaS.ResumeLayout(false);
            this.pnlB_SupplierType.ResumeLayout(false);
            this.pnlB_SupplierType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeller)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
