/*
 * Shows a read-only summary of the seller held in Model and a grid of monitoring-code companies,
 * so the user can link the seller to one of them. Model must be set before the form loads: the
 * Load handler fills the summary through InitForm and then builds the grid by calling
 * dgvSeller_BindingDataSourceChanged directly. That method turns the two filter fields into a
 * condition string and queries the service. The Get button replaces the filter with the typed name
 * and reloads. The OK button checks that the chosen code is not already used by a seller, then
 * saves the match and sets DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;


namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    /// <summary>
    /// 匹配供应商信息
    /// </summary>
    public partial class frmMonSupplierImport : frmEdit
    {
        /// <summary>
        /// Serves the seller lookups, the monitoring-code company list and the save of the match.
        /// </summary>
        JXC_B_SellerService service = new JXC_B_SellerService();

        /// <summary>
        /// query and SupplierName are condition fragments that the reload method joins.
        /// btnGet_Click empties SupplierName before setting query, so after a search only the typed
        /// name filters.
        /// </summary>
        string query = "";
        string SupplierName = "";

        /// <summary>
        /// Read with no null check by the Load handler and InitForm. On a successful match its
        /// CorpMonCode is overwritten with the chosen company's MonCodeID.
        /// </summary>
        public JXC_B_Seller Model { get; set; }

        public frmMonSupplierImport()
        {
            InitializeComponent();
        }

        private void frmMonSupplier_Load(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.SysCommon.StyleSet.SetfrmEdit(this);
                Evsatra.Common.SysCommon.StyleSet.SetDataGridView(this.dgvSeller);
                this.dgvSeller.ScrollBars = ScrollBars.Both;
                InitForm();
                if (!string.IsNullOrEmpty(Model.SupplierName))
                {
                    // The first list is filtered by the seller's own name. Single quotes are
                    // doubled, so O'Neil becomes O''Neil inside the literal.
                    SupplierName = " CorpName like '%" + Model.SupplierName.Replace("'", "''") + "%'";
                }
                dgvSeller_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "供应商匹配初始化失败", ex, true);
            }
        }

        private void dgvSeller_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                string condition = "";
                string MonCodeID = "";
                string str = "";
                // Gathers the sellers that already carry a monitoring code, so their codes can be
                // left out of the grid.
                List<JXC_B_Seller> lis = service.GetList(" CorpMonCode!=null or CorpMonCode!='' ","");
                if (lis.Count > 0)
                {
                    foreach (JXC_B_Seller item in lis)
                    {
                        if (item.CorpMonCode != null)
                        {
                            MonCodeID = MonCodeID + "'" + item.CorpMonCode.Replace("'", "''") + "',";
                        }
                    }
                    // Drops the trailing comma. Codes A and B build "'A','B'," and end as
                    // MonCodeID not in('A','B').
                    MonCodeID = MonCodeID.Substring(0, MonCodeID.Length - 1);
                    str = " MonCodeID not in(" + MonCodeID + ")";
                }
                if (!string.IsNullOrEmpty(SupplierName))
                {
                    condition += SupplierName;
                }
                if (!string.IsNullOrEmpty(query))
                {
                    condition += query;
                }
                // The exclusion is added only when a name filter exists; with no filter the
                // condition stays empty.
                if (!string.IsNullOrEmpty(condition) && !string.IsNullOrEmpty(str))
                {
                    condition = condition + " and " + str;
                }
                // The grid columns bind to this list's properties through their DataPropertyName
                // values.
                List<JXC_S_CorpMonCode> list = service.GetCorpMonList(condition,"");

                this.dgvSeller.DataSource = list;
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
                // Whitespace is trimmed and quotes are doubled; an empty box gives like '%%'.
                query = " CorpName like '%" + this.txtSupplier.Text.Trim().Replace("'", "''") + "%'";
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
                // CurrentRow can be null even when rows exist, so both cases end here.
                if(this.dgvSeller.RowCount == 0 || this.dgvSeller.CurrentRow == null){
                    CommonUtil.ShowInformation("请选择匹配的供应商");
                    return;
                }
                JXC_S_CorpMonCode monModel = this.dgvSeller.GetModelByRow<JXC_S_CorpMonCode>(this.dgvSeller.CurrentRow);
                // A seller found with this company's MonCodeID and a non-empty ID means the code
                // is already matched.
                JXC_B_Seller seller = service.GetModel(monModel.MonCodeID);
                if(seller !=null && !string.IsNullOrEmpty(seller.ID)){
                    CommonUtil.ShowInformation("已存在此供应商");
                    return;
                }
                if (CommonUtil.ShowQuestion(string.Format("即将匹配为{0}({1})，是否继续?",this.Model.SupplierName,this.Model.DrupLicenseCode)))
                {
                    // Only this single-element list is sent to the save call. OK closes the modal
                    // dialog; Retry is set on failure.
                    this.Model.CorpMonCode = monModel.MonCodeID;
                    List<JXC_B_Seller> monList = new List<JXC_B_Seller>();
                    monList.Add(Model);
                    if (service.HanleMonSuppMatch(monList))
                    {
                        CommonUtil.ShowInformation("匹配成功！");
                        this.DialogResult = DialogResult.OK;
                    }
                    else {
                        CommonUtil.ShowWarning("匹配失败");
                        this.DialogResult = DialogResult.Retry;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "匹配失败", ex, true);
            }

        }

        //初始化数据 只读
        public void InitForm(){
    
            // Fills the province, city and district lists before any SelectedValue is set below,
            // so those values have items to select.
            this.ucAreaS.lx = 0;
            this.ucAreaS.BindProvince();
            this.ucAreaS.BindCity(null);
            this.ucAreaS.BindArea(null); //显示默认地区
            this.txtBCode.Text = Model.ID; // 供应商代码
            this.txtBName.Text = Model.SupplierName;
            this.txtBShortName.Text = Model.SupplierShotName;
            // A SupplierType matching none of the three codes leaves rdBProd, which the designer
            // sets as checked.
            if (Model.SupplierType == "121000")
            {
                this.rdBProxy.Checked = true;
            }
            else if (Model.SupplierType == "110000")
            {
                this.rdBProd.Checked = true;
            }
            else if (Model.SupplierType == "122100")
            {
                this.rdBChain.Checked = true;
            }
            // An 8-character code such as 12345678 selects province 12000000, city 12340000 and
            // district 12345678; any other length leaves the defaults.
            if (!string.IsNullOrEmpty(Model.AreaCode) && Model.AreaCode.Length == 8)
            {
                this.ucAreaS.cmbBProvince.SelectedValue = Model.AreaCode.Substring(0, 2) + "000000";
                string cityCode = Model.AreaCode.Substring(2, 2);
                string areaCode = Model.AreaCode.Substring(4, 2);
                if (!string.IsNullOrEmpty(cityCode))
                {
                    this.ucAreaS.cmbBCity.SelectedValue = Model.AreaCode.Substring(0, 4) + "0000";
                }
                if (!string.IsNullOrEmpty(areaCode))
                {
                    ucAreaS.cmbBArea.SelectedValue = Model.AreaCode;
                }
            }
            txtBStreet.Text = Model.Street;
            txtBRoomNo.Text = Model.Building;
            // Seeds the search box with the seller's name, which matches the starting filter.
            this.txtSupplier.Text = Model.SupplierName;
        }
    }
}
