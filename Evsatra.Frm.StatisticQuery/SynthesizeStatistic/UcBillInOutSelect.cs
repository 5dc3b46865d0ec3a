using System.Data;

namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    /// <summary>
    /// (万能)单据明细：the checked bills of the chosen days with their quantities (进销存分析统计)
    /// </summary>
    public class UcBillInOutSelect : UcBillsSelect
    {
        public UcBillInOutSelect()
        {
            Text = "单据明细";
        }

        protected override int GetCount(string query)
        {
            return billServer.GetCountBillInOutSelect(query, StartTime, EndTime);
        }

        protected override DataTable GetData(string query)
        {
            return billServer.GetDataBillInOutSelect(query, page.PageIndex, page.PageSize, StartTime, EndTime);
        }
    }
}
