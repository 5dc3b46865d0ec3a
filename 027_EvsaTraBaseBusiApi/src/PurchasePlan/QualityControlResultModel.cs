namespace EvsaTra.Base.Busi.Api.PurchasePlan
{
    /// <summary>
    /// Api接口返回结果
    /// </summary>
    public class QualityControlResultModel<T>
    {
        /// <summary>
        /// 错误代码 00 代表无错误，01 代表有错误
        /// </summary>
        public string errorCode { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errorMsg { get; set; }

        /// <summary>
        /// 记录数
        /// </summary>
        public int records { get; set; }

        /// <summary>
        /// 页数
        /// </summary>
        public string page { get; set; }

        /// <summary>
        /// 总数
        /// </summary>
        public int total { get; set; }

        /// <summary>
        ///返回内容
        /// </summary>
        public T rows { get; set; }
    }
}
