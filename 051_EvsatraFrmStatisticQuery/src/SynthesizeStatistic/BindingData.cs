namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    /// <summary>
    /// One row of the comparison report, with current-period fields (bq prefix) and previous-period
    /// fields (shq prefix) side by side. Properties are public auto-properties so grid and chart
    /// data binding can read them by name; renaming one breaks any binding that refers to it.
    /// </summary>
    class BindingData
    {
        /// <summary>
        /// 本期分类
        /// </summary>
        public string bqflyj
        {
            get;
            set;
        }
        /// <summary>
        /// 本期客单数
        /// </summary>
        public decimal bqkds
        {
            // Declared decimal rather than int, so a count can be bound in the same numeric
            // columns as the amounts.
            get;
            set;
        }
        /// <summary>
        /// 本期客单价
        /// </summary>
        public decimal bqkps
        {
            get;
            set;
        }
        /// <summary>
        /// 本期销售金额
        /// </summary>
        public decimal bqxsje
        {
            get;
            set;
        }
        /// <summary>
        /// 本期销售占比
        /// </summary>
        public decimal bqxszb
        {
            // Nothing here keeps the share in any range or checks it against the sales amounts;
            // whoever fills the row supplies it.
            get;
            set;
        }
        /// <summary>
        /// 本期利润
        /// </summary>
        public decimal bqlr
        {
            get;
            set;
        }
        /// <summary>
        /// 本期利润占比
        /// </summary>
        public decimal bqlrzb
        {
            get;
            set;
        }
        /// <summary>
        /// 上期分类
        /// </summary>
        public string shqflyj
        {
            // May differ from the current-period category, as the two are set independently.
            get;
            set;
        }
        /// <summary>
        /// 上期客单数
        /// </summary>
        public decimal shqkds
        {
            get;
            set;
        }
        /// <summary>
        /// 上期客单价
        /// </summary>
        public decimal shqkps
        {
            get;
            set;
        }
        /// <summary>
        /// 上期销售金额
        /// </summary>
        public decimal shqxsje
        {
            get;
            set;
        }
        /// <summary>
        /// 上期销售占比
        /// </summary>
        public decimal shqxszb
        {
            get;
            set;
        }
        /// <summary>
        /// 上期利润
        /// </summary>
        public decimal shqlr
        {
            get;
            set;
        }
        /// <summary>
        /// 上期利润占比
        /// </summary>
        public decimal shqlrzb
        {
            get;
            set;
        }
    }


}
