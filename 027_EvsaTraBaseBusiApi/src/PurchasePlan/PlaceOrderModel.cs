/*
 * Bundles a purchase plan header, its lines and a registration code into one object, which
 * SubmitOrder fills and serializes as the JSON request body.
 */
using Evsatra.Busi.Entity;
using System.Collections.Generic;

namespace EvsaTra.Base.Busi.Api.PurchasePlan
{
    public class PlaceOrderModel
    {
        /// <summary>
        /// 订单信息
        /// </summary>
        public jxc_trd_PurchasePlanMain Main { get; set; }

        /// <summary>
        /// 商品信息
        /// </summary>
        public List<jxc_trd_PurchasePlanList> PlanList { get; set; }

        /// <summary>
        /// KHID
        /// </summary>
        public string RegCode { get; set; }
    }
}
