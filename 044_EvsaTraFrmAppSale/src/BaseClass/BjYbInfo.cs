
namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// 北京医保信息
    /// </summary>
    public  class BjYbInfo
    {
        /// <summary>
        /// 医保卡信息
        /// </summary>
        public object YbCardInfo { get; set; }
        /// <summary>
        /// 医保处方药品信息
        /// </summary>
        public object YbRxInfo { get; set; }
        /// <summary>
        /// 购药方式
        ///1 门诊购药
        ///2 急诊购药
        ///3 转诊购药
        /// </summary>
        public int buymode { get; set; }

        /// <summary>
        /// 处方服务费项目，(YbRxFyfj类型)
        /// </summary>
        public object FyfjInfo { get; set; }
        public string TradeSaleNO { get; set; }

        /// <summary>
        /// Payload fields are typed as object, so readers must cast to the concrete type that was
        /// stored.
        /// </summary>
        public object YbRxInfoDetials { get; set; }

        public object YbRxInfoGoods { get; set; }

    }
}
