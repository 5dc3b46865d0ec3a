/*
 * Builds a one-screen business summary for a chosen span of days and lets the user drill into the
 * figures. The query handler turns the two date pickers into a start day and an exclusive next-day
 * end. It then fills one grid row per business from the service's count and sum methods, and a
 * label with the stock totals. It keeps that span in fields, so double-click drill-downs open with
 * the range of the last query. The row and column of the clicked cell select which list form to
 * open.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    /// <summary>
    /// 企业经营状况分析：bills, quantities (whole / split units) and amounts of each business of the chosen days,
    /// with the stock totals. Double-clicking a figure opens its list: the bill count the bill list, a
    /// quantity or amount the line list (split units, whole units or all).
    /// </summary>
    public partial class frmBusiAnalysis : Form
    {
        frmBusiAnalysisService service = new frmBusiAnalysisService();

        /// <summary>
        /// Set only by btnQuery_Click and read by ListEnd and the list factories; the opened lists
        /// keep these values even if the pickers have been changed since the last query.
        /// </summary>
        DateTime dtStart;
        DateTime dtEnd;

        public frmBusiAnalysis()
        {
            InitializeComponent();
        }

        private void frmBusiAnalysis_Load(object sender, EventArgs e)
        {
            try
            {
                DateTime now = new CommonService().GetNow();
                dtpEnd.Value = now;
                // The default span runs from the first day of the current month to today, and the
                // summary is queried at once.
                dtpStart.Value = new DateTime(now.Year, now.Month, 1);
                // Both event arguments are null here, which is harmless because the handler never
                // reads sender or e.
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
                dtStart = dtpStart.Value.Date;
                // The end is the day after the picked end day at midnight, so the range is
                // half-open and includes the whole last day whatever its time of day.
                dtEnd = dtpEnd.Value.Date.AddDays(1);
                // The grid is cleared first so that a repeated query replaces the rows instead of
                // appending a second set.
                dgvAnalysis.Rows.Clear();
                // The row order fixes the row indexes 0 to 6 that GetMainList and GetList switch
                // on, so inserting or moving a row here shifts every drill-down. Amounts are
                // formatted with two decimals.
                dgvAnalysis.Rows.Add("采购入库", service.GetBuyInBillCount(dtStart, dtEnd), service.GetBuyInGoodCount(dtStart, dtEnd), service.GetBuyInRetailGoodCount(dtStart, dtEnd), service.GetBuyInSum(dtStart, dtEnd).ToString("f2"));
                dgvAnalysis.Rows.Add("采购退货", service.GetRtnOutBillCount(dtStart, dtEnd), service.GetRtnOutGoodCount(dtStart, dtEnd), service.GetRtnOutRetailGoodCount(dtStart, dtEnd), service.GetRtnOutSum(dtStart, dtEnd).ToString("f2"));
                dgvAnalysis.Rows.Add("零售", service.GetSaleBillCount(dtStart, dtEnd), service.GetSaleGoodCount(dtStart, dtEnd), service.GetSaleRetailGoodCount(dtStart, dtEnd), service.GetSaleSum(dtStart, dtEnd).ToString("f2"));
                dgvAnalysis.Rows.Add("销售退货", service.GetRtnInBillCount(dtStart, dtEnd), service.GetRtnInGoodCount(dtStart, dtEnd), service.GetRtnInRetailGoodCount(dtStart, dtEnd), service.GetRtnInSum(dtStart, dtEnd).ToString("f2"));
                dgvAnalysis.Rows.Add("处方", service.GetRcpBillCount(dtStart, dtEnd), service.GetRcpGoodCount(dtStart, dtEnd), service.GetRcpRetailGoodCount(dtStart, dtEnd), service.GetRcpSum(dtStart, dtEnd).ToString("f2"));
                dgvAnalysis.Rows.Add("报损（报损报溢单）", service.GetLOBillCount(dtStart, dtEnd), service.GetLGoodCount(dtStart, dtEnd), service.GetLRetailGoodCount(dtStart, dtEnd), service.GetLSum(dtStart, dtEnd).ToString("f2"));
                // This row has no bill count because the overflow figures come from the same bills
                // as the loss row above it.
                dgvAnalysis.Rows.Add("报溢", "", service.GetOGoodCount(dtStart, dtEnd), service.GetORetailGoodCount(dtStart, dtEnd), service.GetOSum(dtStart, dtEnd).ToString("f2"));

                lbStock.Text = string.Format("库存数量：{0}    拆零库存：{1}    库存成本：{2}    库存零售金额：{3}    销售成本：{4}    销售退货成本：{5}",
                    service.GetGoodCount(dtStart, dtEnd), service.GetGoodRetailCount(dtStart, dtEnd), service.GetInSum(dtStart, dtEnd).ToString("f2"),
                    service.GetPSaleSum(dtStart, dtEnd).ToString("f2"), service.GetSaleCostSum(dtStart, dtEnd).ToString("f2"), service.GetRtnInCostSum(dtStart, dtEnd).ToString("f2"));
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "业务分析查询失败！", ex, true);
            }
        }

        /// <summary>
        /// 打开明细：column 1 opens the bill list; 2, 3, 4 the line list of whole units (0), split units (1) or all (2)
        /// </summary>
        private void dgvAnalysis_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // This skips header clicks and the name column 0.
            if (e.RowIndex < 0 || e.ColumnIndex < 1)
            {
                return;
            }
            try
            {
                Form frm = e.ColumnIndex == 1 ? GetMainList(e.RowIndex) : GetList(e.RowIndex, e.ColumnIndex == 2 ? 0 : (e.ColumnIndex == 3 ? 1 : 2));
                if (frm != null)
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "打开明细失败！", ex, true);
            }
        }

        /// <summary>
        /// 列表的截止时间：the lists take the bills before EndDate plus one minute
        /// </summary>
        private DateTime ListEnd
        {
            // If the picked end day is day D, dtEnd is D+1 at 00:00 and this yields D at 23:59.
            get { return dtEnd.AddMinutes(-1); }
        }

        private Form GetMainList(int row)
        {
            switch (row)
            {
                case 0: return new frmBuyStaticMainList() { StarDate = dtStart, EndDate = ListEnd };
                case 1: return new frmRtnOutStaticMainList() { StartDate = dtStart, EndDate = ListEnd };
                case 2: return new frmSaleStaticMainList() { StartDate = dtStart, EndDate = ListEnd };
                case 3: return new frmRtnInStaticMainList() { StartDate = dtStart, EndDate = ListEnd };
                case 4: return new frmRcpStaticMainList() { StartDate = dtStart, EndDate = ListEnd };
                case 5: return new frmLOStaticMainList() { StartDate = dtStart, EndDate = ListEnd };
            }
            // Any other row, such as row 6 whose bill cell is blank, gives null, so the caller
            // opens nothing.
            return null;
        }

        private Form GetList(int row, int isRetail)
        {
            switch (row)
            {
                case 0: return new frmBuyStaticList() { StartDate = dtStart, EndDate = ListEnd, IsRetail = isRetail };
                case 1: return new frmRtnOutStaticList() { StartDate = dtStart, EndDate = ListEnd, IsRetail = isRetail };
                case 2: return new frmSaleStaticList() { StartDate = dtStart, EndDate = ListEnd, IsRetail = isRetail };
                case 3: return new frmRtnInStaticList() { StartDate = dtStart, EndDate = ListEnd, IsRetail = isRetail };
                case 4: return new frmRcpStaticList() { StartDate = dtStart, EndDate = ListEnd, IsRetail = isRetail };
                // Rows 5 and 6 share one list form, and Type 0 or 1 tells it whether to show the
                // loss row or the overflow row.
                case 5: return new frmLOStaticList() { StartDate = dtStart, EndDate = ListEnd, IsRetail = isRetail, Type = 0 };
                case 6: return new frmLOStaticList() { StartDate = dtStart, EndDate = ListEnd, IsRetail = isRetail, Type = 1 };
            }
            return null;
        }
    }
}
