/*
 * Brand analysis on the UcBillsSelect layout: it hides the date pickers and overrides the count
 * and page calls so that neither passes StartTime or EndTime.
 */
using System.Data;

namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    /// <summary>
    /// 品牌综合分析：stock, buy-in and 30/60/90-day sales of each goods with its brand (RegMarks)
    /// </summary>
    public class UcRegMarks : UcBillsSelect
    {
        public UcRegMarks()
        {
            Text = "品牌综合分析";
            lblKey.Text = "品牌/商品名:";
            lblStart.Visible = dtpStart.Visible = lblEnd.Visible = dtpEnd.Visible = false;
        }

        protected override int GetCount(string query)
        {
            return billServer.GetRegMarksStatisticCount(query);
        }

        protected override DataTable GetData(string query)
        {
            return billServer.GetRegMarksStatistic(query, page.PageIndex, page.PageSize);
        }

        protected override string KeyCondition(string key)
        {
            // The key, already quote-doubled by the base, matches the brand or the goods name
            // anywhere.
            return string.Format("(a.RegMarks like '%{0}%' or a.GoodName like '%{0}%')", key);
        }
    }
}
