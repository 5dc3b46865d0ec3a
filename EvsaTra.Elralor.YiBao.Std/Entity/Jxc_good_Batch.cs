namespace EvsaTra.Elralor.YiBao.Std.Entity
{
    /// <summary>
    /// 医保商品批次库存：one goods batch with its stock and the movements of a time window, as
    /// jxc_yb_setlinfoService.GetGoodbacthStkQtys selects them.
    /// </summary>
    public class Jxc_good_Batch
    {
        public string CODE { get; set; }
        public string batchNumber { get; set; }
        public decimal StkQty { get; set; }
        public decimal RetailRate { get; set; }
        public bool IsCanRetail { get; set; }
        public decimal quantityBuy { get; set; }
        public decimal quantityBuyRe { get; set; }
        public decimal quantitySell { get; set; }
        public decimal quantityDestory { get; set; }
        public decimal quantityDestory1 { get; set; }
        public decimal quantityDestory2 { get; set; }
        public decimal quantityDestory3 { get; set; }
        public decimal quantityDisIn { get; set; }
        public decimal quantityDisOut { get; set; }
    }
}
