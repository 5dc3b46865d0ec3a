/*
 * Shows the card payments of a date span, summed per card type, in a paged grid sorted by paid
 * amount, with an Excel export. btnQuery_Click turns the chosen span into a PayTime condition and
 * keeps it in the query field. It then fetches the total count and loads page 1. Later page
 * changes reuse that same condition.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.Card
{
    /// <summary>
    /// 卡类消费统计: the card payments (jxc_trd_salepay IsCard) of a time span summed per card type
    /// (jxc_b_cambist, and 医保卡) (CardService).
    /// </summary>
    public partial class frmCard : Form
    {
        private CardService service = new CardService();
        /// <summary>
        /// PayTime condition of the last query; it is filled by the query that runs at load.
        /// </summary>
        private string query = "";

        public frmCard()
        {
            InitializeComponent();
        }

        private void frmCard_Load(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "Query_dgvCardList", StyleSet.dgvWidth_Emb);
                DateTime now = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                // The default span runs from one month back to a day after now, so payments made
                // today are included.
                this.timeSpan1.dtpEndDate.Value = now.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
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
                // The span is inclusive at both ends because it uses between, and both bounds are
                // written as text by datetime_to_string.
                query = string.Format(" JXC_Trd_SalePay.PayTime between '{0}' and '{1}' ",
                    DataTypeConvert.datetime_to_string(this.timeSpan1.StartDate),
                    DataTypeConvert.datetime_to_string(this.timeSpan1.EndDate));
                // The count uses the same condition as GetListCambist, so the pager's page count
                // matches the rows.
                page_list.RecordCount = service.GetCountCambist(query);
                page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }

        private void gridControlDataSourceChanged()
        {
            try
            {
                // Reads only the current page, with the largest PayAmt first.
                DataSet ds = service.GetListCambist(query, page_list.PageIndex, page_list.PageSize, "PayAmt desc");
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
            // Keeps the condition of the last query, even if the dates were changed since.
            gridControlDataSourceChanged();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            string fileName = "卡类消费统计从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Any name not ending in .xlsx, including .et, is written in xls format.
                if (dlg.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(dlg.FileName);
                else gridControlData.ExportToXls(dlg.FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
