namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class PersonVerifyRequest
    {
        /// <summary>
        /// The verification payload is nested under "data".
        /// </summary>
        public PersonVerifyReqData data { get; set; }
    }
    /// <summary>
    /// Its fields match IdentityCheckReqData one for one, so a change to one class likely needs the
    /// same change in the other.
    /// </summary>
    public class PersonVerifyReqData
    {
        /// <summary>
        /// 本地订单流水号
        /// </summary>
        public string payOrdId { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string orgCodg { get; set; }

        /// <summary>
        /// 支付凭据码
        /// </summary>
        public string payToken { get; set; }
        
        /// <summary>
        /// 身份证号
        /// </summary>
        public  string idNo { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string userName { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string idType { get; set; }


        /// <summary>
        /// 扩展字段
        /// </summary>
        public string extData { get; set; }
    }
}
