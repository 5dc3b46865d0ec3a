/*
 * Shows principal records in a paged grid, filtered by name, ID-card prefix and a supplier picked
 * in a dialog. Loading the form and clicking the query button both reset to page one, fetch the
 * total count with the current filter, then bind that page. Pager clicks rebind using the same
 * filter. The query field is the state these steps share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Base.Utility;


namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    public partial class frmPrincipal : Form
    {
        public frmPrincipal()
        {
            InitializeComponent();
        }

        JXC_B_SellerService service = new JXC_B_SellerService();

        /// <summary>
        /// Filter condition passed to both the count and list calls; an empty value means no
        /// filter. Only btnQuery_Click rebuilds it, so paging keeps the last applied filter even if
        /// the boxes are edited afterwards.
        /// </summary>
        string query = "";

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(dgvPrincipal);
                page_List.PageIndex = 1;
                // The count is set before binding so the pager knows the page total when
                // SetBtnState runs after the bind.
                page_List.RecordCount = service.GetPrincipalCount(query);

                dgvPrincipal_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "窗体加载失败！", ex, true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";

                if (!string.IsNullOrEmpty(txtPrincipal.Text.Trim()))
                {
                    query += string.Format(" PrincipalName like '%{0}%' and ", CommonUtil.InputText(txtPrincipal.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtCardNo.Text.Trim()))
                {
                    query += string.Format(" IDNo like '{0}%' and ", CommonUtil.InputText(txtCardNo.Text.Trim()));
                }
                // Tag holds the ID chosen in the supplier dialog; nothing here clears it, so once
                // a supplier is picked its filter stays.
                if (txtSupplier.Tag != null)
                {
                    query += string.Format(" SupplierID='{0}' and ", txtSupplier.Tag.ToString());
                }

                if (!string.IsNullOrEmpty(query))
                {
                    // Each fragment ends with " and ", so cutting four characters drops the last
                    // "and ": " IDNo like '3201%' and " becomes " IDNo like '3201%' ".
                    query = query.Substring(0, query.Length - 4);
                }

                page_List.PageIndex = 1;
                page_List.RecordCount = service.GetPrincipalCount(query);

                dgvPrincipal_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "查询失败！", ex, true);
            }
        }

        private void btnSelSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frm = new frmQuerySeller();
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    txtSupplier.Tag = frm.Model.ID;
                    txtSupplier.Text = frm.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }
        }

        private void dgvPrincipal_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches only the current page, using the pager's index and its page size of 15;
                // the sender and event arguments are unused because callers pass null.
                List<JXC_B_Principal> listModel = service.GetPrincipalList(this.query, page_List.PageIndex, page_List.PageSize, "");

                dgvPrincipal.DataSource = listModel;

                page_List.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "绑定数据失败！", ex, true);
            }
        }

        private void page_List_PageIndexChanged(object sender, EventArgs e)
        {
            dgvPrincipal_BindingDataSourceChanged(null, null);
        }
    }
}
