/*
 * Lets the user pick a supplier, or with isCustomer a receiving unit, from a filterable grid and
 * hands the chosen row back through Model with DialogResult.OK. A search builds the name filter in
 * query, and dgvExSeller_BindingDataSourceChanged combines it with State to reload the grid from
 * frmQuerySellerService. Confirming, by button, double-click or Enter in the grid, reads the
 * current row and, when Global.ControlSupplier is on, blocks suppliers that fail ValidateSupplier.
 * Adding a supplier opens frmSupplierEdit, then searches for the new name and confirms the first
 * row.
 */
using System;
using System.Data;

using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Frm.BaseInfoForm.Supplier;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 供应商信息查询
    /// </summary>
    public partial class frmQuerySeller : frmManage
    {
        #region 属性定义

        /// <summary>
        /// 主键
        /// </summary>
        public Object objKey { get; set; }

        /// <summary>
        /// 供应商实体 Jxc_b_seller
        /// </summary>
        public JXC_B_Seller Model { get; set; }

        #endregion

        /// <summary>
        /// Name filter built by btnSearch_Click and read by dgvExSeller_BindingDataSourceChanged;
        /// an empty value means no name condition.
        /// </summary>
        private string query = "";
        frmQuerySellerService sellerService = new frmQuerySellerService();
        public frmQuerySeller(string supplierName = "", bool isEnableAdd = false,bool isCustomer=false)
        {
            InitializeComponent();
            this.txtSupplierName.Text = supplierName;
            if (isEnableAdd)
            {
                this.btnAddSupplier.Visible = true; 
            }
            // A preset name is searched at once, and frmQuerySeller_Load searches again when the
            // form is shown.
            if (!string.IsNullOrEmpty(supplierName))
            {
                btnSearch_Click(null, null);
            }
            //销售窗体调用
            if (isCustomer)
            {
                this.Text = "收货单位选择";
                this.lblCustomer.Text = "收货单位:";
                // Relabels by column index, so this depends on the designer order keeping
                // SupplierType and SupplierName as the first two columns.
                this.dgvExSeller.Columns[0].HeaderText = "收货单位类型";
                this.dgvExSeller.Columns[1].HeaderText = "收货单位名称";
            }
        }
        /// <summary>
        /// State filter for the grid; the default 1 adds "State = 1" to the where clause, and 4
        /// drops the state condition altogether.
        /// </summary>
        public int State = 1;
        /// <summary>
        /// 窗体显示事件
        /// </summary>
        private void frmQuerySeller_Load(object sender, EventArgs e)
        {
            // 画表格样式
            StyleSet.SetDataGridView(dgvExSeller);
            // 查询事件
            btnSearch_Click(btnSearch, null);
            this.dgvExSeller.Select();
            CommonUtil.SetControlFocus(txtSupplierName);

          
        }

        /// <summary>
        /// 查询按钮单击事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Restores the confirm button as the Enter target, because txtSupplierName_KeyDown
            // switches it to the search button while the user is typing.
            this.AcceptButton = btnSure;
            try
            {
                query =""; 
                if (!String.IsNullOrEmpty(txtSupplierName.Text.Trim()))
                {
                    string input = CommonUtil.InputText(txtSupplierName.Text.Trim());

                    // Parentheses, both ASCII and full-width, are stripped from SupplierName
                    // before getPY, and the same input is also matched against the raw name. For
                    // example, "abc" gives "(getPY(...) like '%abc%' or SupplierName like
                    // '%abc%')".
                    query = string.Format(" (getPY(REPLACE(REPLACE(REPLACE(REPLACE(SupplierName,')',''),'(',''),'（',''),'）','')) like '%{0}%'" + " or SupplierName like '%{0}%')  ", input);
                }
               
                dgvExSeller_BindingDataSourceChanged(null, null);
                this.dgvExSeller.Select();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(@"Evsatra.Common.UserDataCrl", "供应商查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 选中当前行
        /// </summary>
        private void dgvExRole_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative RowIndex means the header was double-clicked, not a data row.
            if (e.RowIndex < 0) return;
            btnSure_Click(null, null);
        }

        /// <summary>
        /// 确定按钮单击事件
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvExSeller.Rows.Count <= 0 || dgvExSeller.CurrentRow == null)
                {
                    return;
                }
                // Model is set before the approval check, so it already holds the row even when a
                // warning stops the dialog from returning OK.
                this.Model = dgvExSeller.GetModelByRowIndex<JXC_B_Seller>(dgvExSeller.CurrentRow.Index);

                //供应商需要审批控制(剔除非涉药供应商)
                if (Global.GetInstance().ControlSupplier)
                {
                    // Type "302", shown as non-drug supplier in the grid, skips the qualification
                    // check.
                    if (Model.SupplierType != "302")
                    {
                        string strVerify = this.ValidateSupplier(Model);
                        if (!string.IsNullOrEmpty(strVerify))
                        {
                            CommonUtil.ShowWarning(strVerify);
                          
                            return;
                        }
                    }
                   
                }
               

                
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(@"Evsatra.Common.UserDataCrl", "供应商选择失败!", ex, true);
            }
        }

        /// <summary>
        /// 取消按钮单击事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 画供应商表格事件
        /// </summary>
        private void dgvExSeller_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // 首营
            if (dgvExSeller.Columns[e.ColumnIndex].DataPropertyName == "IsFirstApvTable")
            {
                // A null or false approval flag displays as "否", and true displays as "是".
                if (e.Value == null || !((bool)e.Value))
                {
                    e.Value = "否";
                }
                else
                {
                    e.Value = "是";
                }
            }
            //供应商类型
            if (dgvExSeller.Columns[e.ColumnIndex].DataPropertyName == "SupplierType")
            {
                // Only the listed codes are replaced with labels; any other value is shown as
                // stored.
                if (e.Value != null && e.Value.ToString() == "110000")
                {
                    e.Value = "生产商";
                }
                else if (e.Value != null && e.Value.ToString() == "121000")
                {
                    e.Value = "批发商(代理商)";
                }
                else if (e.Value != null && e.Value.ToString() == "122100")
                {
                    e.Value = "连锁总部";
                }
                else if (e.Value != null && e.Value.ToString() == "301")
                {
                    e.Value = "涉药供应商";
                }
                else if (e.Value != null && e.Value.ToString() == "302")
                {
                    e.Value = "非涉药供应商";
                }
            }
        }


        /// <summary>
        /// 列表回车事件
        /// </summary>
        private void dgvExSeller_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSure_Click(null, null);
            }
        }

        /// <summary>
        /// Collects one line per failed rule, so an empty result means the supplier passes. For
        /// example, an unapproved supplier with an expired licence gets two lines. Each validity
        /// date is compared with the time from CommonService.
        /// </summary>
        private string ValidateSupplier(JXC_B_Seller model)
        {
            string returnValue = string.Empty;
            DateTime now = CommonService.GetInstance().GetNow();
            if (!model.IsFirstApvTable)
            {
                returnValue += "供应商未通过首营！\r\n";
            }

            if (model.BusinessLicenseValidity < now)
            {
                returnValue += "营业执照过期！\r\n";
            }

            if (model.LicenseValidity < now)
            {
                returnValue += "药品经营许可证过期！\r\n";
            }

            if (model.CertificationValidity < now)
            {
                returnValue += "质量认证证书过期！\r\n";
            }

            if (model.OrgDeptNovalidity < now)
            {
                returnValue += "组织机构证书过期！\r\n";
            }

            return returnValue;
        }

        private void dgvExSeller_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // "1=1" lets every later condition be appended with a leading "and" whether or not the
            // name filter exists.
            string strWhere = " 1=1 ";
            if (!(string.IsNullOrEmpty(query)))
            {
                strWhere += " and " + query;
            }

            if (State != 4)
            {
                strWhere += string.Format(" and State = {0}", State);
            }

            // The order clause comes from the grid's Sort pair, which the designer sets to "ID"
            // with a null direction, giving "ID ".
            var lst = sellerService.GetSellerList(strWhere, dgvExSeller.Sort[0] + " " + dgvExSeller.Sort[1]);
            dgvExSeller.DataSource = lst;

            int index = 0;
            // If objKey is an empty string, index stays 0 and the first row becomes current.
            // Otherwise it points at the row whose ID equals objKey, and -1 from FindIndex leaves
            // the current row unchanged.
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
            // Rows with a null CorpMonCode are painted pink, which is what the tooltip text below
            // refers to.
            for (int i = 0; i < this.dgvExSeller.Rows.Count; i++)
            {
                DataGridViewCell cell = this.dgvExSeller.Rows[i].Cells["CorpMonCode"];
                if (cell != null)
                {
                    if (cell.Value == null)
                    {
                        this.dgvExSeller.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    }
                }
            }
        }

        private void dgvExSeller_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // The same hint is given for every cell, whatever its row's colour.
            e.ToolTipText = "背景：" + "红色(未经匹配供商)";
        }

        //查询供应商回车触发
        private void txtSupplierName_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key in the name box makes Enter run the search instead of confirming, until
            // btnSearch_Click switches it back.
            this.AcceptButton = this.btnSearch;
        }


        //新增供应商
        private void btnAddSupplier_Click(object sender, EventArgs e)
        {
            // The argument 1 and OperType 0 open the editor for a new, empty supplier.
            frmSupplierEdit frm = new frmSupplierEdit(1);
            if (GlobalConst.IsImportSupplier)
            {
                frm.Text = "供应商(非药品/器械)-新增";
            }
            else if (!GlobalConst.IsImportSupplier)
            {
                frm.Text = "供应商-新增(手动添加)";
            }
            frm.OperType = 0;
            frm.EditSeller = new JXC_B_Seller();
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                CommonUtil.ShowInformation(string.Format(@"供应商{0}添加成功！", frm.SID));
                this.txtSupplierName.Text = frm.EditSeller.SupplierName;
                // Searching for the new name and confirming the first row returns the added
                // supplier to the caller without a further click, and the approval check still
                // applies.
                btnSearch_Click(btnSearch, null);
                if (dgvExSeller != null && dgvExSeller.Rows.Count > 0)
                {
                    dgvExSeller.Rows[0].Selected = true;
                    btnSure_Click(null, null);

                }
            }
            else if (dr == DialogResult.Retry)
            {
                // Retry from the editor is treated as a failed add; any other result closes
                // silently.
                CommonUtil.ShowWarning("供应商添加失败！");
            }
        }
    }
}
