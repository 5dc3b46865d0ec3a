/*
 * Queries prescription sale registrations over a date range, optionally narrowed by sale number
 * and client name, and shows them one page at a time as one row per sale (汇总) or one row per goods
 * line (明细). btnQuery_Click builds the condition into query, gets the count for the chosen mode,
 * resets the pager to page 1 and then calls page_list_PageIndexChanged to fetch and bind that
 * page. Paging and the reload after an edit reuse the stored condition, so new filter values take
 * effect only through btnQuery_Click, which also runs whenever either radio button is switched.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.StatisticQuery.RcpForSale
{
    /// <summary>
    /// 通过处方销售记录查询：the prescription registrations of sales, one row a sale (汇总) or a goods line (明细);
    /// 修改 opens frmRcpForSaleEdit on the registration
    /// </summary>
    public partial class frmRcpForSale : Form
    {
        RcpForSaleService bll = new RcpForSaleService();

        /// <summary>
        /// Last condition built by btnQuery_Click; paging and the reload after an edit reuse it
        /// instead of rereading the inputs.
        /// </summary>
        string query = "";

        public frmRcpForSale()
        {
            InitializeComponent();
        }

        private void frmRcpForSale_Load(object sender, EventArgs e)
        {
            try
            {
                DateTime now = new CommonService().GetNow();
                dtpEnd.Value = now;
                // The range defaults to one month back through now, and a first query runs so the
                // grid opens filled.
                dtpStart.Value = now.AddMonths(-1);
                btnQuery_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The upper bound is the day after dtpEnd with a strict less-than, so every time
                // on the end day counts: an end day D gives CreateTime < D+1 at midnight.
                query = string.Format(" jxc_trd_rcpforsale.CreateTime >= '{0}' and jxc_trd_rcpforsale.CreateTime < '{1}' ",
                    dtpStart.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));
                if (!string.IsNullOrEmpty(txtSaleNo.Text.Trim()))
                {
                    query += string.Format(" and jxc_trd_rcpforsale.SaleNo like '%{0}%' ", CommonUtil.InputText(txtSaleNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtClientName.Text.Trim()))
                {
                    query += string.Format(" and ClientName like '%{0}%' ", CommonUtil.InputText(txtClientName.Text.Trim()));
                }
                // The count must come from the same mode as the page fetch, or the page total
                // would not match the rows shown.
                page_list.RecordCount = rbDetail.Checked ? bll.GetCountDetail(query) : bll.GetCountAll(query);
                // Back to page 1 so a smaller result does not leave the pager past its last page.
                page_list.PageIndex = 1;
                page_list_PageIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string order = "jxc_trd_rcpforsale.CreateTime desc";
                DataSet ds = rbDetail.Checked ? bll.GetListDetail(query, page_list.PageIndex, page_list.PageSize, order)
                    : bll.GetListAll(query, page_list.PageIndex, page_list.PageSize, order);
                gridControlData.DataSource = ds.Tables[0];
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败！", ex, true);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = gridViewData.GetFocusedDataRow();
                if (row == null)
                {
                    CommonUtil.ShowWarning("请选择一条处方登记！");
                    return;
                }
                // Both layouts must return an ID column; if no registration comes back, the click
                // does nothing.
                jxc_trd_rcpforsale model = bll.GetRcpForSaleModel(row["ID"].ToString());
                if (model == null)
                {
                    return;
                }
                frmRcpForSaleEdit frm = new frmRcpForSaleEdit();
                frm.Model = model;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Only the current page is refetched after a saved edit; the record count
                    // stays as it was.
                    page_list_PageIndexChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "修改处方登记失败！", ex, true);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel 2003(*.xls)|*.xls|所有文件(*.*)|*.*";
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = "处方销售记录";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The grid holds only the current page, so only that page is exported.
                    gridControlData.ExportToXls(saveFileDialog.FileName);
                    CommonUtil.ShowInformation("保存成功！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "导出报表失败！", ex, true);
            }
        }
    }
}
