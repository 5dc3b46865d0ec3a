using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    /// <summary>
    /// Wrapper for 3504 under the "purcinfo" key.
    /// </summary>
    class PurchaseRequest3504
    {
        public Purcinfo3504 purcinfo { get; set; }
    }
    /// <summary>
    /// The dates and the numeric fields are non-nullable, so they are always serialized and default
    /// to DateTime.MinValue or 0 when unset. The price is an int, so it holds whole units only; for
    /// example, 12.50 cannot be represented.
    /// </summary>
    public class Purcinfo3504
    {
        /// <summary>
        /// 医用耗材目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 医药机构医用耗材项目编码
        /// </summary>
        public string fixmedins_hilist_id { get; set; }
        /// <summary>
        /// 医药机构医用耗材批次号
        /// </summary>
        public string fixmedins_bchno { get; set; }
        /// <summary>
        /// 医药机构医用耗材项目名称
        /// </summary>
        public string fixmedins_hilist_name { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string spler_name { get; set; }
        /// <summary>
        /// 供应商许可证号
        /// </summary>
        public string spler_pmtno { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime manu_date { get; set; }
        /// <summary>
        /// 失效日期
        /// </summary>
        public DateTime expy_end { get; set; }
        /// <summary>
        /// 最终成交单价
        /// </summary>
        public int finl_trns_pric { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int purc_retn_cnt { get; set; }
        /// <summary>
        /// 采购发票编码
        /// </summary>
        public string purc_invo_codg { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        public string purc_invo_no { get; set; }
        /// <summary>
        /// 处方药标志
        /// </summary>
        public string rx_flag { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime purc_retn_stoin_time { get; set; }
        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string purc_retn_opter_name { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// 医药机构医用耗材采购退货业务流水号
        /// </summary>
        public int medins_prod_purc_no { get; set; }
    }
}
