using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 缺少送货条码报表类
    /// </summary>
    public class LocalReport
    {
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string GYSName { get; set; }
        /// <summary>
        /// 采购单号
        /// </summary>
        public string ORDERCODE { get; set; }
        /// <summary>
        /// 入库日期
        /// </summary>
        public DateTime? STOCKDATE { get; set; }
        /// <summary>
        /// 药品名称
        /// </summary>
        public string DRUGNAME { get; set; }
        /// <summary>
        /// 财务入库单号
        /// </summary>
        public string COID { get; set; }
        /// <summary>
        /// 药品批号
        /// </summary>
        public string PIH { get; set; }
        /// <summary>
        /// 进价
        /// </summary>
        public decimal? JJSL { get; set; }
        /// <summary>
        /// 入库数量
        /// </summary>
        public decimal? INSL { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string CARGOOFFNAME { get; set; }
        /// <summary>
        /// 送货单据号
        /// </summary>
        public string DELVCODES { get; set; }


        /// <summary>
        /// 序列号
        /// </summary>
        public int NUM { get; set; }
        /// <summary>
        /// 录入日期
        /// </summary>
        public DateTime? LRDATE { get; set; }
    }
}
