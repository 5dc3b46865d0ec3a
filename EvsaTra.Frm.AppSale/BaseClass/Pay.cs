using System;
using System.Text;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.AppSale.BaseClass.Pay
{
    /// <summary>
    /// What the mobile pay routes share: the token and the shop's code on the pay API, and the last
    /// pay result the pay server pushed (PayEmq), which the QR-code checkout waits for.
    /// </summary>
    public static class PayCatch
    {
        /// <summary>The shop's customer code on the pay API (ServerCorpConfig.PayCustomerId).</summary>
        public static string LocalSupperCode => GlobalSale.GetInstance().ServerCorpConfig?.PayCustomerId;

        /// <summary>The token the pay API issued for that customer.</summary>
        public static string PayToken => TLPayToken.Token;

        public static PayResult ReceivePayResult { get; set; }
    }

    /// <summary>A pushed pay result: the order, the shop it was paid to, and whether it was paid.</summary>
    public class PayResult
    {
        public bool PaySuccess { get; set; }
        public string OrderNo { get; set; }
        public string InnerSupperId { get; set; }
    }

    /// <summary>
    /// Listens on the message broker (031's EmqUtility) for the pay results of this shop and keeps the
    /// latest in PayCatch.ReceivePayResult.
    /// </summary>
    public class PayEmq
    {
        public PayEmq()
        {
            try
            {
                EmqUtility.Instance.AddTopic("PayResult/" + PayCatch.LocalSupperCode, buffer =>
                {
                    PayCatch.ReceivePayResult = Newtonsoft.Json.JsonConvert.DeserializeObject<PayResult>(Encoding.UTF8.GetString(buffer));
                });
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("PayEmq", ex.Message, ex, false);
            }
        }
    }

    /// <summary>The kind of trade a QR-code order is (sent as its name).</summary>
    public enum TradeType
    {
        APP
    }

    /// <summary>An order for which the CCB pay API gives a QR code.</summary>
    public class OrderPay
    {
        public string SupplierId { get; set; }
        public string OrderNo { get; set; }
        public decimal OrderAmount { get; set; }
        public string Customer { get; set; }
        public string Remark { get; set; }
        public TradeType TradeType { get; set; }
        public string IP { get; set; }
    }
}
