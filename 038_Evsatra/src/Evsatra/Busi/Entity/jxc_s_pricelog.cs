using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// One price change entry for a product, keeping both the old and the new value.
    /// </summary>
    public class jxc_s_pricelog
    {
        public string ID { get; set; }
        public string GoodCode { get; set; }
        public decimal? OldPrice { get; set; }
        public decimal? NewPrice { get; set; }

        /// <summary>
        /// 0 成本价; 1 
        /// </summary>
        public byte? PriceType { get; set; }

        /// <summary>
        /// true 零售价； false 进货价 
        /// </summary>
        public bool IsRetail { get; set; }
        /// <summary>
        /// OperaType, defined below, takes the values 1 to 7 listed in its comment; nothing here
        /// enforces that range.
        /// </summary>
        public int? OperaId { get; set; }
        public string OperaName { get; set; }
        public DateTime? OperaTime { get; set; }
        /// <summary>
        /// 1 调整价格； 2 采购入库价格   3 采购退货价格； 4 零售出库价格；5 零售退货价格 ； 6采购其他出库价格； 7 采购其他入库价格
        /// </summary>
        public byte? OperaType { get; set; }
        public string Remark { get; set; }

    }


}
