using System.Collections.Generic;

namespace EvsaTra.Base.Busi.Api.PurchasePlan
{
    /// <summary>
    /// Order request that groups item lines by the receiving organization.
    /// </summary>
    public class RequestSpriteGoodsOrders
    {
        public List<RequestSpriteOrdersOrg> ListOrg { get; set; }

        public string Address { get; set; }

        public string ReceiveXqAddress { get; set; }

        public string OrdersMobile { get; set; }

        public string ContactName { get; set; }
    }

    public class RequestSpriteOrdersOrg
    {
        public string ReceiveOrgId { get; set; }

        /// <summary>
        /// Item lines for the organization in ReceiveOrgId.
        /// </summary>
        public List<T_GoodsOrderDetail> ListDetail { get; set; }
    }


}
