namespace Evsatra.Frm.TradeManage.BuyIn
{
    /// <summary>
    /// Stand-in for the client of the regional supervision-code batch services (方式A / 方式B, system setting
    /// MonBatchType) that UcBuyInEdit asks for "batch;production date;expiry" of a scanned code. Those services
    /// are outside this product and not reachable here, so every lookup finds nothing: the receipt then takes
    /// the batch from the single-item code data or from the operator, as it does when the service has no answer.
    /// </summary>
    public class GetMonCodeBatch
    {
        /// <summary>方式B：按监管码、座机区号和号码查询</summary>
        public string GetResult(string moncode, string area, string phone)
        {
            return string.Empty;
        }

        /// <summary>方式A：按监管码查询</summary>
        public string GetWebResult(string moncode)
        {
            return string.Empty;
        }
    }
}
