/*
 * Shows goods records in a paged, filterable grid, with category tabs (drug, instrument,
 * cosmetics, health products, food, herbal pieces, other) and a tab for all categories. Load and
 * every tab switch build a base GoodType filter into the shared query field, set the pager's
 * record count from it, and then call dgvExGoodInfo_BindingDataSourceChanged to fetch the current
 * page. That handler combines query with the grid's two-element Sort array. The query button
 * replaces query with a longer WHERE fragment built from the filter controls, so paging, refresh
 * and export all reuse the last filter. Add, edit, detail, batch edit and delete open dialogs or
 * call JXC_Good_BaseInfoService, and the buttons are enabled from permissions loaded for code
 * "0104".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryGood;

using System.Drawing;
using Evsatra.Common.UserDataCrl.FstRpt;
using Evsatra.Base.UserCrl.BaseCrl;
using System.Linq;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    /// <summary>
    /// Screen state lives in instance fields: SelectedGoodType (-1 for all categories), query (the
    /// current WHERE fragment), lastBtn (the highlighted tab) and frmGE (the detail dialog, which
    /// gets a reference back to this form).
    /// </summary>
    public class frmGoodInfo : frmManage
    {
        #region 变量
        /// <summary>
        /// The tab currently drawn as selected. btn_Clicked restores its normal image, black text
        /// and regular font when another tab is clicked. Load sets it to btnDrug.
        /// </summary>
        private btnRePaint lastBtn;
        private btnRePaint btnHealthcareG;
        private Label lblHealthcareG;
        private Label labelBase9;
        private btnRePaint btnInstrument;
        private Label lblInstrument;
        private btnRePaint btnOther;
        private Label lblOther;
        private btnRePaint btnCosmetics;
        private Label lblCosmetics;
        private Label labelBase12;
        private btnRePaint btnDrug;
        private Label lblDrug;
        private Button btnBQuery;
        private TextBoxEx txtBFactory;
        private ComboBoxEx cmbBSubType;
        private ComboBoxEx cmbBMiType;
        private ComboBoxEx cmbBBType;
        private ComboBoxEx cmbBDrugType;
        private TextBoxEx txtBGoodName;
        private Label labelBase8;
        private Label labelBase7;
        private Label labelBase6;
        private Label labelBase5;
        private Label labelBase4;
        private Label labelBase3;
        private Label labelBase2;
        private DataGridViewEx dgvExGoodInfo;
        private Button btnBAdd;
        private Button btnBEdit;
        private Button btnBDelete;
        private Button btnBDetail;
        private Panel panelBase2;
        private Label labelBase1;
        private Label lblBApvNo;
        private Panel panel1;
        private Panel panel2;
        private TextBoxEx txtBApvNo;
        /// <summary>
        /// Pager whose RecordCount must be set from BLLGoodInfo.GetCount(query) before each rebind,
        /// so the page buttons match the filter. PageSize is 15, set in InitializeComponent.
        /// </summary>
        private WinFormPager page_main;
        private Panel pnlBBottom_left;
        private Button btnBSetCol;
        private TextBoxEx GQCode;
        private Button btnEditGood;
        private btnRePaint btnZYC;
        private Label lblZYC;
        private Label labelBase10;
        private TextBoxEx txtBDoCode;
        private Label lblBDoCode;
        private btnRePaint btnAll;
        private Label label1;
        private Label label2;
        private ComboBoxEx cmbBGoodType;
        private Label label3;
        private ComboBoxEx cmbBGoodState;
        private Button btnReport;
        private Button btnPrint;
        private btnRePaint btnSP;
        private Label label4;
        private Label lbSpecialDrg;
        private ComboBoxEx cbSpecialDrg;
        private Label lbGoodABC;
        private ComboBoxEx cbGoodABC;
        private TextBoxEx txtGoodBarCode;
        private Label label5;
        private Label label6;
        private ComboBoxEx cmbBShelf;
        private Button but_Afdd;
        /// <summary>
        /// When unchecked, the query adds a condition that StkQty or RetailStkQty is above zero.
        /// The designer starts it checked, so zero-stock goods are listed by default.
        /// </summary>
        private CheckBox checkBoxZero;


        /// <summary>
        /// 药品详细信息窗体
        /// </summary>
        public frmGoodDetail frmGE
        {
            get { return _frmGE; }

            set { _frmGE = value; }
        }

        /// <summary>
        /// The current page of records. Each rebind replaces it and assigns it as the grid's
        /// DataSource.
        /// </summary>
        private List<JXC_Good_BaseInfo> EntityGoodInfo = new List<JXC_Good_BaseInfo>();    //商品信息列表实体
        private JXC_Good_BaseInfoService BLLGoodInfo = new JXC_Good_BaseInfoService();                        //商品信息BLL
        private ComboBoxItemService BllItem = new ComboBoxItemService();        //下拉项BLL
        /// <summary>
        /// Overwritten with the drug type on load. A value of -1 means all categories: no GoodType
        /// condition, the add button disabled and cmbBGoodType enabled.
        /// </summary>
        private int SelectedGoodType = 0;                                            //当前选中的商品类型Id
        /// <summary>
        /// Re-read from ConfigContent.GetGoodAddType for the new type on every tab switch.
        /// opBtn_AddClick reads the same setting again itself.
        /// </summary>
        private int DataAddType = ConfigContent.GetGoodAddType("AppForm", 0);
        /// <summary>
        /// Holds the Caption of the selected tab.
        /// </summary>
        private string GoodOperName = string.Empty;
        
        /// <summary>
        /// 查询条件
        /// </summary>
        private string query = string.Empty;
        /// <summary>
        /// Created here, but every add, edit and detail action replaces it with a new
        /// frmGoodDetail. EditRefreshPrtDgv and BindNxtValues read its EntityGoodInfo and set its
        /// IsCanContinue.
        /// </summary>
        private frmGoodDetail _frmGE = new frmGoodDetail();//药品详细信息窗体
        CommonHandle permissionService = new CommonHandle();
        /// <summary>
        /// Loaded once when the form is constructed. Every IsPermissionMatch check in this form
        /// tests this list, so the buttons follow the permissions as they were when the form was
        /// created.
        /// </summary>
        List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0104");
        /// <summary>
        /// Designer container for components. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 查询条件所对应的结构体
        /// <summary>
        /// 查询条件所对应的结构体
        /// </summary>
        private struct SearchCondition
        {
            /// <summary>
            /// Filled only in btnBQuery_Click. An empty string field or an int field of -1 means
            /// that condition is left out of the WHERE fragment.
            /// </summary>
            public string GoodCode;
            public string GoodName;
            public string Factory;
            public string BType;
            public string MiType;
            public string SubType;
            /// <summary>
            /// Set to -1 when the drug-type combo is on index 0, which acts as the "no filter"
            /// entry.
            /// </summary>
            public int DrugType;
            public string ApvNo;
            public string DoCode;
            /// <summary>
            /// Set to -1 when the state combo is on index 0. It is tested with == -1, while
            /// DrugType and SpecialDrgType are tested with &lt; 0.
            /// </summary>
            public int GoodState;

            public int SpecialDrgType;
            public string GoodABC;
            public string GoodBarCode;
            /// <summary>
            /// Taken from the shelf combo's SelectedValueEX_Str, or empty when index 0 is selected.
            /// </summary>
            public string ShelfNo;
        }
        #endregion

        //初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmGoodInfo()
        {
            // Only builds the controls and wires their events. All data loading waits for the Load
            // event.
            InitializeComponent();
        }


        #region 窗体载入
        /// <summary>
        /// 窗体载入
        /// </summary>
        private void frmGoodInfo_Load(object sender, EventArgs e)
        {
            // The order matters here. The grid is styled and its columns laid out, the buttons are
            // enabled by permission, then the default tab, combos, sort, category combos, type
            // filter, count and first page follow. Any exception is logged through ErrorHandler
            // with the message shown.
            try
            {
                //let the datagridview have styles
                StyleSet.SetDataGridView(dgvExGoodInfo);
                // Loads the saved column layout under the key "frmGoodInfo_dgvExGoodInfo".
                // btnBSetCol_Click saves under the same key.
                BindDgvHeader();
                 
                //权限控制
                //判断当前登录人是否具有商品的新增权限
                if (permissionService.IsPermissionMatch(permissions, "新增"))
                {
                    // The designer leaves Add, Edit, Delete and batch edit disabled. They are
                    // turned on here only when the matching permission is found.
                    btnBAdd.Enabled = true;
                }

                //判断当前登录人是否具有商品的修改权限
                if (permissionService.IsPermissionMatch(permissions, "修改"))
                {
                    btnBEdit.Enabled = true;
                    btnEditGood.Enabled = true;
                }

                //判断当前登录人是否具有商品的删除权限
                if (permissionService.IsPermissionMatch(permissions, "删除"))
                {
                    btnBDelete.Enabled = true;
                } 

                // The drug tab is the default, matching the bold red font btnDrug gets in the
                // designer.
                SelectedGoodType = (int)EnumGoodType.Drug;//當前选中药品类型为药品
                lastBtn = btnDrug;
                GoodOperName = btnDrug.Caption;
                BindCmbValue();//下拉框取值
                // Sort holds {column, direction}, and both the data handler and the export join
                // them into an ORDER BY. This overrides the designer's {"GoodCode", ""}, so
                // unmaintained records (flag 0) sort first.
                dgvExGoodInfo.Sort = new string[] { "MaintanceFlag", "asc" };//维护标识
                BindGoodCatagory();
                // Fills the good-type combo for the current type. It stays disabled unless the
                // all-categories tab is active.
                BindCmbValue(cmbBGoodType, BllItem.GetGoodType(1, SelectedGoodType));
                cmbBGoodType.Enabled = SelectedGoodType == -1;
                cmbBGoodType.SelectedValue = SelectedGoodType;//当前药品类型为药品
                // A concrete type n gives " GoodType=n". The value -1 gives an empty string, which
                // means no condition.
                query = SelectedGoodType < 0 ? string.Empty : string.Format(" GoodType={0}", SelectedGoodType);  //查询条件
                // The count is set before binding so the pager's page buttons are computed for
                // this filter.
                page_main.RecordCount = BLLGoodInfo.GetCount(query);
                // The data handler is called directly. It ignores sender and e, so nulls are fine.
                dgvExGoodInfo_BindingDataSourceChanged(null, null);

               
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "药品数据列表加载失败！", ex, true);
            }
        }

       
        #endregion


        #region 四大类药品查询页签单击操作
        /// <summary>
        /// 四大类药品查询页签单击操作
        /// </summary>
        private void btn_Clicked(object sender, EventArgs e)
        {
            try
            {
                // btn_Clicked is wired only to the eight btnRePaint tabs in InitializeComponent,
                // so this cast yields the clicked tab.
                btnRePaint btnLast = sender as btnRePaint;
                // Names are compared so that clicking the active tab again does not reset its
                // look.
                if ((lastBtn != null) && (lastBtn.Name != btnLast.Name))
                {
                    lastBtn.BackgroundImage = lastBtn.NormalImage;
                    lastBtn.ForeColor = System.Drawing.Color.Black;//黑色
                    lastBtn.Font = new Font("宋体", 9, FontStyle.Regular);
                }
                lastBtn = btnLast;
                btnLast.Font = new Font("宋体", 9, FontStyle.Bold);

                // Removes the "btn" prefix, so "btnHealthcareG" becomes "HealthcareG", which the
                // switch matches. A name with no matching case leaves SelectedGoodType as it was.
                string strNameSub = btnLast.Name.Substring(3);

                GoodOperName = btnLast.Caption;

                //判断当前登录人是否具有商品的新增权限
                if (permissionService.IsPermissionMatch(permissions, "新增"))
                {
                    // Re-enables Add, since the all-categories tab turns it off.
                    btnBAdd.Enabled = true;
                }

                // Detaches the good-type handler so that ResetFrm setting
                // cmbBGoodType.SelectedValue does not fire it. Only the "All" case re-attaches it.
                // Because every click removes it first, repeated clicks on All keep exactly one
                // subscription.
                cmbBGoodType.SelectedIndexChanged -= cmbBGoodType_SelectedIndexChanged;
                switch (strNameSub)
                {
                    case "Drug":
                         SelectedGoodType = (int)EnumGoodType.Drug;//药品
                         break;
                    case "Instrument":
                         SelectedGoodType = (int)EnumGoodType.Instrument;//器械
                         break;
                    case "Cosmetics":
                         SelectedGoodType = (int)EnumGoodType.Cosmetics;//化妆品
                         break;
                    case "HealthcareG":
                         SelectedGoodType = (int)EnumGoodType.HealthcareG;//保健品
                         break;
                    case "SP":
                        SelectedGoodType = (int)EnumGoodType.SP;//食品
                        break;
                    case "ZYC":
                        SelectedGoodType = (int)EnumGoodType.ZYC;//中药饮片
                        break;
                    case "Other":
                        SelectedGoodType = (int)EnumGoodType.Other;//其它
                        break;
                    case "All":
                        // -1 selects every category. Add is disabled because a new record needs a
                        // concrete type, and but_Afdd_Click also refuses SelectedGoodType < 0.
                        SelectedGoodType = -1;
                        btnBAdd.Enabled = false;   
                        cmbBGoodType.Enabled = true;
                        cmbBGoodType.SelectedIndexChanged += cmbBGoodType_SelectedIndexChanged;
                        break;
                }
                // The configured add method is per type, so it is re-read whenever the tab
                // changes.
                DataAddType = ConfigContent.GetGoodAddType("AppForm", SelectedGoodType);
                // Clears the filters, rebuilds the combos, resets query to the bare type filter
                // and shows page 1.
                ResetFrm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品页签切换错误", ex, true);
            }
        }
        #endregion


        #region 四个查询按键MouseDown设置样式
        /// <summary>
        /// 查询页签按下时设置样式
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            // Changes the sender only when it is a ButtonBase. Any other sender gives null from
            // the as-cast, and nothing happens.
            ButtonBase btnLast = sender as ButtonBase;
            if (btnLast != null)
            {
                btnLast.FlatStyle = FlatStyle.Standard;
            }

        }
        #endregion


        #region 查询操作
        /// <summary>
        /// 查询操作
        /// </summary>
        private void btnBQuery_Click(object sender, EventArgs e)
        {
            try
            {

                // For every combo, index 0 is the "no filter" entry. Text boxes count as a filter
                // only when they are non-empty.
                SearchCondition sCondition = new SearchCondition();

                // The major, middle and minor categories filter on the item's display Text, while
                // the cascading combo handlers use the item's Value to load child lists.
                sCondition.BType = cmbBBType.SelectedIndex > 0 ? ((ComboBoxItem)(cmbBBType.SelectedItem)).Text.ToString() : string.Empty;
                sCondition.DrugType = cmbBDrugType.SelectedIndex > 0 ? Convert.ToInt32(cmbBDrugType.SelectedValue) : -1;
                sCondition.SpecialDrgType = cbSpecialDrg.SelectedIndex > 0 ? Convert.ToInt32(cbSpecialDrg.SelectedValue) : -1;
                sCondition.GoodABC = cbGoodABC.SelectedIndex > 0 ? Convert.ToString(cbGoodABC.SelectedValueEX) : string.Empty;
                sCondition.Factory = txtBFactory.Text;
                sCondition.MiType = cmbBMiType.SelectedIndex > 0 ? ((ComboBoxItem)(cmbBMiType.SelectedItem)).Text.ToString() : string.Empty;
                sCondition.SubType = cmbBSubType.SelectedIndex > 0 ? ((ComboBoxItem)(cmbBSubType.SelectedItem)).Text.ToString() : string.Empty;
                sCondition.GoodCode = !string.IsNullOrEmpty(GQCode.Text) ? GQCode.Text : string.Empty;
                sCondition.GoodName = txtBGoodName.Text;
                sCondition.ApvNo = txtBApvNo.Text;
                sCondition.DoCode = txtBDoCode.Text;
                // Reads the nullable SelectedValueEX_Int through .Value when a real state is
                // chosen.
                sCondition.GoodState = cmbBGoodState.SelectedIndex > 0 ? cmbBGoodState.SelectedValueEX_Int.Value : -1;
                sCondition.GoodBarCode = txtGoodBarCode.Text;
                sCondition.ShelfNo = cmbBShelf.SelectedIndex > 0 ? cmbBShelf.SelectedValueEX_Str : "";
                // Each active condition appends a fragment ending in " and" or " and ". For the
                // drug tab with name "abc", the text becomes " GoodType = n and  GoodName like
                // '%abc%' and" before the trailing connector is trimmed.
                string strWhere = SelectedGoodType < 0 ? string.Empty : string.Format(" GoodType = {0} and ", SelectedGoodType);

                // Every typed or selected text value passes through CommonUtil.InputText before it
                // is placed inside the quoted literal.
                strWhere += string.IsNullOrEmpty(sCondition.BType) ? "" : string.Format(" {0}='{1}' and", "BType", CommonUtil.InputText(sCondition.BType));
                strWhere += sCondition.DrugType < 0 ? "" : string.Format(" {0}={1} and", "DrugType", sCondition.DrugType);
                strWhere += sCondition.SpecialDrgType < 0 ? "" : string.Format(" {0}={1} and", "SpecialDrgType", sCondition.SpecialDrgType);
                strWhere += string.IsNullOrEmpty(sCondition.GoodABC) ? "" : string.Format(" {0}='{1}' and", "ABCState", CommonUtil.InputText(sCondition.GoodABC));
                // The factory text is matched as a substring of either Factory or FactoryDoCode,
                // grouped in parentheses so the OR stays inside this condition.
                strWhere += string.IsNullOrEmpty(sCondition.Factory) ? "" : string.Format("( {0} like '%{1}%' or {2} like '%{1}%') and", "Factory", CommonUtil.InputText(sCondition.Factory),"FactoryDoCode");
                strWhere += string.IsNullOrEmpty(sCondition.GoodCode) ? "" : string.Format(" {0} like '%{1}%' and", "GoodCode", CommonUtil.InputText(sCondition.GoodCode));
                strWhere += string.IsNullOrEmpty(sCondition.GoodName) ? "" : string.Format(" {0} like  '%{1}%' and", "GoodName", CommonUtil.InputText(sCondition.GoodName));
                strWhere += string.IsNullOrEmpty(sCondition.MiType) ? "" : string.Format(" {0}='{1}' and", "MiType", CommonUtil.InputText(sCondition.MiType));
                strWhere += string.IsNullOrEmpty(sCondition.SubType) ? "" : string.Format(" {0}='{1}' and", "SubType", CommonUtil.InputText(sCondition.SubType));
                strWhere += string.IsNullOrEmpty(sCondition.ApvNo) ? "" : string.Format(" {0} like '%{1}%' and", "ApvNo", CommonUtil.InputText(sCondition.ApvNo));
                strWhere += string.IsNullOrEmpty(sCondition.DoCode) ? "" : string.Format(" {0} like '%{1}%' and", "DoCode", CommonUtil.InputText(sCondition.DoCode));
                strWhere += sCondition.GoodState == -1 ? "" : string.Format(" {0}={1} and ", "State", sCondition.GoodState);
                strWhere += string.IsNullOrEmpty(sCondition.GoodBarCode) ? "" : string.Format(" {0} like  '%{1}%' and", "GoodBarCode", CommonUtil.InputText(sCondition.GoodBarCode));
                strWhere += string.IsNullOrEmpty(sCondition.ShelfNo) ? "" : string.Format(" {0} =  '{1}' and", "ShelfNo", CommonUtil.InputText(sCondition.ShelfNo));
                // Applies only when "show zero stock" is unchecked. It keeps goods with stock in
                // either StkQty or RetailStkQty.
                if (!checkBoxZero.Checked)
                {
                    strWhere += " ( StkQty>0 || RetailStkQty>0 ) and ";
                }
                // Drops the last 4 characters to remove the trailing connector. For "...1 and"
                // this removes " and", and for "...1 and " it removes "and ", leaving "...1 ".
                // With no conditions at all (all tab, empty filters), IndexOf returns -1 and the
                // result is empty. No fragment starts with "and", so index 0 cannot occur.
                strWhere = strWhere.IndexOf("and") > 0 ? strWhere.Substring(0, strWhere.Length - 4) : "";

                query = strWhere;
                // Returns to page 1 before recounting, since the new filter may produce fewer
                // pages than the old page index.
                page_main.PageIndex = 1;
                page_main.RecordCount = BLLGoodInfo.GetCount(query);
                dgvExGoodInfo_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "查询失败！", ex, true);
            }
        } 
        #endregion

        #region 新增商品窗口
        /// <summary>
        /// 新增商品窗口
        /// </summary>
        private void opBtn_AddClick(object sender, EventArgs e)
        {
            try
            {
                // Chooses how new records are added: Manual, Standard (library import) or Register
                // (registration import), read from configuration for the current type.
                int addType = ConfigContent.GetGoodAddType("AppForm", SelectedGoodType);
                //如果是试用版不能超过20笔
                if (Global.CorpStatus == 0)
                {
                    if (addType == (int)EnumDataAddType.Register || addType == (int)EnumDataAddType.Standard)
                    {
                        int count = BLLGoodInfo.GetCount("GoodType=" + ((int)EnumGoodType.Drug).ToString() + " ");
                        if (count >= 20)
                        {
                            CommonUtil.ShowInformation("试用版只能添加20条药品！");
                            return;
                        }
                    }
                }
                // Manual opens frmGoodDetail in Add mode with a new entity of the selected type.
                // Standard opens frmImport, Register opens frmImportThird, and any other
                // configured value shows a configuration error.
                if (addType == (int)EnumDataAddType.Manual)
                {
                    JXC_Good_BaseInfo entity = new JXC_Good_BaseInfo();
                    frmGE = new frmGoodDetail();
                    frmGE.OperType = (int)EnumGoodOperType.Add;
                    frmGE.EntityGoodInfo = new JXC_Good_BaseInfo();
                    frmGE.EntityGoodInfo.GoodType = SelectedGoodType;
                    // IsCanContinue is set for the add dialog, and fGInfo gives it this form,
                    // whose public methods RefreshList, AddRefreshPrtDgv and EditRefreshPrtDgv are
                    // defined below.
                    frmGE.IsCanContinue = true;
                    frmGE.fGInfo = this;
                    DialogResult dialog = frmGE.ShowDialog();
                }
                else if (addType == (int)EnumDataAddType.Standard)
                {
                    frmImport fim = new frmImport();
                    DialogResult dialog = fim.ShowDialog();
                    // After an import, the current page is rebound and its first row selected,
                    // unless the dialog returned Retry.
                    if (dialog != DialogResult.Retry)
                    {
                        dgvExGoodInfo_BindingDataSourceChanged(null, null);
                        if (dgvExGoodInfo.Rows.Count > 0)
                        {
                            dgvExGoodInfo.Rows[0].Selected = true;
                        }
                    }
                }
                else if (addType == (int)EnumDataAddType.Register)
                {
                    frmImportThird fir = new frmImportThird();
                    DialogResult dialog = fir.ShowDialog();
                    if (dialog != DialogResult.Retry)
                    {
                        dgvExGoodInfo_BindingDataSourceChanged(null, null);
                        if (dgvExGoodInfo.Rows.Count > 0)
                        {
                            dgvExGoodInfo.Rows[0].Selected = true;
                        }
                    }
                }
                else
                {
                    CommonUtil.ShowError("参数配置错误，该功能无法使用");
                }
                // Runs after every path, including the configuration error, so filters are cleared
                // and page 1 is requeried. The trial-limit return skips it.
                ResetFrm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品添加失败！", ex, true);
            }
        } 
        #endregion


        #region 商品删除
        /// <summary>
        /// 商品删除
        /// </summary>   
        private void opBtn_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                // The grid has MultiSelect off, so at most one row is selected.
                if (dgvExGoodInfo.SelectedRows.Count > 0 && dgvExGoodInfo.SelectedRows[0] != null)
                {
                    // Maps the selected grid row back to an entity to get its GoodCode.
                    JXC_Good_BaseInfo entity = dgvExGoodInfo.GetModelByRow<JXC_Good_BaseInfo>(dgvExGoodInfo.SelectedRows[0]);
                    string goodCode = entity.GoodCode;
                    if (MessageBox.Show(string.Format("是否删除商品{0}", goodCode), "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        string whereStr = string.Format("ordid='{0}'", CommonUtil.InputText(goodCode));
                        // The attachment records (ordid equals the good code) are read before the
                        // record is deleted, so their file names are still known afterwards.
                        List<JXC_S_ImgFiles> imgFileList = BLLGoodInfo.GetListImgFiles(whereStr, "");
                        if (BLLGoodInfo.DeleteByGoodCode(goodCode))
                        {
                            //删除附件中的文件
                            if (imgFileList.Count > 0)
                            {
                                foreach (JXC_S_ImgFiles img in imgFileList)
                                {
                                    // Attachment files sit in ImgFiles under the application start
                                    // folder. Files that no longer exist are skipped.
                                    string fileName = Application.StartupPath + "\\ImgFiles\\" + img.FileName;
                                    if (System.IO.File.Exists(fileName))
                                    {
                                        System.IO.File.Delete(fileName);
                                    }
                                }
                            }

                            //删除药品时，一并删除该药品的一验表
                            string whereStrGD = string.Format(" GoodCode= '{0}'",
                                CommonUtil.InputText(goodCode));
                            // First-approval rows with this GoodCode are deleted one at a time by
                            // ID, and only after the goods record itself was deleted.
                            List<JXC_Good_FirstApvTable> fstApvList = BLLGoodInfo.GetListFstApv(whereStrGD, null);
                            for (int i = 0; i < fstApvList.Count; i++)
                            {
                                BLLGoodInfo.DeleteFstApv(fstApvList[i].ID);
                            }

                            CommonUtil.ShowInformation(string.Format("商品{0}删除成功", goodCode));
                            //刷新操作
                            dgvExGoodInfo.DeleteRefresDataGridView(page_main,dgvExGoodInfo.SelectedRows[0].Index);
                        }
                        else
                        {
                            CommonUtil.ShowInformation(string.Format("商品{0}删除失败", goodCode));
                        }
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("请选择要删除的数据记录！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品删除失败！", ex, true);
            }
        } 
        #endregion

        #region 商品详细
        /// <summary>
        /// 商品详细
        /// </summary>
        private void opBtn_DetailClick(object sender, EventArgs e)
        {
            try
            {
                if (dgvExGoodInfo.SelectedRows.Count > 0 && dgvExGoodInfo.SelectedRows[0] != null)
                {                                     
                    // A new detail dialog is built in Detail mode. BindNxtValues(true) then loads
                    // the full record for the selected row into it before it is shown.
                    frmGE = new frmGoodDetail();
                    frmGE.OperType = (int)EnumGoodOperType.Detail;
                    frmGE.fGInfo = this;
                    //重新绑定数据实体
                    BindNxtValues(true);
                    frmGE.ShowDialog();
                }
                else
                {
                    CommonUtil.ShowInformation("请选择要查看的数据记录！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品信息加载失败！", ex, true);
            }
        } 
        #endregion

        #region 编辑
        /// <summary>
        /// 编辑
        /// </summary>
        private void opBtn_EditClick(object sender, EventArgs e)
        {
            try
            {
                if (dgvExGoodInfo.SelectedRows.Count > 0 && dgvExGoodInfo.SelectedRows[0] != null)
                {
                    // Same flow as the detail action, but in Edit mode. The dialog receives this
                    // form through fGInfo.
                    frmGE = new frmGoodDetail();
                    frmGE.OperType = (int)EnumGoodOperType.Edit;
                    frmGE.fGInfo = this;
                    //重新绑定数据实体
                    BindNxtValues(true);
                    DialogResult dialog = frmGE.ShowDialog();

                }
                else
                {
                    CommonUtil.ShowInformation("请选择要编辑的数据记录！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下拉框值加载失败！", ex, true);
            }
        } 
        #endregion

        #region 修改商品
        /// <summary>
        /// 修改商品
        /// </summary>
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            try             //所有药品的批量修改都放这里了
            {
                // On the all-categories tab (-1) the button does nothing. Batch editing always
                // works on one concrete type.
                if (SelectedGoodType != -1) //全部药品暂不开放修改功能
                {
                    // frmGoodStd gets the current type. After it closes, the current page is
                    // rebound whatever the dialog returned.
                    frmGoodStd fGE = new frmGoodStd();
                    fGE.eGoodType = SelectedGoodType;
                    fGE.ShowDialog();
                    dgvExGoodInfo_BindingDataSourceChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "批量修改失败！", ex, true);
            }
        } 
        #endregion

        #region 控件初始化
        /// <summary>
        /// Colours rows after each bind by State: "0" yellow, "1" white, "3" orange with gray text,
        /// "2" silver with gray text. Each coloured row is also deselected. Values are compared
        /// through ToString, so numeric and string cell values behave the same.
        /// </summary>
        private void dgvExGoodInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //let the datagridview have styles
            for (int i = 0; i < dgvExGoodInfo.Rows.Count; i++)
            {
                DataGridViewCell cell = dgvExGoodInfo.Rows[i].Cells["MaintanceFlag"];
                DataGridViewCell addType = dgvExGoodInfo.Rows[i].Cells["AddType"];
                DataGridViewCell cellState = dgvExGoodInfo.Rows[i].Cells["State"];

                //商品状态
                if (cellState != null && cellState.Value != null)
                {
                    if (cellState.Value.ToString() == "0")//新商品
                    {
                        dgvExGoodInfo.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                        dgvExGoodInfo.Rows[i].Selected = false;
                    }
                    else if (cellState.Value.ToString() == "1")//允许使用
                    {
                        dgvExGoodInfo.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        dgvExGoodInfo.Rows[i].Selected = false;
                    }
                    else if (cellState.Value.ToString() == "3")//不再使用
                    {
                        dgvExGoodInfo.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Orange;
                        dgvExGoodInfo.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                        dgvExGoodInfo.Rows[i].Selected = false;
                    }
                    else if (cellState.Value.ToString() == "2")
                    {
                        dgvExGoodInfo.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
                        dgvExGoodInfo.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                        dgvExGoodInfo.Rows[i].Selected = false;
                    }
                }
                // Checked after the state colour, so pink wins. It applies only to rows whose
                // AddType is not "0" and whose MaintanceFlag is "0".
                if (addType != null && addType.Value != null)
                {
                    if (addType.Value.ToString() != "0")
                    {
                        //未经编辑维护商品
                        if (cell != null && cell.Value != null)
                        {
                            if (cell.Value.ToString() == "0")
                            {
                                dgvExGoodInfo.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                                dgvExGoodInfo.Rows[i].Selected = false;                            
                            }
                        }                     
                    }
                }
                
            }
        } 
        #endregion

        #region 绑定信息变更
        /// <summary>
        /// 绑定信息变更
        /// </summary>
        public void dgvExGoodInfo_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches one page for the current query. The order is Sort joined with ",
                // CreateTime desc", for example "MaintanceFlag asc, CreateTime desc", so newer
                // records come first within equal sort values.
                EntityGoodInfo = BLLGoodInfo.GetList(query, page_main.PageIndex, page_main.PageSize, dgvExGoodInfo.Sort[0] + " " + dgvExGoodInfo.Sort[1] + ", CreateTime desc");
                dgvExGoodInfo.DataSource = EntityGoodInfo;
                // Pager buttons are updated after the DataSource changes, so they reflect the
                // current PageIndex and RecordCount.
                page_main.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "商品信息绑定失败！", ex, true);
            }
        }
        #endregion

        /// <summary>
        /// 鼠标划过显示警告
        /// </summary>
        private void dgvExGoodInfo_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Every cell shows the same legend for the row colours set in DataBindingComplete.
            e.ToolTipText = "背景：红色(未经编辑商品),黄色(新商品),橘色(不再使用商品),灰色(禁止使用商品)";
        }

        /// <summary>
        /// 双击编辑状态
        /// </summary>
        private void dgvExGoodInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicks there are ignored.
            if (e.RowIndex > -1)
            {
                //判断当前登录人是否具有商品的修改权限
                if (permissionService.IsPermissionMatch(permissions, "修改"))
                {
                    // Users with edit permission open the record for editing. Everyone else gets
                    // the read-only detail view.
                    opBtn_EditClick(null, null);
                }
                else
                {
                    opBtn_DetailClick(null, null);
                }
            }
        }

        /// <summary>
        /// 对表中的的数据进行加工
        /// </summary>
        private void dgvExGoodInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Replaces stored codes with display text, column by column. Only e.Value is changed,
            // and values that match no case are left as they are.
            string colName = dgvExGoodInfo.Columns[e.ColumnIndex].Name;
            if (colName == "IsImport")//是否进口药品
            {
                // Null or false shows "否". Any value that converts to true shows "是".
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
            }
            else if (colName == "MftDateAccuracy")//生产日期精度
            {
                if (e.Value != null)
                {
                    // Day and month precision get text. Other numbers keep their raw value.
                    if (Convert.ToInt32(e.Value) == (int)EnumDateType.Days)//日
                    {
                        e.Value = "日";
                    }
                    else if (Convert.ToInt32(e.Value) == (int)EnumDateType.Month)//月
                    {
                        e.Value = "月";
                    }
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "ValidPeriodAccuracy")//效期精度
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == (int)EnumDateType.Days)//日
                    {
                        e.Value = "日";
                    }
                    else if (Convert.ToInt32(e.Value) == (int)EnumDateType.Month)//月
                    {
                        e.Value = "月";
                    }
                    else if (Convert.ToInt32(e.Value) == (int)EnumDateType.None)//无
                    {
                        e.Value = "无";
                    }
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "GoodType")//药品类型
            {
                if (e.Value != null)
                {
                    // Type and state numbers are turned into names through Global lookups.
                    e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "State")//药品状态
            {
                if (e.Value != null)
                {
                    e.Value = Global.GetGoodStateName(Convert.ToInt32(e.Value));
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "IsFavourable")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
            }
            else if (colName == "CommMethod")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == (int)EnumCommMethod.None)
                    {
                        e.Value = "无";
                    }
                    else if (Convert.ToInt32(e.Value) == (int)EnumCommMethod.ByProportion)
                    {
                        e.Value = "按比例提成";
                    }
                    else if (Convert.ToInt32(e.Value) == (int)EnumCommMethod.ByFixed)
                    {
                        e.Value = "固定金额";
                    }
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            // Starts a new if chain. Each column name can match only one block anyway, so the
            // separate chains do not overlap.
            if (colName == "IsChinaReame")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "有";
                }
                else
                {
                    e.Value = "无";
                }
            }
            else if (colName == "MaintanceFlag")//维护标识
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "未维护";
                    }
                    else if (Convert.ToInt32(e.Value) == 1)
                    {
                        e.Value = "已维护";
                    }
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "CuringWay")//养护方式
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "无";
                    }
                    else if (Convert.ToInt32(e.Value) == 1)
                    {
                        e.Value = "巡查养护";
                    }
                    else if (Convert.ToInt32(e.Value) == 2)
                    {
                        e.Value = "重点养护";
                    }
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            if (colName == "IsFirstApvTable")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "有";
                }
                else
                {
                    e.Value = "无";
                }
            }
            else if (colName == "StorageCdtion")//储存条件
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "常温库";
                    }
                    else if (Convert.ToInt32(e.Value) == 1)
                    {
                        e.Value = "阴凉库";
                    }
                    else if (Convert.ToInt32(e.Value) == 2)
                    {
                        e.Value = "冷藏库";
                    }
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "YBDrgType")
            {
                if (e.Value != null)
                {
                    // Looks up the insurance category through the service each time this cell is
                    // formatted. A missing record shows an empty cell.
                    JXC_B_MediKInd mk = BLLGoodInfo.GetModelMediKInd(Convert.ToInt32(e.Value));
                    e.Value = mk == null ? string.Empty : mk.Name;
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "StmType")
            {
                if (e.Value != null)
                {
                    // True shows the purchase-and-sale label and false shows the consignment
                    // label.
                    if (Convert.ToBoolean(e.Value) == true)
                    {
                        e.Value = "购销";
                    }
                    else if (Convert.ToBoolean(e.Value) == false)
                    {
                        e.Value = "代销";
                    }
                    else
                    {
                        e.Value = string.Empty;
                    }
                }
            }
            if (colName == "IsCanRetail")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
            }
            if (colName == "AddType")
            {
                if (e.Value != null)
                {
                    // AddType is compared as trimmed text against the Manual, Register and
                    // Standard enum values. Unknown values show an empty cell.
                    string addType = e.Value.ToString().Trim();
                    if (addType.Equals(((int)EnumDataAddType.Manual).ToString()))
                    {
                        e.Value = "手动添加";
                    }
                    else if (addType.Equals(((int)EnumDataAddType.Register).ToString()))
                    {
                        e.Value = "注册库导入";
                    }
                    else if (addType.Equals(((int)EnumDataAddType.Standard).ToString()))
                    {
                        e.Value = "标准库导入";
                    }
                    else
                    {
                        e.Value = string.Empty;
                    }
                }
            }
            if (colName == "DrugType")
            {
                if (e.Value != null)
                {
                    // On the instrument tab, "1", "2" and "3" show as class I, II and III. Other
                    // tabs resolve the value as a goods-type ID through CommonHandle.GetGoodsType.
                    if (SelectedGoodType == (int)EnumGoodType.Instrument)
                    {
                        string typeD = e.Value.ToString().Trim();
                        if (typeD.Equals("1"))
                        {
                            e.Value = "I类器械";
                        }
                        else if (typeD.Equals("2"))
                        {
                            e.Value = "II类器械";
                        }
                        else if (typeD.Equals("3"))
                        {
                            e.Value = "III类器械";
                        }
                        else
                        {
                            e.Value = string.Empty;
                        }
                    }
                    else if (SelectedGoodType == -1)//全部药品
                    {
                        // On the all-categories tab, the row's own raw GoodType cell decides which
                        // of the two interpretations applies. If that cell is null, the value is
                        // left unchanged.
                        object goodType = dgvExGoodInfo.Rows[e.RowIndex].Cells["GoodType"].Value;
                        if (goodType != null)
                        {
                            if (Convert.ToInt32(goodType) == (int)EnumGoodType.Instrument)
                            {
                                string typeD = e.Value.ToString().Trim();
                                if (typeD.Equals("1"))
                                {
                                    e.Value = "I类器械";
                                }
                                else if (typeD.Equals("2"))
                                {
                                    e.Value = "II类器械";
                                }
                                else if (typeD.Equals("3"))
                                {
                                    e.Value = "III类器械";
                                }
                                else
                                {
                                    e.Value = string.Empty;
                                }
                            }
                            else
                            {
                                JXC_B_GoodsType gt = null;
                                gt = CommonHandle.GetGoodsType(Convert.ToInt32(e.Value));
                                if (gt != null)
                                {
                                    e.Value = gt.Name;
                                }
                                else
                                {
                                    e.Value = "";
                                }
                            }
                        }
                    }
                    else
                    {
                        JXC_B_GoodsType gt = null;
                        gt = CommonHandle.GetGoodsType(Convert.ToInt32(e.Value));
                        if (gt != null)
                        {
                            e.Value = gt.Name;
                        }
                        else
                        {
                            e.Value = "";
                        }
                    }
                }
            }
            if (colName == "ChinaPortName")
            {
                if (e.Value != null)
                {
                    // Resolves the ID through GetModelDLib. A missing record gives an empty
                    // string.
                    JXC_B_DataLib dl = BLLGoodInfo.GetModelDLib(Convert.ToInt32(e.Value));
                    e.Value = dl==null?string.Empty:dl.Name;
                }
            }
        }

        #region 设置列操作
        /// <summary>
        /// 设置列操作
        /// </summary>
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                // The column-settings dialog works on this grid under the same key BindDgvHeader
                // reads. The layout is reloaded only when the dialog returns OK.
                frmSetDgvCol fSDC = new frmSetDgvCol(dgvExGoodInfo);
                fSDC.OuterDgvName = "frmGoodInfo_" + dgvExGoodInfo.Name;
                DialogResult dialog = fSDC.ShowDialog();
                if (dialog == DialogResult.OK)
                {
                    BindDgvHeader();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "显示列设定失败！", ex, true);
            }
        } 
        #endregion

        #region when user change the page is to run the function
        /// <summary>
        /// when user change the page is to run the function
        /// </summary>
        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The pager has already changed PageIndex, so rebinding with the unchanged query
                // shows the new page.
                dgvExGoodInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "翻页数据加载失败！", ex, true);
            }
        }
        #endregion

        #region 编辑刷新DataGridView
        /// <summary>
        /// 编辑刷新DataGridView
        /// </summary>
        public void EditRefreshPrtDgv()
        {
            // Writes frmGE.EntityGoodInfo into the selected row in place, without requerying. It
            // needs a selected row and frmGE must hold the edited entity.
            dgvExGoodInfo.UpdateRow<JXC_Good_BaseInfo>(dgvExGoodInfo.SelectedRows[0].Index, frmGE.EntityGoodInfo);
        } 
        #endregion

        #region 刷新商品信息列表
        /// <summary>
        /// 刷新商品信息列表
        /// </summary>
        public void RefreshList()
        {
            // Rebinds the current page with the current query and page index.
            dgvExGoodInfo_BindingDataSourceChanged(null, null);
        } 
        #endregion

        #region 重置Frm
        /// <summary>
        /// 重置Frm
        /// </summary>
        private void ResetFrm()
        {
            // Returns to page 1 and clears the approval number, factory, code and name boxes. The
            // barcode, quick code and zero-stock check keep their values.
            page_main.PageIndex = 1;
            txtBApvNo.Clear();
            txtBFactory.Clear();
            GQCode.Text = string.Empty;
            txtBGoodName.Clear();
            // Rebinding the combo data sources also resets their selections to the first entry.
            BindCmbValue();
            BindGoodCatagory();
            cmbBGoodType.SelectedValue = SelectedGoodType;
            // The drug-category combo is active only on the drug tab. The special-drug combo is
            // active on the drug and other tabs.
            cmbBDrugType.Enabled = SelectedGoodType == (int)EnumGoodType.Drug;
            cbSpecialDrg.Enabled = SelectedGoodType == (int)EnumGoodType.Drug || SelectedGoodType == (int)EnumGoodType.Other;
            if (SelectedGoodType == (int)EnumGoodType.Instrument)
            {
                // On the instrument tab the approval-number box is labelled as a registration
                // number. The column it filters is still ApvNo.
                lblBApvNo.Text = "注册证号";
            }
            else
            {
                lblBApvNo.Text = "批准文号";
            }
            cmbBGoodType.Enabled = SelectedGoodType == -1;
            // Drops any filter built by the query button and keeps only the type condition, or
            // nothing for -1.
            query = SelectedGoodType < 0 ? string.Empty : string.Format(" GoodType = {0}", SelectedGoodType);  //查询条件
            page_main.RecordCount = BLLGoodInfo.GetCount(query);
            dgvExGoodInfo_BindingDataSourceChanged(null, null);
        } 
        #endregion

        #region 重新绑定商品档案列表
        /// <summary>
        /// 重新绑定商品档案列表
        /// </summary>
        public void AddRefreshPrtDgv()
        {
            // After an add, the pager is updated, page 1 is rebound and its first row is selected.
            // Because of the CreateTime desc secondary sort, newer records appear first among
            // equal sort keys.
            dgvExGoodInfo.AddRefreshDataGridView(page_main);
            page_main.PageIndex = 1;
            dgvExGoodInfo_BindingDataSourceChanged(null, null);
            if (dgvExGoodInfo.Rows.Count > 0)
            {
                dgvExGoodInfo.Rows[0].Selected = true;
            }
        }
        #endregion


        #region[]绑定下拉框的下拉项
        /// <summary>
        /// 绑定下拉框的下拉项
        /// </summary>
        private void BindCmbValue()
        {
            try
            {
                // This local BllItem shadows the field of the same name within this method.
                ComboBoxItemService BllItem = new ComboBoxItemService();
                cmbBDrugType.DataSource = BllItem.GetGoodsTypeList(1);
                cmbBDrugType.DisplayMember = "Text";
                cmbBDrugType.ValueMember = "Value";
                cbSpecialDrg.DataSource = BllItem.GetSpecialDrugType(0);
                cbSpecialDrg.DisplayMember = "Text";
                cbSpecialDrg.ValueMember = "Value";
                cbGoodABC.DataSource = BllItem.GetGoodABC(0);
                cbGoodABC.DisplayMember = "Text";
                cbGoodABC.ValueMember = "Value";
                cmbBGoodState.DataSource = BllItem.GetGoodState(1);
                cmbBGoodState.DisplayMember = "Text";
                cmbBGoodState.ValueMember = "Value";
                // Puts the state combo back on its "no filter" entry.
                cmbBGoodState.SelectedIndex = 0;
                cmbBShelf.DataSource = BllItem.GetShelfList(0, null);
                cmbBShelf.DisplayMember = "Text";
                cmbBShelf.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下拉框值获取失败！", ex, true);
            }
        }

        /// <summary>
        /// 绑定下拉框的下拉项
        /// </summary>
        private void BindCmbValue(ComboBox AryCmb, List<ComboBoxItem> ListCmbItem)
        {
            try
            {
                // DataSource is set before DisplayMember and ValueMember, the order every combo
                // binding in this form uses.
                AryCmb.DataSource = ListCmbItem;
                AryCmb.DisplayMember = "Text";
                AryCmb.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下拉框值加载失败！", ex, true);
            }
        }
        #endregion

        #region 	初始化商品档案Datagridview
        /// <summary>
        /// 初始化商品档案Datagridview
        /// </summary>
        private void BindDgvHeader()
        {
            try
            {
                // Column visibility, order and width come from the saved settings for this grid's
                // key, with StyleSet.dgvWidth_Emb passed as the width argument.
                frmSetDgvCol.RefreshCoulums(dgvExGoodInfo, this.Name + "_" + dgvExGoodInfo.Name, StyleSet.dgvWidth_Emb);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "列标题绑定失败！", ex, true);
            }
        } 
        #endregion

        #region[] 上一步/下一步按钮
        /// <summary>
        /// 上一步/下一步按钮
        /// </summary>
        public void BindNxtValues(bool bCurrRow)         // 为true则为选择当前行，为false则选择点击那行的时候要选择下一行 
        {
            // Starts from the selected row. With bCurrRow false it moves to the next row. With 15
            // rows and row 13 selected, next gives 14, the last index, so IsCanContinue becomes
            // false. With row 14 selected, next gives 15, which equals Count, and the method
            // returns without loading anything.
            int I = dgvExGoodInfo.SelectedRows[0].Index;
            if (!bCurrRow)
            {
                I = I + 1;
            }
            if (I == dgvExGoodInfo.Rows.Count - 1)
            {
                frmGE.IsCanContinue = false;
                dgvExGoodInfo.Rows[I].Selected = true;
            }
            else if (I == dgvExGoodInfo.Rows.Count)
            {
                return;
            }
            else
            {
                frmGE.IsCanContinue = true;
                dgvExGoodInfo.Rows[I].Selected = true;
            }
            JXC_Good_BaseInfo entity = dgvExGoodInfo.GetModelByRow<JXC_Good_BaseInfo>(dgvExGoodInfo.Rows[I]);
            // The dialog receives a fresh record loaded by GoodCode from the service, not the
            // row's copy.
            frmGE.EntityGoodInfo = BLLGoodInfo.GetModel(entity.GoodCode);

        } 
        #endregion

        /// <summary>
        /// //绑定商品查询条件中的中小大分类
        /// </summary>
        private void BindGoodCatagory()
        {
            //清空下拉框
            cmbBBType.DataSource = null;
            cmbBMiType.DataSource = null;
            cmbBSubType.DataSource = null;

            // Turns the selected type's name into a two-digit code for filtering the major
            // categories. For example, the drug type name becomes "00". Unknown names, including
            // the all-categories case, give an empty code.
            string goodTypeName = Global.GetGoodTypeName(SelectedGoodType);

            if (goodTypeName.Equals("药品"))
            {
                goodTypeName = "00";
            }
            else if (goodTypeName.Equals("器械"))
            {
                goodTypeName = "01";
            }
            else if (goodTypeName.Equals("化妆品"))
            {
                goodTypeName = "02";
            }
            else if (goodTypeName.Equals("保健品"))
            {
                goodTypeName = "03";
            }
            else if (goodTypeName.Equals("食品"))
            {
                goodTypeName = "04";
            }
            else if (goodTypeName.Equals("中药饮片"))
            {
                goodTypeName = "05";
            }
            else if (goodTypeName.Equals("其它") || goodTypeName.Equals("其他"))
            {
                goodTypeName = "09";
            }
            else
            {
                goodTypeName = string.Empty;
            }
            // The middle and minor lists start unfiltered. Choosing a major or middle category
            // then narrows them through the SelectedIndexChanged handlers.
            BindCmbValue(cmbBMiType, BllItem.GetTypeList(1, String.Empty));
            BindCmbValue(cmbBSubType, BllItem.GetTypeList(1, String.Empty));
            BindCmbValue(cmbBBType, BllItem.GetTypeList(1, goodTypeName));
        }

        #region 回车键执行查询操作
        /// <summary>
        /// 回车键执行查询操作
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter anywhere on the form runs the query, and the key is still passed to the base
            // handler afterwards.
            if (keyData == Keys.Return)
            {
               btnBQuery_Click(null,null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        } 
        #endregion

        #region 导出Excel
        /// <summary>
        /// 报表输出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {         

            // FilterIndex is 1-based, so 2 preselects the .xls filter. The export button is hidden
            // in the designer.
            string FileName = "商品信息";

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            sfd.FileName = FileName;
            DialogResult dialog = sfd.ShowDialog();
            // The GoodStdCode column is removed from the grid before the OK check, so this also
            // happens when the save dialog is cancelled.
            if (dgvExGoodInfo.Columns.Contains("GoodStdCode"))
            {
                dgvExGoodInfo.Columns.Remove("GoodStdCode");
            }
            if (dialog == DialogResult.OK)
            {
                string filepath = sfd.FileName.ToString();
                DataSet ds = new DataSet();
                DataSet dsHead = new DataSet();
                try
                {

                    // Exports every record matching the current query, not just the visible page,
                    // ordered by the Sort pair without the CreateTime tiebreaker.
                    ds = BLLGoodInfo.GetListDSGoods(query, dgvExGoodInfo.Sort[0] + " " + dgvExGoodInfo.Sort[1]);

                    // Lets the UI process pending messages before the export runs.
                    Application.DoEvents();

                    // The grid is passed along with the table, and the export helper uses it with
                    // the data.
                    NPOIHelper.Export(ds.Tables[0], FileName, sfd.FileName, dgvExGoodInfo);

                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "报表导出失败!",ex,true);
                }
            }
        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The print form receives the rows currently in the grid, which is the current
                // page, with FileType "BaseInfo".
                frmQueryFstRpt frmJPP = new frmQueryFstRpt();
                frmJPP.FileType = "BaseInfo";
                frmJPP.GoodBaseInfoList = dgvExGoodInfo.GetAllRow<JXC_Good_BaseInfo>();
          
                frmJPP.ShowDialog(); 
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "", ex, true);
            }
        }
        #endregion


        #region 文本框的下拉项的Function
        /// <summary>
        /// Cascades from the major category. The minor list is reset to its unfiltered list when it
        /// does not hold exactly one item. The middle list is reloaded for the chosen item's Value,
        /// or reset to unfiltered when index 0 is chosen.
        /// </summary>
        private void cmbBBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBSubType.Items.Count != 1)
            {
                BindCmbValue(cmbBSubType, BllItem.GetTypeList(1, string.Empty));
            }
            if (cmbBBType.SelectedIndex > 0)
            {
                string dcode = ((ComboBoxItem)(cmbBBType.SelectedItem)).Value.ToString();
                BindCmbValue(cmbBMiType, BllItem.GetTypeList(1, dcode));
            }
            else
            {
                if (cmbBMiType.Items.Count > 1)
                {
                    BindCmbValue(cmbBMiType, BllItem.GetTypeList(1, string.Empty));
                }
            }
        }

        /// <summary>
        /// Cascades from the middle to the minor category using the chosen item's Value. Index 0
        /// restores the unfiltered list when it has more than one item.
        /// </summary>
        private void cmbBMiType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBMiType.SelectedIndex > 0)
            {
                string dcode = ((ComboBoxItem)(cmbBMiType.SelectedItem)).Value.ToString();
                BindCmbValue(cmbBSubType, BllItem.GetTypeList(1, dcode));
            }
            else
            {
                if (cmbBSubType.Items.Count > 1)
                {
                    BindCmbValue(cmbBSubType, BllItem.GetTypeList(1, string.Empty));
                }
            }
        }

        /// <summary>
        /// Attached only while the all-categories tab is active. It changes SelectedGoodType and
        /// rebuilds the filter combos but does not requery. The new type takes effect when the
        /// query button builds the filter. A null Value maps to -1.
        /// </summary>
        private void cmbBGoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                object value = ((ComboBoxItem)(cmbBGoodType.SelectedItem)).Value;
                SelectedGoodType = value == null ? -1 : Convert.ToInt32(value);
                BindCmbValue();
                BindGoodCatagory();
                // Here both the drug-category and special-drug combos are enabled for the drug and
                // other types. ResetFrm enables the drug-category combo only for drugs.
                cmbBDrugType.Enabled = SelectedGoodType == (int)EnumGoodType.Drug || SelectedGoodType == (int)EnumGoodType.Other;
                cbSpecialDrg.Enabled = SelectedGoodType == (int)EnumGoodType.Drug || SelectedGoodType == (int)EnumGoodType.Other;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "改变商品类型过程中出现异常", ex, false);
            }
        } 
        #endregion

        #region 手动添加
        private void but_Afdd_Click(object sender, EventArgs e)
        {
            // Opens the manual add dialog whatever add type is configured. It needs the add
            // permission and a concrete category, otherwise it returns silently.
            if (!permissionService.IsPermissionMatch(permissions, "新增") || SelectedGoodType < 0)
            {
                return;
            }
            JXC_Good_BaseInfo entity = new JXC_Good_BaseInfo();
            frmGE = new frmGoodDetail();
            frmGE.OperType = (int)EnumGoodOperType.Add;
            frmGE.EntityGoodInfo = new JXC_Good_BaseInfo();
            frmGE.EntityGoodInfo.GoodType = SelectedGoodType;
            frmGE.IsCanContinue = true;
            frmGE.fGInfo = this;
            // Unlike opBtn_AddClick, this path does not call ResetFrm afterwards.
            DialogResult dialog = frmGE.ShowDialog();
        }
        #endregion
         
        #region 器械页签载入
        /// <summary>
        /// 按钮操作
        /// </summary>
        private void btnInstrument_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components, then lets the base form dispose its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in the designer's fixed style: creates the controls, places them, and
        /// wires their events. The grid is read-only with single full-row selection. The tab
        /// buttons share btn_Clicked. cmbBGoodType gets no SelectedIndexChanged handler here,
        /// because btn_Clicked attaches it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            this.btnBQuery = new Button();
            this.txtBFactory = new TextBoxEx(this.components);
            this.cmbBSubType = new ComboBoxEx(this.components);
            this.cmbBMiType = new ComboBoxEx(this.components);
            this.cmbBBType = new ComboBoxEx(this.components);
            this.cmbBDrugType = new ComboBoxEx(this.components);
            this.txtBGoodName = new TextBoxEx(this.components);
            this.labelBase8 = new Label();
            this.labelBase7 = new Label();
            this.labelBase6 = new Label();
            this.labelBase5 = new Label();
            this.labelBase4 = new Label();
            this.labelBase3 = new Label();
            this.labelBase2 = new Label();
            this.dgvExGoodInfo = new DataGridViewEx(this.components);
            this.btnBAdd = new Button();
            this.btnBEdit = new Button();
            this.btnBDelete = new Button();
            this.btnBDetail = new Button();
            this.panelBase2 = new Panel();
            this.page_main = new WinFormPager();
            this.pnlBBottom_left = new Panel();
            this.but_Afdd = new Button();
            this.btnBSetCol = new Button();
            this.btnEditGood = new Button();
            this.labelBase1 = new Label();
            this.lblBApvNo = new Label();
            this.panel1 = new Panel();
            this.label6 = new Label();
            this.cmbBShelf = new ComboBoxEx(this.components);
            this.txtGoodBarCode = new TextBoxEx(this.components);
            this.label5 = new Label();
            this.cbGoodABC = new ComboBoxEx(this.components);
            this.lbGoodABC = new Label();
            this.btnSP = new btnRePaint();
            this.label4 = new Label();
            this.btnPrint = new Button();
            this.btnReport = new Button();
            this.label3 = new Label();
            this.cmbBGoodState = new ComboBoxEx(this.components);
            this.label2 = new Label();
            this.cmbBGoodType = new ComboBoxEx(this.components);
            this.btnAll = new btnRePaint();
            this.label1 = new Label();
            this.txtBDoCode = new TextBoxEx(this.components);
            this.lblBDoCode = new Label();
            this.btnZYC = new btnRePaint();
            this.lblZYC = new Label();
            this.labelBase10 = new Label();
            this.GQCode = new TextBoxEx(this.components);
            this.btnDrug = new btnRePaint();
            this.lblDrug = new Label();
            this.labelBase12 = new Label();
            this.btnCosmetics = new btnRePaint();
            this.lblCosmetics = new Label();
            this.txtBApvNo = new TextBoxEx(this.components);
            this.btnOther = new btnRePaint();
            this.lblOther = new Label();
            this.btnInstrument = new btnRePaint();
            this.lblInstrument = new Label();
            this.btnHealthcareG = new btnRePaint();
            this.lblHealthcareG = new Label();
            this.labelBase9 = new Label();
            this.lbSpecialDrg = new Label();
            this.cbSpecialDrg = new ComboBoxEx(this.components);
            this.panel2 = new Panel();
            this.checkBoxZero = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodInfo)).BeginInit();
            this.panelBase2.SuspendLayout();
            this.pnlBBottom_left.SuspendLayout();
            this.panel1.SuspendLayout();
            this.btnSP.SuspendLayout();
            this.btnAll.SuspendLayout();
            this.btnZYC.SuspendLayout();
            this.btnDrug.SuspendLayout();
            this.btnCosmetics.SuspendLayout();
            this.btnOther.SuspendLayout();
            this.btnInstrument.SuspendLayout();
            this.btnHealthcareG.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBQuery
            // 
            this.btnBQuery.Location = new Point(740, 81);
            this.btnBQuery.Name = "btnBQuery";
            this.btnBQuery.Size = new Size(75, 23);
            this.btnBQuery.TabIndex = 14;
            this.btnBQuery.Text = "查  询";
            this.btnBQuery.UseVisualStyleBackColor = true;
            this.btnBQuery.Click += new EventHandler(this.btnBQuery_Click);
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new Point(275, 82);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new Size(212, 21);
            this.txtBFactory.TabIndex = 12;
            // 
            // cmbBSubType
            // 
            this.cmbBSubType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBSubType.FlatStyle = FlatStyle.Popup;
            this.cmbBSubType.FormattingEnabled = true;
            this.cmbBSubType.Location = new Point(552, 34);
            this.cmbBSubType.Name = "cmbBSubType";
            this.cmbBSubType.SelectedValueEX = null;
            this.cmbBSubType.SelectedValueEX_Int = null;
            this.cmbBSubType.SelectedValueEX_Str = "";
            this.cmbBSubType.Size = new Size(88, 20);
            this.cmbBSubType.TabIndex = 2;
            // 
            // cmbBMiType
            // 
            this.cmbBMiType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBMiType.FlatStyle = FlatStyle.Popup;
            this.cmbBMiType.FormattingEnabled = true;
            this.cmbBMiType.Location = new Point(356, 35);
            this.cmbBMiType.Name = "cmbBMiType";
            this.cmbBMiType.SelectedValueEX = null;
            this.cmbBMiType.SelectedValueEX_Int = null;
            this.cmbBMiType.SelectedValueEX_Str = "";
            this.cmbBMiType.Size = new Size(129, 20);
            this.cmbBMiType.TabIndex = 1;
            this.cmbBMiType.SelectedIndexChanged += new EventHandler(this.cmbBMiType_SelectedIndexChanged);
            // 
            // cmbBBType
            // 
            this.cmbBBType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBBType.FlatStyle = FlatStyle.Popup;
            this.cmbBBType.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbBBType.FormattingEnabled = true;
            this.cmbBBType.Location = new Point(206, 34);
            this.cmbBBType.Name = "cmbBBType";
            this.cmbBBType.SelectedValueEX = null;
            this.cmbBBType.SelectedValueEX_Int = null;
            this.cmbBBType.SelectedValueEX_Str = "";
            this.cmbBBType.Size = new Size(93, 20);
            this.cmbBBType.TabIndex = 0;
            this.cmbBBType.SelectedIndexChanged += new EventHandler(this.cmbBBType_SelectedIndexChanged);
            // 
            // cmbBDrugType
            // 
            this.cmbBDrugType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBDrugType.FlatStyle = FlatStyle.Popup;
            this.cmbBDrugType.FormattingEnabled = true;
            this.cmbBDrugType.Location = new Point(705, 34);
            this.cmbBDrugType.Name = "cmbBDrugType";
            this.cmbBDrugType.SelectedValueEX = null;
            this.cmbBDrugType.SelectedValueEX_Int = null;
            this.cmbBDrugType.SelectedValueEX_Str = "";
            this.cmbBDrugType.Size = new Size(112, 20);
            this.cmbBDrugType.TabIndex = 3;
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.Location = new Point(206, 58);
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.Size = new Size(93, 21);
            this.txtBGoodName.TabIndex = 6;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new Point(149, 62);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new Size(53, 12);
            this.labelBase8.TabIndex = 35;
            this.labelBase8.Text = "通用名称";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new Point(505, 38);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new Size(41, 12);
            this.labelBase7.TabIndex = 34;
            this.labelBase7.Text = "小分类";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelBase6.ForeColor = SystemColors.ControlText;
            this.labelBase6.Location = new Point(312, 38);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new Size(41, 12);
            this.labelBase6.TabIndex = 33;
            this.labelBase6.Text = "中分类";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new Point(161, 38);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new Size(41, 12);
            this.labelBase5.TabIndex = 32;
            this.labelBase5.Text = "大分类";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new Point(219, 86);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new Size(53, 12);
            this.labelBase4.TabIndex = 31;
            this.labelBase4.Text = "生产厂商";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new Point(651, 38);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new Size(53, 12);
            this.labelBase3.TabIndex = 30;
            this.labelBase3.Text = "药品分类";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new Point(1, 62);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new Size(53, 12);
            this.labelBase2.TabIndex = 29;
            this.labelBase2.Text = "商品编码";
            // 
            // dgvExGoodInfo
            // 
            this.dgvExGoodInfo.AllowDrop = true;
            this.dgvExGoodInfo.AllowUserToOrderColumns = true;
            this.dgvExGoodInfo.AllowUserToResizeRows = false;
            this.dgvExGoodInfo.BackgroundColor = SystemColors.Window;
            this.dgvExGoodInfo.BorderStyle = BorderStyle.Fixed3D;
            this.dgvExGoodInfo.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = Color.FromArgb(247, 246, 239);
            headerCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvExGoodInfo.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvExGoodInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.Wheat;
            defaultCellStyle.SelectionForeColor = Color.DarkSlateBlue;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvExGoodInfo.DefaultCellStyle = defaultCellStyle;
            this.dgvExGoodInfo.Dock = DockStyle.Fill;
            this.dgvExGoodInfo.EnableHeadersVisualStyles = false;
            this.dgvExGoodInfo.GridColor = SystemColors.GradientActiveCaption;
            this.dgvExGoodInfo.Location = new Point(0, 107);
            this.dgvExGoodInfo.MultiSelect = false;
            this.dgvExGoodInfo.Name = "dgvExGoodInfo";
            this.dgvExGoodInfo.ReadOnly = true;
            this.dgvExGoodInfo.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = SystemColors.Window;
            rowHeaderCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvExGoodInfo.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dgvExGoodInfo.RowHeadersVisible = false;
            this.dgvExGoodInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExGoodInfo.RowTemplate.Height = 23;
            this.dgvExGoodInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGoodInfo.Size = new Size(974, 397);
            this.dgvExGoodInfo.Sort = new string[] { "GoodCode", "" };
            this.dgvExGoodInfo.TabIndex = 46;
            this.dgvExGoodInfo.BindingDataSourceChanged += new DataGridViewEx.EventHandler(this.dgvExGoodInfo_BindingDataSourceChanged);
            this.dgvExGoodInfo.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvExGoodInfo_CellDoubleClick);
            this.dgvExGoodInfo.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvExGoodInfo_CellFormatting);
            this.dgvExGoodInfo.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(this.dgvExGoodInfo_CellToolTipTextNeeded);
            this.dgvExGoodInfo.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvExGoodInfo_DataBindingComplete);
            // 
            // btnBAdd
            // 
            this.btnBAdd.Enabled = false;
            this.btnBAdd.Location = new Point(0, 8);
            this.btnBAdd.Name = "btnBAdd";
            this.btnBAdd.Size = new Size(54, 23);
            this.btnBAdd.TabIndex = 45;
            this.btnBAdd.Text = "新  增";
            this.btnBAdd.UseVisualStyleBackColor = true;
            this.btnBAdd.Click += new EventHandler(this.opBtn_AddClick);
            // 
            // btnBEdit
            // 
            this.btnBEdit.Enabled = false;
            this.btnBEdit.Location = new Point(60, 8);
            this.btnBEdit.Name = "btnBEdit";
            this.btnBEdit.Size = new Size(54, 23);
            this.btnBEdit.TabIndex = 46;
            this.btnBEdit.Text = "修  改";
            this.btnBEdit.UseVisualStyleBackColor = true;
            this.btnBEdit.Click += new EventHandler(this.opBtn_EditClick);
            // 
            // btnBDelete
            // 
            this.btnBDelete.Enabled = false;
            this.btnBDelete.Location = new Point(120, 8);
            this.btnBDelete.Name = "btnBDelete";
            this.btnBDelete.Size = new Size(54, 23);
            this.btnBDelete.TabIndex = 47;
            this.btnBDelete.Text = "删  除";
            this.btnBDelete.UseVisualStyleBackColor = true;
            this.btnBDelete.Click += new EventHandler(this.opBtn_DeleteClick);
            // 
            // btnBDetail
            // 
            this.btnBDetail.Location = new Point(180, 8);
            this.btnBDetail.Name = "btnBDetail";
            this.btnBDetail.Size = new Size(69, 23);
            this.btnBDetail.TabIndex = 48;
            this.btnBDetail.Text = "详细信息";
            this.btnBDetail.UseVisualStyleBackColor = true;
            this.btnBDetail.Click += new EventHandler(this.opBtn_DetailClick);
            // 
            // panelBase2
            // 
            this.panelBase2.BackColor = Color.Transparent;
            this.panelBase2.Controls.Add(this.page_main);
            this.panelBase2.Controls.Add(this.pnlBBottom_left);
            this.panelBase2.Controls.Add(this.labelBase1);
            this.panelBase2.Dock = DockStyle.Bottom;
            this.panelBase2.Location = new Point(0, 504);
            this.panelBase2.Name = "panelBase2";
            this.panelBase2.Size = new Size(974, 40);
            this.panelBase2.TabIndex = 49;
            // 
            // page_main
            // 
            this.page_main.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.page_main.BackColor = Color.Transparent;
            this.page_main.BtnTextNext = "下页";
            this.page_main.BtnTextPrevious = "上页";
            this.page_main.IsMakeALL = true;
            this.page_main.Location = new Point(495, 6);
            this.page_main.Name = "page_main";
            this.page_main.PageCount = 0;
            this.page_main.PageSize = 15;
            this.page_main.RecordCount = 0;
            this.page_main.Size = new Size(467, 28);
            this.page_main.TabIndex = 50;
            this.page_main.PageIndexChanged += new WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // pnlBBottom_left
            // 
            this.pnlBBottom_left.Controls.Add(this.but_Afdd);
            this.pnlBBottom_left.Controls.Add(this.btnBSetCol);
            this.pnlBBottom_left.Controls.Add(this.btnEditGood);
            this.pnlBBottom_left.Controls.Add(this.btnBAdd);
            this.pnlBBottom_left.Controls.Add(this.btnBDelete);
            this.pnlBBottom_left.Controls.Add(this.btnBDetail);
            this.pnlBBottom_left.Controls.Add(this.btnBEdit);
            this.pnlBBottom_left.Dock = DockStyle.Left;
            this.pnlBBottom_left.Location = new Point(0, 0);
            this.pnlBBottom_left.Name = "pnlBBottom_left";
            this.pnlBBottom_left.Size = new Size(489, 40);
            this.pnlBBottom_left.TabIndex = 51;
            // 
            // but_Afdd
            // 
            this.but_Afdd.Location = new Point(325, 8);
            this.but_Afdd.Name = "but_Afdd";
            this.but_Afdd.Size = new Size(75, 23);
            this.but_Afdd.TabIndex = 57;
            this.but_Afdd.Text = "手动新增";
            this.but_Afdd.UseVisualStyleBackColor = true;
            this.but_Afdd.Click += new EventHandler(this.but_Afdd_Click);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new Point(406, 8);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new Size(72, 23);
            this.btnBSetCol.TabIndex = 49;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new EventHandler(this.btnBSetCol_Click);
            // 
            // btnEditGood
            // 
            this.btnEditGood.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnEditGood.Enabled = false;
            this.btnEditGood.Location = new Point(255, 8);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new Size(64, 23);
            this.btnEditGood.TabIndex = 56;
            this.btnEditGood.Text = "批量修改";
            this.btnEditGood.UseVisualStyleBackColor = true;
            this.btnEditGood.Click += new EventHandler(this.btnEditGood_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Font = new Font("宋体", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelBase1.ForeColor = Color.Red;
            this.labelBase1.Location = new Point(521, 11);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new Size(0, 14);
            this.labelBase1.TabIndex = 49;
            this.labelBase1.Visible = false;
            // 
            // lblBApvNo
            // 
            this.lblBApvNo.AutoSize = true;
            this.lblBApvNo.Location = new Point(831, 62);
            this.lblBApvNo.Name = "lblBApvNo";
            this.lblBApvNo.Size = new Size(53, 12);
            this.lblBApvNo.TabIndex = 50;
            this.lblBApvNo.Text = "批准文号";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.checkBoxZero);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cmbBShelf);
            this.panel1.Controls.Add(this.txtGoodBarCode);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cbGoodABC);
            this.panel1.Controls.Add(this.lbGoodABC);
            this.panel1.Controls.Add(this.btnSP);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnReport);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbBGoodState);
            this.panel1.Controls.Add(this.cmbBBType);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbBGoodType);
            this.panel1.Controls.Add(this.btnAll);
            this.panel1.Controls.Add(this.txtBDoCode);
            this.panel1.Controls.Add(this.lblBDoCode);
            this.panel1.Controls.Add(this.btnZYC);
            this.panel1.Controls.Add(this.GQCode);
            this.panel1.Controls.Add(this.btnDrug);
            this.panel1.Controls.Add(this.btnCosmetics);
            this.panel1.Controls.Add(this.txtBApvNo);
            this.panel1.Controls.Add(this.btnOther);
            this.panel1.Controls.Add(this.lblBApvNo);
            this.panel1.Controls.Add(this.btnInstrument);
            this.panel1.Controls.Add(this.btnHealthcareG);
            this.panel1.Controls.Add(this.labelBase2);
            this.panel1.Controls.Add(this.btnBQuery);
            this.panel1.Controls.Add(this.lbSpecialDrg);
            this.panel1.Controls.Add(this.labelBase3);
            this.panel1.Controls.Add(this.txtBFactory);
            this.panel1.Controls.Add(this.labelBase4);
            this.panel1.Controls.Add(this.cmbBSubType);
            this.panel1.Controls.Add(this.labelBase5);
            this.panel1.Controls.Add(this.cmbBMiType);
            this.panel1.Controls.Add(this.labelBase6);
            this.panel1.Controls.Add(this.labelBase7);
            this.panel1.Controls.Add(this.cbSpecialDrg);
            this.panel1.Controls.Add(this.cmbBDrugType);
            this.panel1.Controls.Add(this.labelBase8);
            this.panel1.Controls.Add(this.txtBGoodName);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(974, 107);
            this.panel1.TabIndex = 53;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(505, 86);
            this.label6.Name = "label6";
            this.label6.Size = new Size(41, 12);
            this.label6.TabIndex = 70;
            this.label6.Text = "货架号";
            // 
            // cmbBShelf
            // 
            this.cmbBShelf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBShelf.FlatStyle = FlatStyle.Popup;
            this.cmbBShelf.FormattingEnabled = true;
            this.cmbBShelf.Location = new Point(552, 82);
            this.cmbBShelf.Name = "cmbBShelf";
            this.cmbBShelf.SelectedValueEX = null;
            this.cmbBShelf.SelectedValueEX_Int = null;
            this.cmbBShelf.SelectedValueEX_Str = "";
            this.cmbBShelf.Size = new Size(88, 20);
            this.cmbBShelf.TabIndex = 13;
            // 
            // txtGoodBarCode
            // 
            this.txtGoodBarCode.Location = new Point(59, 82);
            this.txtGoodBarCode.Name = "txtGoodBarCode";
            this.txtGoodBarCode.Size = new Size(143, 21);
            this.txtGoodBarCode.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(1, 86);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 68;
            this.label5.Text = "商品条码";
            // 
            // cbGoodABC
            // 
            this.cbGoodABC.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGoodABC.FlatStyle = FlatStyle.Popup;
            this.cbGoodABC.FormattingEnabled = true;
            this.cbGoodABC.Location = new Point(733, 58);
            this.cbGoodABC.Name = "cbGoodABC";
            this.cbGoodABC.SelectedValueEX = null;
            this.cbGoodABC.SelectedValueEX_Int = null;
            this.cbGoodABC.SelectedValueEX_Str = "";
            this.cbGoodABC.Size = new Size(84, 20);
            this.cbGoodABC.TabIndex = 9;
            // 
            // lbGoodABC
            // 
            this.lbGoodABC.AutoSize = true;
            this.lbGoodABC.Location = new Point(656, 62);
            this.lbGoodABC.Name = "lbGoodABC";
            this.lbGoodABC.Size = new Size(77, 12);
            this.lbGoodABC.TabIndex = 65;
            this.lbGoodABC.Text = "商品ABC分类:";
            // 
            // btnSP
            // 
            this.btnSP.BackgroundImage = Properties.Resources.BackgroundImage;
            this.btnSP.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSP.Caption = "食品";
            this.btnSP.Controls.Add(this.label4);
            this.btnSP.DownImage = Properties.Resources.DownImage;
            this.btnSP.Location = new Point(319, 4);
            this.btnSP.MoveImage = Properties.Resources.MoveImage;
            this.btnSP.Name = "btnSP";
            this.btnSP.NormalImage = Properties.Resources.NormalImage;
            this.btnSP.Size = new Size(78, 25);
            this.btnSP.TabIndex = 64;
            this.btnSP.Click += new EventHandler(this.btn_Clicked);
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Dock = DockStyle.Fill;
            this.label4.FlatStyle = FlatStyle.Popup;
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(78, 25);
            this.label4.TabIndex = 0;
            this.label4.Text = "食品";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(896, 81);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 23);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "打印价格";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnReport
            // 
            this.btnReport.BackColor = Color.FromArgb(238, 237, 233);
            this.btnReport.Location = new Point(818, 81);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(75, 23);
            this.btnReport.TabIndex = 15;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Visible = false;
            this.btnReport.Click += new EventHandler(this.btnReport_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(831, 38);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 61;
            this.label3.Text = "商品状态";
            // 
            // cmbBGoodState
            // 
            this.cmbBGoodState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBGoodState.FlatStyle = FlatStyle.Popup;
            this.cmbBGoodState.FormattingEnabled = true;
            this.cmbBGoodState.Location = new Point(889, 34);
            this.cmbBGoodState.Name = "cmbBGoodState";
            this.cmbBGoodState.SelectedValueEX = null;
            this.cmbBGoodState.SelectedValueEX_Int = null;
            this.cmbBGoodState.SelectedValueEX_Str = "";
            this.cmbBGoodState.Size = new Size(81, 20);
            this.cmbBGoodState.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(1, 38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 59;
            this.label2.Text = "商品分类";
            // 
            // cmbBGoodType
            // 
            this.cmbBGoodType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBGoodType.FlatStyle = FlatStyle.Popup;
            this.cmbBGoodType.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbBGoodType.FormattingEnabled = true;
            this.cmbBGoodType.Location = new Point(59, 34);
            this.cmbBGoodType.Name = "cmbBGoodType";
            this.cmbBGoodType.SelectedValueEX = null;
            this.cmbBGoodType.SelectedValueEX_Int = null;
            this.cmbBGoodType.SelectedValueEX_Str = "";
            this.cmbBGoodType.Size = new Size(81, 20);
            this.cmbBGoodType.TabIndex = 58;
            // 
            // btnAll
            // 
            this.btnAll.BackgroundImage = Properties.Resources.BackgroundImage;
            this.btnAll.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAll.Caption = "所有商品查询";
            this.btnAll.Controls.Add(this.label1);
            this.btnAll.DownImage = Properties.Resources.DownImage;
            this.btnAll.Location = new Point(557, 4);
            this.btnAll.MoveImage = Properties.Resources.MoveImage;
            this.btnAll.Name = "btnAll";
            this.btnAll.NormalImage = Properties.Resources.NormalImage;
            this.btnAll.Size = new Size(86, 25);
            this.btnAll.TabIndex = 57;
            this.btnAll.Click += new EventHandler(this.btn_Clicked);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Dock = DockStyle.Fill;
            this.label1.FlatStyle = FlatStyle.Popup;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(86, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "其它";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtBDoCode
            // 
            this.txtBDoCode.Location = new Point(356, 58);
            this.txtBDoCode.Name = "txtBDoCode";
            this.txtBDoCode.Size = new Size(129, 21);
            this.txtBDoCode.TabIndex = 7;
            // 
            // lblBDoCode
            // 
            this.lblBDoCode.AutoSize = true;
            this.lblBDoCode.Location = new Point(312, 62);
            this.lblBDoCode.Name = "lblBDoCode";
            this.lblBDoCode.Size = new Size(41, 12);
            this.lblBDoCode.TabIndex = 56;
            this.lblBDoCode.Text = "快捷码";
            // 
            // btnZYC
            // 
            this.btnZYC.BackgroundImage = Properties.Resources.BackgroundImage;
            this.btnZYC.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnZYC.Caption = "中药饮片";
            this.btnZYC.Controls.Add(this.lblZYC);
            this.btnZYC.Controls.Add(this.labelBase10);
            this.btnZYC.DownImage = Properties.Resources.DownImage;
            this.btnZYC.Location = new Point(398, 4);
            this.btnZYC.MoveImage = Properties.Resources.MoveImage;
            this.btnZYC.Name = "btnZYC";
            this.btnZYC.NormalImage = Properties.Resources.NormalImage;
            this.btnZYC.Size = new Size(78, 25);
            this.btnZYC.TabIndex = 54;
            this.btnZYC.Click += new EventHandler(this.btn_Clicked);
            this.btnZYC.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            // 
            // lblZYC
            // 
            this.lblZYC.BackColor = Color.Transparent;
            this.lblZYC.Dock = DockStyle.Fill;
            this.lblZYC.FlatStyle = FlatStyle.Popup;
            this.lblZYC.Location = new Point(0, 0);
            this.lblZYC.Name = "lblZYC";
            this.lblZYC.Size = new Size(78, 25);
            this.lblZYC.TabIndex = 0;
            this.lblZYC.Text = "中药饮片";
            this.lblZYC.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelBase10
            // 
            this.labelBase10.BackColor = Color.Transparent;
            this.labelBase10.Dock = DockStyle.Fill;
            this.labelBase10.FlatStyle = FlatStyle.Popup;
            this.labelBase10.Location = new Point(0, 0);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new Size(78, 25);
            this.labelBase10.TabIndex = 0;
            this.labelBase10.Text = "其它";
            this.labelBase10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GQCode
            // 
            this.GQCode.Location = new Point(59, 58);
            this.GQCode.Name = "GQCode";
            this.GQCode.Size = new Size(81, 21);
            this.GQCode.TabIndex = 5;
            // 
            // btnDrug
            // 
            this.btnDrug.BackgroundImage = Properties.Resources.BackgroundImage;
            this.btnDrug.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDrug.Caption = "药品";
            this.btnDrug.Controls.Add(this.lblDrug);
            this.btnDrug.Controls.Add(this.labelBase12);
            this.btnDrug.DownImage = Properties.Resources.DownImage;
            this.btnDrug.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnDrug.ForeColor = Color.Red;
            this.btnDrug.Location = new Point(4, 3);
            this.btnDrug.MoveImage = Properties.Resources.MoveImage;
            this.btnDrug.Name = "btnDrug";
            this.btnDrug.NormalImage = Properties.Resources.NormalImage;
            this.btnDrug.Size = new Size(78, 25);
            this.btnDrug.TabIndex = 22;
            this.btnDrug.Click += new EventHandler(this.btn_Clicked);
            this.btnDrug.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            // 
            // lblDrug
            // 
            this.lblDrug.BackColor = Color.Transparent;
            this.lblDrug.Dock = DockStyle.Fill;
            this.lblDrug.FlatStyle = FlatStyle.Popup;
            this.lblDrug.Location = new Point(0, 0);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new Size(78, 25);
            this.lblDrug.TabIndex = 0;
            this.lblDrug.Text = "药品";
            this.lblDrug.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelBase12
            // 
            this.labelBase12.BackColor = Color.Transparent;
            this.labelBase12.Dock = DockStyle.Fill;
            this.labelBase12.FlatStyle = FlatStyle.Popup;
            this.labelBase12.Location = new Point(0, 0);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new Size(78, 25);
            this.labelBase12.TabIndex = 0;
            this.labelBase12.Text = "药品";
            this.labelBase12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCosmetics
            // 
            this.btnCosmetics.BackgroundImage = Properties.Resources.BackgroundImage;
            this.btnCosmetics.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCosmetics.Caption = "化妆品";
            this.btnCosmetics.Controls.Add(this.lblCosmetics);
            this.btnCosmetics.DownImage = Properties.Resources.DownImage;
            this.btnCosmetics.Location = new Point(162, 3);
            this.btnCosmetics.MoveImage = Properties.Resources.MoveImage;
            this.btnCosmetics.Name = "btnCosmetics";
            this.btnCosmetics.NormalImage = Properties.Resources.NormalImage;
            this.btnCosmetics.Size = new Size(78, 25);
            this.btnCosmetics.TabIndex = 26;
            this.btnCosmetics.Click += new EventHandler(this.btn_Clicked);
            this.btnCosmetics.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            // 
            // lblCosmetics
            // 
            this.lblCosmetics.BackColor = Color.Transparent;
            this.lblCosmetics.Dock = DockStyle.Fill;
            this.lblCosmetics.FlatStyle = FlatStyle.Popup;
            this.lblCosmetics.Location = new Point(0, 0);
            this.lblCosmetics.Name = "lblCosmetics";
            this.lblCosmetics.Size = new Size(78, 25);
            this.lblCosmetics.TabIndex = 0;
            this.lblCosmetics.Text = "化妆品";
            this.lblCosmetics.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtBApvNo
            // 
            this.txtBApvNo.Location = new Point(889, 58);
            this.txtBApvNo.Name = "txtBApvNo";
            this.txtBApvNo.Size = new Size(81, 21);
            this.txtBApvNo.TabIndex = 10;
            // 
            // btnOther
            // 
            this.btnOther.BackgroundImage = Properties.Resources.BackgroundImage;
            this.btnOther.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOther.Caption = "其它";
            this.btnOther.Controls.Add(this.lblOther);
            this.btnOther.DownImage = Properties.Resources.DownImage;
            this.btnOther.Location = new Point(478, 4);
            this.btnOther.MoveImage = Properties.Resources.MoveImage;
            this.btnOther.Name = "btnOther";
            this.btnOther.NormalImage = Properties.Resources.NormalImage;
            this.btnOther.Size = new Size(78, 25);
            this.btnOther.TabIndex = 27;
            this.btnOther.Click += new EventHandler(this.btn_Clicked);
            this.btnOther.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            // 
            // lblOther
            // 
            this.lblOther.BackColor = Color.Transparent;
            this.lblOther.Dock = DockStyle.Fill;
            this.lblOther.FlatStyle = FlatStyle.Popup;
            this.lblOther.Location = new Point(0, 0);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new Size(78, 25);
            this.lblOther.TabIndex = 0;
            this.lblOther.Text = "其它";
            this.lblOther.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnInstrument
            // 
            this.btnInstrument.BackgroundImage = Properties.Resources.BackgroundImage;
            this.btnInstrument.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnInstrument.Caption = "器械";
            this.btnInstrument.Controls.Add(this.lblInstrument);
            this.btnInstrument.DownImage = Properties.Resources.DownImage;
            this.btnInstrument.ForeColor = SystemColors.ControlText;
            this.btnInstrument.Location = new Point(82, 3);
            this.btnInstrument.MoveImage = Properties.Resources.MoveImage;
            this.btnInstrument.Name = "btnInstrument";
            this.btnInstrument.NormalImage = Properties.Resources.NormalImage;
            this.btnInstrument.Size = new Size(78, 25);
            this.btnInstrument.TabIndex = 23;
            this.btnInstrument.Load += new EventHandler(this.btnInstrument_Load);
            this.btnInstrument.Click += new EventHandler(this.btn_Clicked);
            this.btnInstrument.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            // 
            // lblInstrument
            // 
            this.lblInstrument.BackColor = Color.Transparent;
            this.lblInstrument.Dock = DockStyle.Fill;
            this.lblInstrument.FlatStyle = FlatStyle.Popup;
            this.lblInstrument.Location = new Point(0, 0);
            this.lblInstrument.Name = "lblInstrument";
            this.lblInstrument.Size = new Size(78, 25);
            this.lblInstrument.TabIndex = 0;
            this.lblInstrument.Text = "器械";
            this.lblInstrument.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnHealthcareG
            // 
            this.btnHealthcareG.BackgroundImage = Properties.Resources.BackgroundImage;
            this.btnHealthcareG.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnHealthcareG.Caption = "保健品";
            this.btnHealthcareG.Controls.Add(this.lblHealthcareG);
            this.btnHealthcareG.Controls.Add(this.labelBase9);
            this.btnHealthcareG.DownImage = Properties.Resources.DownImage;
            this.btnHealthcareG.Location = new Point(241, 4);
            this.btnHealthcareG.MoveImage = Properties.Resources.MoveImage;
            this.btnHealthcareG.Name = "btnHealthcareG";
            this.btnHealthcareG.NormalImage = Properties.Resources.NormalImage;
            this.btnHealthcareG.Size = new Size(78, 25);
            this.btnHealthcareG.TabIndex = 25;
            this.btnHealthcareG.Click += new EventHandler(this.btn_Clicked);
            this.btnHealthcareG.MouseDown += new MouseEventHandler(this.btn_MouseDown);
            // 
            // lblHealthcareG
            // 
            this.lblHealthcareG.BackColor = Color.Transparent;
            this.lblHealthcareG.Dock = DockStyle.Fill;
            this.lblHealthcareG.FlatStyle = FlatStyle.Popup;
            this.lblHealthcareG.Location = new Point(0, 0);
            this.lblHealthcareG.Name = "lblHealthcareG";
            this.lblHealthcareG.Size = new Size(78, 25);
            this.lblHealthcareG.TabIndex = 0;
            this.lblHealthcareG.Text = "保健品";
            this.lblHealthcareG.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelBase9
            // 
            this.labelBase9.BackColor = Color.Transparent;
            this.labelBase9.Dock = DockStyle.Fill;
            this.labelBase9.FlatStyle = FlatStyle.Popup;
            this.labelBase9.Location = new Point(0, 0);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new Size(78, 25);
            this.labelBase9.TabIndex = 0;
            this.labelBase9.Text = "保健品";
            this.labelBase9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbSpecialDrg
            // 
            this.lbSpecialDrg.AutoSize = true;
            this.lbSpecialDrg.Location = new Point(493, 62);
            this.lbSpecialDrg.Name = "lbSpecialDrg";
            this.lbSpecialDrg.Size = new Size(53, 12);
            this.lbSpecialDrg.TabIndex = 30;
            this.lbSpecialDrg.Text = "特殊药品";
            // 
            // cbSpecialDrg
            // 
            this.cbSpecialDrg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSpecialDrg.FlatStyle = FlatStyle.Popup;
            this.cbSpecialDrg.FormattingEnabled = true;
            this.cbSpecialDrg.Location = new Point(552, 58);
            this.cbSpecialDrg.Name = "cbSpecialDrg";
            this.cbSpecialDrg.SelectedValueEX = null;
            this.cbSpecialDrg.SelectedValueEX_Int = null;
            this.cbSpecialDrg.SelectedValueEX_Str = "";
            this.cbSpecialDrg.Size = new Size(88, 20);
            this.cbSpecialDrg.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 107);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(974, 397);
            this.panel2.TabIndex = 54;
            // 
            // checkBoxZero
            // 
            this.checkBoxZero.AutoSize = true;
            this.checkBoxZero.Checked = true;
            this.checkBoxZero.CheckState = CheckState.Checked;
            this.checkBoxZero.Location = new Point(651, 85);
            this.checkBoxZero.Name = "checkBoxZero";
            this.checkBoxZero.Size = new Size(84, 16);
            this.checkBoxZero.TabIndex = 71;
            this.checkBoxZero.Text = "显示零库存";
            this.checkBoxZero.UseVisualStyleBackColor = true;
            // 
            // frmGoodInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(974, 544);
            this.Controls.Add(this.dgvExGoodInfo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelBase2);
            this.Name = "frmGoodInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "商品信息";
            this.Load += new EventHandler(this.frmGoodInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodInfo)).EndInit();
            this.panelBase2.ResumeLayout(false);
            this.panelBase2.PerformLayout();
            this.pnlBBottom_left.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.btnSP.ResumeLayout(false);
            this.btnAll.ResumeLayout(false);
            this.btnZYC.ResumeLayout(false);
            this.btnDrug.ResumeLayout(false);
            this.btnCosmetics.ResumeLayout(false);
            this.btnOther.ResumeLayout(false);
            this.btnInstrument.ResumeLayout(false);
            this.btnHealthcareG.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
