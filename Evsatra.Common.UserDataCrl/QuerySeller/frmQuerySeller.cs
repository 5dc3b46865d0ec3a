/*
 * Shows suppliers, or receiving units when opened from a sale, in a grid and returns the one
 * chosen. A search stores a name condition in query; dgvExSeller_BindingDataSourceChanged, which
 * is also wired to the grid's own event, joins it with State, reloads through
 * frmQuerySellerService in the grid's Sort order, and makes the row whose ID equals objKey
 * current. OK, a double-click or Enter on the grid reads the current row into Model. When supplier
 * control is on, the approval and licence dates are checked before DialogResult.OK is set. Set
 * State and objKey before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.QuerySeller
{
    /// <summary>
    /// 供货单位选择: lists the suppliers of the given state whose name (or its pinyin initials) holds the
    /// text typed; OK hands the chosen one back in Model. With supplier control on, a supplier (other than
    /// a non-drug one) must have passed first approval and hold valid licences.
    /// The supplier editor lives in a screen part above this library, so no supplier is added from here.
    /// </summary>
    public partial class frmQuerySeller : frmManage
    {
        /// <summary>主键</summary>
        public Object objKey { get; set; }

        /// <summary>供应商实体 Jxc_b_seller</summary>
        public JXC_B_Seller Model { get; set; }

        /// <summary>供应商状态, 4 = all</summary>
        public int State = 1;

        /// <summary>
        /// The name condition from the last search, empty when the box was empty; every reload
        /// reuses it until the next search.
        /// </summary>
        private string query = "";
        private frmQuerySellerService sellerService = new frmQuerySellerService();

        private DataGridViewEx dgvExSeller;
        private TextBoxEx txtSupplierName;
        private Label lblCustomer;
        private Button btnSearch;
        private Button btnSure;
        private Button btnCancel;

        /// <summary>
        /// A non-empty supplierName triggers a search here, and Load searches again with the same
        /// text.
        /// </summary>
        public frmQuerySeller(string supplierName = "", bool isEnableAdd = false, bool isCustomer = false)
        {
            InitializeComponent();
            this.txtSupplierName.Text = supplierName;
            if (!string.IsNullOrEmpty(supplierName))
            {
                btnSearch_Click(null, null);
            }
            //销售窗体调用
            if (isCustomer)
            {
                this.Text = "收货单位选择";
                this.lblCustomer.Text = "收货单位:";
                // Columns 0 and 1 are SupplierType and SupplierName, by the order in which
                // AddColumn adds them.
                this.dgvExSeller.Columns[0].HeaderText = "收货单位类型";
                this.dgvExSeller.Columns[1].HeaderText = "收货单位名称";
            }
        }

        /// <summary>
        /// Enter normally presses btnSure, but any key in the name box makes btnSearch the accept
        /// button, and each search sets it back. Sort starts as ID with no direction, which gives
        /// the order text "ID ".
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvExSeller = new DataGridViewEx();
            this.txtSupplierName = new TextBoxEx();
            this.lblCustomer = new Label();
            this.btnSearch = new Button();
            this.btnSure = new Button();
            this.btnCancel = new Button();
            Panel panelTop = new Panel { Dock = DockStyle.Top, Height = 40 };
            Panel panelBottom = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            this.dgvExSeller.AutoGenerateColumns = false;
            this.dgvExSeller.Dock = DockStyle.Fill;
            this.dgvExSeller.MultiSelect = false;
            this.dgvExSeller.ReadOnly = true;
            this.dgvExSeller.RowHeadersVisible = false;
            this.dgvExSeller.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvExSeller.Sort = new string[] { "ID", null };
            AddColumn("SupplierType", "供货单位类型", true);
            AddColumn("SupplierName", "供货单位名称", true);
            AddColumn("CreateTime", "创建时间", true);
            AddColumn("IsFirstApvTable", "是否通过审批", true);
            AddColumn("ID", "ID", false);
            AddColumn("EditUserName", "修改人", false);
            AddColumn("EditTime", "修改时间", false);
            AddColumn("EditUserID", "修改人ID", false);
            AddColumn("CorpMonCode", "监管码", false);
            this.dgvExSeller.BindingDataSourceChanged += new DataGridViewEx.EventHandler(this.dgvExSeller_BindingDataSourceChanged);
            this.dgvExSeller.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvExSeller_CellFormatting);
            this.dgvExSeller.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvExSeller_CellMouseDoubleClick);
            this.dgvExSeller.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvExSeller_DataBindingComplete);
            this.dgvExSeller.KeyDown += new KeyEventHandler(this.dgvExSeller_KeyDown);
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(4, 14);
            this.lblCustomer.Text = "供货单位:";
            this.txtSupplierName.Location = new System.Drawing.Point(63, 10);
            this.txtSupplierName.Size = new System.Drawing.Size(148, 21);
            this.txtSupplierName.KeyDown += (s, e) => this.AcceptButton = this.btnSearch;
            this.btnSearch.Location = new System.Drawing.Point(214, 9);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "查 询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            panelTop.Controls.AddRange(new Control[] { this.lblCustomer, this.txtSupplierName, this.btnSearch });
            this.btnSure.Location = new System.Drawing.Point(266, 8);
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.Text = "确 定";
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            this.btnCancel.Location = new System.Drawing.Point(346, 8);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += (s, e) => this.Close();
            panelBottom.Controls.AddRange(new Control[] { this.btnSure, this.btnCancel });
            this.AcceptButton = this.btnSure;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(431, 376);
            this.Controls.Add(this.dgvExSeller);
            this.Controls.Add(panelBottom);
            this.Controls.Add(panelTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuerySeller";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "供货单位选择";
            this.Load += new EventHandler(this.frmQuerySeller_Load);
        }

        /// <summary>
        /// Hidden columns are still bound, so their values stay readable, e.g. CorpMonCode in
        /// DataBindingComplete.
        /// </summary>
        private void AddColumn(string name, string header, bool visible)
        {
            this.dgvExSeller.Columns.Add(new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = header, Visible = visible });
        }

        private void frmQuerySeller_Load(object sender, EventArgs e)
        {
            StyleSet.SetDataGridView(dgvExSeller);
            // With an empty box, this lists every supplier of the current State.
            btnSearch_Click(btnSearch, null);
            this.dgvExSeller.Select();
            CommonUtil.SetControlFocus(txtSupplierName);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Restores OK as the accept button, so the next Enter confirms instead of searching
            // again.
            this.AcceptButton = btnSure;
            try
            {
                query = "";
                if (!String.IsNullOrEmpty(txtSupplierName.Text.Trim()))
                {
                    string input = CommonUtil.InputText(txtSupplierName.Text.Trim());
                    // Both kinds of parentheses, ASCII and full-width, are stripped before getPY,
                    // so the typed text matches either that value or the raw name.
                    query = string.Format(" (getPY(REPLACE(REPLACE(REPLACE(REPLACE(SupplierName,')',''),'(',''),'（',''),'）','')) like '%{0}%'" + " or SupplierName like '%{0}%')  ", input);
                }
                // Called directly with null arguments to reload with the new query.
                dgvExSeller_BindingDataSourceChanged(null, null);
                this.dgvExSeller.Select();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(@"Evsatra.Common.UserDataCrl", "供应商查询失败!", ex, true);
            }
        }

        private void dgvExSeller_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            btnSure_Click(null, null);
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows or no current row, nothing happens and the dialog stays open.
                if (dgvExSeller.Rows.Count <= 0 || dgvExSeller.CurrentRow == null)
                {
                    return;
                }
                // Model is set before validation, so after a failed check it still holds the
                // rejected supplier while DialogResult stays unset.
                this.Model = dgvExSeller.GetModelByRowIndex<JXC_B_Seller>(dgvExSeller.CurrentRow.Index);
                //供应商需要审批控制(剔除非涉药供应商)
                if (Global.GetInstance().ControlSupplier && Model.SupplierType != "302")
                {
                    // All failures come back in one message, one per line; an empty string means
                    // the supplier passed.
                    string strVerify = this.ValidateSupplier(Model);
                    if (!string.IsNullOrEmpty(strVerify))
                    {
                        CommonUtil.ShowWarning(strVerify);
                        return;
                    }
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(@"Evsatra.Common.UserDataCrl", "供应商选择失败!", ex, true);
            }
        }

        private void dgvExSeller_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string prop = dgvExSeller.Columns[e.ColumnIndex].DataPropertyName;
            if (prop == "IsFirstApvTable")
            {
                // Both null and false show 否.
                e.Value = (e.Value == null || !((bool)e.Value)) ? "否" : "是";
            }
            else if (prop == "SupplierType" && e.Value != null)
            {
                // Codes not listed here show their raw value.
                switch (e.Value.ToString())
                {
                    case "110000": e.Value = "生产商"; break;
                    case "121000": e.Value = "批发商(代理商)"; break;
                    case "122100": e.Value = "连锁总部"; break;
                    case "301": e.Value = "涉药供应商"; break;
                    case "302": e.Value = "非涉药供应商"; break;
                }
            }
        }

        private void dgvExSeller_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSure_Click(null, null);
            }
        }

        private string ValidateSupplier(JXC_B_Seller model)
        {
            string returnValue = string.Empty;
            // Dates are compared with the time from CommonService, not the local clock. Only a
            // date strictly earlier than now fails, so a licence valid until exactly now passes.
            DateTime now = CommonService.GetInstance().GetNow();
            if (!model.IsFirstApvTable) returnValue += "供应商未通过首营！\r\n";
            if (model.BusinessLicenseValidity < now) returnValue += "营业执照过期！\r\n";
            if (model.LicenseValidity < now) returnValue += "药品经营许可证过期！\r\n";
            if (model.CertificationValidity < now) returnValue += "质量认证证书过期！\r\n";
            if (model.OrgDeptNovalidity < now) returnValue += "组织机构证书过期！\r\n";
            return returnValue;
        }

        private void dgvExSeller_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // The always-true 1=1 lets each later condition be appended with " and ".
            string strWhere = " 1=1 ";
            if (!(string.IsNullOrEmpty(query)))
            {
                strWhere += " and " + query;
            }
            // State 4 adds no filter; State 1, for example, adds " and State = 1".
            if (State != 4)
            {
                strWhere += string.Format(" and State = {0}", State);
            }
            List<JXC_B_Seller> lst = sellerService.GetSellerList(strWhere, dgvExSeller.Sort[0] + " " + dgvExSeller.Sort[1]);
            dgvExSeller.DataSource = lst;
            int index = 0;
            // When this condition holds, index becomes the position of the row whose ID equals
            // objKey, or -1 if none matches, and then no row is moved. Otherwise index stays 0 and
            // the first row becomes current.
            if (this.objKey == null || !string.IsNullOrEmpty(this.objKey.ToString()))
            {
                index = lst.FindIndex(p => p.ID.Equals(this.objKey));
            }
            if (index >= 0)
            {
                this.dgvExSeller.SetCurrentRow(index);
            }
        }

        private void dgvExSeller_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebinding, shading pink each row that has no CorpMonCode value.
            for (int i = 0; i < this.dgvExSeller.Rows.Count; i++)
            {
                if (this.dgvExSeller.Rows[i].Cells["CorpMonCode"].Value == null)
                {
                    this.dgvExSeller.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
            }
        }
    }
}
