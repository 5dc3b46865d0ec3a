/*
 * A modal picker that lists approved purchase orders page by page and hands the chosen order's
 * lines back to the caller. Every refresh runs through dgvPurMain_BindingDataSourceChanged, which
 * reads the shared query string together with the pager's page and the grid's sort. Load and
 * Search rebuild query and reset to page 1; paging reuses the last query unchanged. Confirming a
 * row opens frmSelectPurList for that order, and only when that dialog returns OK does this form
 * copy its lines into ListModelList and close with DialogResult.OK. Callers set SupplierID,
 * SupplierName, InStkNo and RxTypeList before showing the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.Purchase;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DBUtility;
using Evsatra.Frm.TradeManage.BuyIn;
namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class frmSelectPurMain : frmManageEx
    {
        /// <summary>
        /// service supplies the row count and each page of orders; commonService supplies the
        /// current time that seeds the date range.
        /// </summary>
        PurchaseService service = new PurchaseService();
        CommonService commonService = new CommonService();

        private string _supplierID;

        /// <summary>
        /// Copied into txtSupplier.Tag on load and used there as an exact SupplierID filter, but
        /// only when SupplierName is non-empty.
        /// </summary>
        public string SupplierID
        {
            get { return _supplierID; }
            set { _supplierID = value; }
        }

        private string _supplierName;

        public string SupplierName
        {
            get { return _supplierName; }
            set { _supplierName = value; }
        }

        /// <summary>
        /// Passed through unchanged to frmSelectPurList.
        /// </summary>
        private string _inStkNo;

        public string InStkNo
        {
            get { return _inStkNo; }
            set { _inStkNo = value; }
        }


        private List<JXC_Trd_BuyList> _listModelList;

        /// <summary>
        /// Filled from frmSelectPurList's result; read it only after this form returns
        /// DialogResult.OK.
        /// </summary>
        public List<JXC_Trd_BuyList> ListModelList
        {
            get { return _listModelList; }
            set { _listModelList = value; }
        }


        private string _selectedPurNo;

        /// <summary>
        /// Set as soon as a row is confirmed, even if the line dialog is then cancelled.
        /// </summary>
        public string SelectedPurNo
        {
            get { return _selectedPurNo; }
            set { _selectedPurNo = value; }
        }
        private List<JXC_Trd_MonCode> _listMonCode;

        public List<JXC_Trd_MonCode> ListMonCode
        {
            get { return _listMonCode; }
            set { _listMonCode = value; }
        }

        /// <summary>
        /// Set to the entity on the current page whose PurNo matches the confirmed row; left
        /// unchanged if none matches.
        /// </summary>
        public JXC_Trd_PurchaseMain PurMain
        {
            get;
            private set;
        }

        /// <summary>
        /// Forwarded to frmSelectPurList.
        /// </summary>
        public List<string> RxTypeList { get; set; }

        /// <summary>
        /// Used to look up a supplier ID from a supplier name when a row is confirmed.
        /// </summary>
        JXC_Trd_PurchaseService purchaseService = new JXC_Trd_PurchaseService();
        public frmSelectPurMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Filter fragment shared by load, search and paging, so a page change keeps whatever
        /// filter was last built.
        /// </summary>
        string query = "";
        private void frmSelectPurMain_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(dgvPurMain);
                // Restores saved column layout under the key "frmSelectPurMain_dgvPurMain", the
                // same key btnSetColumn saves under.
                frmSetDgvCol.RefreshCoulums(dgvPurMain, "frmSelectPurMain_" + dgvPurMain.Name, StyleSet.dgvWidth_Emb);
                DateTime now = commonService.GetNow();
                // The default range runs from two years before now to one day after, so an order
                // stamped today falls inside it.
                tsTime.StartDate = now.AddYears(-2);
                tsTime.EndDate = now.AddDays(1);
                this.txtSupplier.Text = this.SupplierName;
                this.txtSupplier.Tag = this.SupplierID;
                BindCmBox();
                query = string.Format(" PurTime BETWEEN '{0}' and '{1}'", DataTypeConvert.datetime_to_datestring(tsTime.StartDate), DataTypeConvert.datetime_to_datestring(tsTime.EndDate));
                if (!string.IsNullOrEmpty(this.txtSupplier.Text))
                {
                    // On load the supplier is matched by ID from Tag, with single quotes doubled.
                    query += string.Format(" and SupplierID = '{0}'", Convert.ToString(txtSupplier.Tag).Replace("'", "''"));
                }
                // Only orders with state 0 and ChkState 1 are listed, on load and after every
                // search.
                query += " and state = 0  and ChkState = 1 ";
                this.page.PageIndex = 1;
                this.dgvPurMain.Sort[0] = "PurNo";
                // The sort is set before the first bind so the first page shows orders by PurNo
                // descending.
                this.dgvPurMain.Sort[1] = "Desc";
                this.dgvPurMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体加载失败！", ex, true);
            }
        }

        /// <summary>
        /// Counts first so the pager knows the total, then fetches one page with the sort as
        /// "column direction", e.g. "PurNo Desc". SetBtnState runs last, after RecordCount and the
        /// data are both updated.
        /// </summary>
        private void dgvPurMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                this.page.RecordCount = service.GetPurMainCount(query);
                List<JXC_Trd_PurchaseMain> list = service.GetPurMainList(query, this.page.PageIndex, this.page.PageSize, this.dgvPurMain.Sort[0] + " " + this.dgvPurMain.Sort[1]);
                this.dgvPurMain.DataSource = list;
                this.page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据绑定错误！", ex, true);
            }
        }

        private void dgvPurMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row has RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            btnOk_Click(null, null);
        }

        /// <summary>
        /// Same as btnSupplierS_Click except for the three-argument constructor and error handling;
        /// the button is hidden in the designer.
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frmQuerySupplier = new frmQuerySeller("", false, false);
                DialogResult result = frmQuerySupplier.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.txtSupplier.Tag = frmQuerySupplier.Model.ID;
                    this.txtSupplier.Text = frmQuerySupplier.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "供应商选择出错!", ex, true);
            }
        }

        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Half-open range: an end date of the 5th gives PurTime < the 6th, so the whole
                // end day is included.
                query = string.Format(" PurTime >= '{0}' and PurTime < '{1}'", DataTypeConvert.datetime_to_datestring(tsTime.StartDate), DataTypeConvert.datetime_to_datestring(tsTime.EndDate.AddDays(1)));
                if (!string.IsNullOrEmpty(this.txtSupplier.Text))
                {
                    // Search matches the supplier by name with LIKE, not by the ID in Tag as load
                    // does.
                    query += string.Format(@" and SupplierName like '%{0}%'"
                                             , CommonUtil.InputText(this.txtSupplier.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(this.txtPurNo.Text))
                {
                    query += String.Format(@" and PurNo like '%{0}%' ",
                                         CommonUtil.InputText(this.txtPurNo.Text.Trim()));
                }
                // A SelectedValue of -1 means no purchaser filter; a value of 7 adds " and
                // PurManID=7".
                if (!((int)cbPurManName.SelectedValue == -1))
                {
                    query += string.Format(" and PurManID={0}", cbPurManName.SelectedValue);
                }
                query += " and state = 0 and ChkState = 1 ";
                // Back to page 1, since the new filter may yield fewer pages than the current
                // index.
                this.page.PageIndex = 1;
                this.dgvPurMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "查询失败！", ex, true);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row the button does nothing.
                if (dgvPurMain.CurrentRow != null)
                {
                    string billNo = dgvPurMain.CurrentRow.Cells["PurNo"].Value.ToString();
                    string supplierName = dgvPurMain.CurrentRow.Cells["SupplierName"].Value.ToString();
                    SelectedPurNo = billNo;
                    var dataList = dgvPurMain.DataSource as List<JXC_Trd_PurchaseMain>;
                    if (dataList.Any(a => a.PurNo == billNo))
                    {
                        PurMain = dataList.First(a => a.PurNo == billNo);
                    }
                    frmSelectPurList sellect = new frmSelectPurList();
                    // The line dialog gets the typed supplier, or the row's supplier name when the
                    // box is empty.
                    sellect.Supplier = this.txtSupplier.Text == "" ? supplierName : this.txtSupplier.Text;
                    // These static values on UcBuyInEdit are set before the line dialog opens,
                    // whatever that dialog later returns.
                    UcBuyInEdit.txtSupplierTag = purchaseService.GetSupplierID(supplierName);
                    UcBuyInEdit.txtSupplierText = supplierName;
                    sellect.PurNo = billNo;
                    sellect.InStkNo = InStkNo;
                    sellect.RxTypeList = RxTypeList;
                    if (sellect.ShowDialog() == DialogResult.OK)
                    {
                        ListModelList = sellect.ListModelList;
                        for (int i = 0; i < ListModelList.Count; i++)
                        {
                            if (ListModelList[i].MonCode)
                            {
                                ListModelList[i].MonCode = true;
                            }
                        }
                        // Setting DialogResult closes this modal form and reports OK to the
                        // caller.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "初始化采购明细失败!", ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton with DialogResult.Cancel, so Esc ends the
            // dialog the same way.
            this.Close();
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // Edits the grid's columns under the same key used on load; the layout is
                // reapplied only on OK.
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frmSet = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(this.dgvPurMain);
                frmSet.OuterDgvName = "frmSelectPurMain_" + this.dgvPurMain.Name;
                DialogResult result = frmSet.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvPurMain, frmSet.OuterDgvName, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "设定列出错!", ex, true);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Rebinds with the current query; only PageIndex differs.
            this.dgvPurMain_BindingDataSourceChanged(null, null);
        }

        public void BindCmBox()
        {
            ComboBoxItemService comboBox = new ComboBoxItemService();
            // Fills the purchaser list from GetUserList(0); the search reads a value of -1 from it
            // as no purchaser filter.
            var list = comboBox.GetUserList(0);
            cbPurManName.DataSource = list;
            cbPurManName.DisplayMember = "Text";
            cbPurManName.ValueMember = "Value";
        }

        private void btnSupplierS_Click(object sender, EventArgs e)
        {
            Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller frmSeller = new Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller("", false);
            DialogResult result = frmSeller.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The ID goes to Tag and the name to Text, but Search filters only by Text.
                this.txtSupplier.Tag = frmSeller.Model.ID;
                this.txtSupplier.Text = frmSeller.Model.SupplierName;
            }
        }
    }
}
