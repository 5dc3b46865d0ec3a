/*
 * Shows approved, non-voided purchase orders in a paged grid so the user can pick one, then opens
 * a detail dialog for that order and passes the chosen lines back to the caller. The caller sets
 * SupplierName, SupplierID, InStkNo and RxTypeList before showing the form. Load reads the
 * supplier values to build the first filter. Load and the search button both rewrite the shared
 * query string, go back to page 1 and call the binding method, which the pager also calls when the
 * page changes. Confirming an order opens frmSelectPurList; if that returns OK, its lines go into
 * ListModelList and this form closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DrugCode;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
namespace Evsatra.Common.UserDataCrl.Purchase
{
    /// <summary>
    /// 采购明细记录
    /// </summary>
    public partial class frmSelectPurMain : frmManageEx
    {
        /// <summary>
        /// 供应商编号
        /// </summary>
        string _supplierID = "";
        /// <summary>
        /// Read only in Load, where it becomes txtSupplier.Tag and the exact SupplierID filter, so
        /// it must be set before the form is shown.
        /// </summary>
        public string SupplierID
        {
            get { return _supplierID; }
            set { _supplierID = value; }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        string _supplierName = "";
        /// <summary>
        /// Copied into txtSupplier in Load; a non-empty value is what turns on the supplier filter
        /// there.
        /// </summary>
        public string SupplierName
        {
            get { return _supplierName; }
            set
            {
                _supplierName = value;                               
            }
        }

        /// <summary>
        /// 入库单编号
        /// </summary>
        private string _inStkNo = "";

        /// <summary>
        /// Not used by this form itself; it is forwarded to frmSelectPurList when an order is
        /// confirmed.
        /// </summary>
        public string InStkNo
        {
            get { return _inStkNo; }
            set { _inStkNo = value; }
        }

        /// <summary>
        /// 明细信息
        /// </summary>
        private List<JXC_Trd_BuyList> _listModelList = null;
        /// <summary>
        /// Stays null unless the detail dialog returns OK, so callers should check DialogResult
        /// before reading it.
        /// </summary>
        public List<JXC_Trd_BuyList> ListModelList
        {
            get { return _listModelList; }
            set { _listModelList = value; }
        }

        /// <summary>
        /// 选择的采购单号
        /// </summary>
        string _selectedPurNo = null;
        /// <summary>
        /// Set as soon as a row is confirmed, before the detail dialog opens, so it keeps its value
        /// even if that dialog is cancelled.
        /// </summary>
        public string SelectedPurNo
        {
            get { return _selectedPurNo; }
            set { _selectedPurNo = value; }
        }

        /// <summary>
        /// 监管码的信息
        /// </summary>
        private List<JXC_Trd_MonCode> _listMonCode = null;
        public List<JXC_Trd_MonCode> ListMonCode
        {
            get { return _listMonCode; }
            set { _listMonCode = value; }
        }

        /// <summary>
        /// 药品类型列表信息
        /// </summary>
        public List<string> RxTypeList { get; set; }

        /// <summary>
        /// 实现对象
        /// </summary>
        PurchaseService service = new PurchaseService();

        /// <summary>
        /// 通用服务
        /// </summary>
        CommonService commonService = new CommonService();

        /// <summary>
        /// 查询条件
        /// </summary>
        string query = "";


        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSelectPurMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmSelectPurMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Column layout is stored under the key "frmSelectPurMain_" plus the grid name;
                // btnSetColumn_Click uses the same key, so saved settings come back on the next
                // load.
                StyleSet.SetDataGridView(dgvPurMain);
                frmSetDgvCol.RefreshCoulums(dgvPurMain, "frmSelectPurMain_" + dgvPurMain.Name, StyleSet.dgvWidth_Emb);
                // The default range runs from one month before the current time to one day after
                // it.
                DateTime dtNow = commonService.GetNow();
                tsTime.StartDate = dtNow.AddMonths(-1);
                tsTime.EndDate = dtNow.AddDays(1);
                txtSupplier.Text = SupplierName;
                txtSupplier.Tag = SupplierID;
                BindCmBox();
                query = string.Format(" PurTime BETWEEN '{0}' and '{1}'", DataTypeConvert.datetime_to_datestring(tsTime.StartDate), DataTypeConvert.datetime_to_datestring(tsTime.EndDate));
                if (!string.IsNullOrEmpty(txtSupplier.Text))
                {
                    // The supplier ID is quoted into the filter with each single quote doubled.
                    query += string.Format(" and SupplierID = '{0}'", Convert.ToString(txtSupplier.Tag).Replace("'", "''"));
                }
                query += " and state = 0  and ChkState = 1 ";//未作废，已审核的
                // The sort is set to PurNo descending before the first bind, because the binding
                // method builds its order clause from Sort[0] and Sort[1].
                page.PageIndex = 1;
                dgvPurMain.Sort[0] = "PurNo";
                dgvPurMain.Sort[1] = "Desc";
                dgvPurMain_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体加载失败！", ex, true);

            }

        }

        /// <summary>
        /// 绑定列表数据
        /// </summary>
        private void dgvPurMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                //统计采购记录的数量
                page.RecordCount = service.GetPurMainCount(query);
                //绑定列表数据
                List<JXC_Trd_PurchaseMain> lsPurMain = service.GetPurMainList(query, page.PageIndex, page.PageSize, dgvPurMain.Sort[0] + " " + dgvPurMain.Sort[1]);
                dgvPurMain.DataSource = lsPurMain;
                page.SetBtnState();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据绑定错误！", ex, true);
            }
        }

        private void dgvPurMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1; that click is ignored.
            if (e.RowIndex < 0) { return; }
            btnOk_Click(null, null);
        }

        /// <summary>
        /// 供应商选择
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frmQuery = new frmQuerySeller();
                DialogResult drt = frmQuery.ShowDialog();
                if (drt == DialogResult.OK)
                {
                    // The ID goes into Tag and the name into Text. The search filter uses the name
                    // text, and the Load filter uses the ID from SupplierID.
                    txtSupplier.Tag = frmQuery.Model.ID;
                    txtSupplier.Text = frmQuery.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "供应商选择出错!", ex, true);
            }
        }

        /// <summary>
        /// 条件查询
        /// </summary>
        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Compared with Load, this uses a half-open range that ends one day after EndDate,
                // so every time on the end date still matches. An end date of day D gives PurTime
                // < D+1.
                query = string.Format(" PurTime >= '{0}' and PurTime < '{1}'", DataTypeConvert.datetime_to_datestring(tsTime.StartDate), DataTypeConvert.datetime_to_datestring(tsTime.EndDate.AddDays(1)));
                if (!string.IsNullOrEmpty(txtSupplier.Text))
                {
                    // Here the supplier filter matches the name text as a substring, not the ID.
                    query += string.Format(" and SupplierName like '%{0}%'", CommonUtil.InputText(txtSupplier.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(txtPurNo.Text))
                {
                    query += string.Format(" and PurNo like '%{0}%' ", CommonUtil.InputText(txtPurNo.Text.Trim()));
                }
                // A selected value of -1 is taken to mean no purchaser filter; any other value is
                // placed into the condition without quotes.
                if ((int)cbPurManName.SelectedValue != -1)
                {
                    query += string.Format(" and PurManID={0}", cbPurManName.SelectedValue);
                }
                query += " and state = 0 and ChkState = 1 ";//未作废，已审核的
                // The page resets to 1 because the new filter can return fewer pages than the page
                // currently shown.
                page.PageIndex = 1;
                dgvPurMain_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "查询失败！", ex, true);

            }
        }

        /// <summary>
        /// 确定选择
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPurMain.CurrentRow == null) { return; }
                // The order number comes from the cell of the column named PurNo in the current
                // row.
                string purNO = dgvPurMain.CurrentRow.Cells["PurNo"].Value.ToString();
                this.SelectedPurNo = purNO;//选择的采购单号给入库的参考单号
                frmSelectPurList frm = new frmSelectPurList();
                frm.PurNo = purNO;
                frm.InStkNo = InStkNo;
                frm.RxTypeList = this.RxTypeList;
                // This form only closes when the detail dialog returns OK; if the detail dialog is
                // cancelled, the user can choose another order.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.ListModelList = frm.ListModelList;

                    for (int i = 0; i < this.ListModelList.Count; i++)
                    {
                        if (ListModelList[i].MonCode)
                        {
                            ListModelList[i].MonCode = true;
                        }

                    }
                   
                    // Setting DialogResult on a form shown as a dialog closes it and hands OK back
                    // to the caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "初始化采购明细失败!", ex, true);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 设 置 列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSet = new frmSetDgvCol(dgvPurMain);
                frmSet.OuterDgvName = "frmSelectPurMain_" + dgvPurMain.Name;
                DialogResult drt = frmSet.ShowDialog();
                if (drt == DialogResult.OK)
                {
                    // The layout is reloaded only when the column dialog returns OK, using the key
                    // that dialog was given.
                    frmSetDgvCol.RefreshCoulums(dgvPurMain, frmSet.OuterDgvName, StyleSet.dgvWidth_Emb);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "设定列出错!", ex, true);

            }
        }

        /// <summary>
        /// 页码改变事件
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Paging rebinds with the query as it stands, so the last search's filter still
            // applies on every page.
            dgvPurMain_BindingDataSourceChanged(null, null);
        }
        /// <summary>
        /// 绑定下拉框
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService cmbService = new ComboBoxItemService();
            // The Value members are what the search compares against -1 before adding a PurManID
            // condition.
            List<ComboBoxItem> purman = cmbService.GetUserList(0);
            this.cbPurManName.DataSource = purman;
            this.cbPurManName.DisplayMember = "Text";
            this.cbPurManName.ValueMember = "Value";
        }

    }
}
