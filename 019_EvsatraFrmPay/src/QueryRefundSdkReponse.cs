/*
 * Declares a private list of refund orders as its only member.
 */
using System.Collections.Generic;

namespace Evsatra.Frm.Pay
{
    class QueryRefundSdkReponse
    {
        private List<RefundOrder> refund_orders { get; set; }
    }
}
