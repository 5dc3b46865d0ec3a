/*
 * Lists bill supervision codes page by page, filtered by parts of the bill number and of the code,
 * and exports the grid to an xls file. btnQuery_Click builds the filter and stores it in the query
 * field, then resets the pager and calls gridControlDataSourceChanged. That method and the pager's
 * page-change handler reuse the stored filter for each page. The form's load runs the query once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.StatisticQuery.MonCode
{
    /// <summary>
    /// 月销售条码：the supervision codes recorded on bills, with their goods
    /// </summary>
    public partial class frmMonCode : Form
    {
        MonCodeService service = new MonCodeService();

        /// <summary>
        /// Filter shared by btnQuery_Click, which rebuilds it, and gridControlDataSourceChanged,
        /// which reuses it on every page; an empty string adds no condition.
        /// </summary>
        string query = "";

        public frmMonCode()
        {
            InitializeComponent();
        }

        private void frmMonCode_Load(object sender, EventArgs e)
        {
            // Fills the grid on opening with the unfiltered list.
            btnQuery_Click(null, null);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                if (!string.IsNullOrEmpty(txtTrdNo.Text.Trim()))
                {
                    query += string.Format("TrdNo like '%{0}%' AND ", CommonUtil.InputText(txtTrdNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                {
                    query += string.Format("MonCode like '%{0}%' AND ", CommonUtil.InputText(txtMonCode.Text.Trim()));
                }
                // Each clause ends in "AND ", so the last 4 characters are cut: "TrdNo like '%A1%'
                // AND " becomes "TrdNo like '%A1%' ". With no clauses the empty string is left as
                // it is.
                if (query.Length >= 4)
                {
                    query = query.Substring(0, query.Length - 4);
                }
                // The total is set before the page resets to 1 and the grid rebinds, so
                // SetBtnState works from the new count.
                page_list.RecordCount = service.GetCount(query);
                page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败", ex, true);
            }
        }

        private void gridControlDataSourceChanged()
        {
            try
            {
                DataSet ds = service.GetList(query, page_list.PageIndex, page_list.PageSize, "TrdNo desc");
                gridControlData.DataSource = ds.Tables[0];
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败！", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            gridControlDataSourceChanged();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel 2003(*.xls)|*.xls|所有文件(*.*)|*.*";
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = "月销售条码";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Writes the rows the grid currently holds, as last bound by
                    // gridControlDataSourceChanged.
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
