namespace Evsatra.Busi.Entity.DrugCodeEntity
{
    /// <summary>
    /// Count and dates are held as strings; parse before arithmetic or date comparison.
    /// </summary>
    public class ProInfo
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string piatsCode;
        /// <summary>
        /// 包装数量
        /// </summary>
        public string pkgAmount;
        /// <summary>
        /// 生产批号
        /// </summary>
        public string produceBatchNo;
        /// <summary>
        /// 生产日期
        /// </summary>
        public string produceDate;
        /// <summary>
        /// 效期至
        /// </summary>
        public string validEndDate;
    }
}
