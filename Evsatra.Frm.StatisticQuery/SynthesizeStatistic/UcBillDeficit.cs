using System.Data;

namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    /// <summary>
    /// (万能)单据差额：bill totals against the sums of their lines, one row a month (账面与实际)
    /// </summary>
    public class UcBillDeficit : UcBillsSelect
    {
        public UcBillDeficit()
        {
            Text = "单据差额";
            lblKey.Visible = txtKey.Visible = false;
        }

        protected override int GetCount(string query)
        {
            return billServer.GetCountBillDeficit(query, StartTime, EndTime);
        }

        protected override DataTable GetData(string query)
        {
            return billServer.GetDataBillDeficit(query, page.PageIndex, page.PageSize, StartTime, EndTime);
        }
    }
}
