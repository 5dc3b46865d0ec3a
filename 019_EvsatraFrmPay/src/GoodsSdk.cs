/*
 * Goods data sent as a pay request's detail; goods_detail starts as an empty list.
 */
using System.Collections.Generic;

namespace Evsatra.Frm.Pay
{
    public class GoodsSdk
    {
        public long cost_price { get; set; }
        public string receipt_id { get; set; }
        public List<GoodsSdkDetail> goods_detail { get; set; } = new List<GoodsSdkDetail>();
    }
}
