/*
 * Shape of a refund query result; QueryRefund reads its first entry.
 */
using System.Collections.Generic;

namespace Evsatra.Frm.Pay
{
    public class RefundModel
    {
        public List<RefundOrder> refund_order_content { get; set; }
    }
}
