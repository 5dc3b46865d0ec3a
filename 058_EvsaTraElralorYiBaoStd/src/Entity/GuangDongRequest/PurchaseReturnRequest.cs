using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    /// <summary>
    /// 3.7.19.	退货登记
    /// </summary>
    public class PurchaseReturnRequest
    {
        /// <summary>
        /// 3504.退货登记输入
        /// </summary>
        public Purcinfo3504 purcinfo { get; set; }
    }
    /// <summary>
    /// 3504.退货登记输入
    /// </summary>
    public class Purcinfo3504
    {
        /// <summary>
        /// 药品目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 医药机构医用耗材备案信息ID
        /// </summary>
        public string fixmedins_hilist_id { get; set; }
        /// <summary>
        /// 医药机构批次
        /// </summary>
        public string fixmedins_bchno { get; set; }
        /// <summary>
        /// 医药机构医用耗材备案信息名称
        /// </summary>
        public string fixmedins_hilist_name { get; set; }
        /// <summary>
        /// 供货企业名称
        /// </summary>
        public string spler_name { get; set; }
        /// <summary>
        /// 供货企业统一社会信用代码
        /// </summary>
        public string spler_pmtno { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime manu_date { get; set; }
        /// <summary>
        /// 有效期止
        /// </summary>
        public DateTime expy_end { get; set; }
        /// <summary>
        /// 实际交易价格
        /// </summary>
        public int finl_trns_pric { get; set; }
        /// <summary>
        /// 购进退回数量
        /// </summary>
        public int purc_retn_cnt { get; set; }
        /// <summary>
        /// 购进发票代码
        /// </summary>
        public string purc_invo_codg { get; set; }
        /// <summary>
        /// 购进发票号
        /// </summary>
        public string purc_invo_no { get; set; }
        /// <summary>
        /// 使用标志
        /// </summary>
        public string rx_flag { get; set; }
        /// <summary>
        /// 退入时间
        /// </summary>
        public DateTime purc_retn_stoin_time { get; set; }
        /// <summary>
        /// 退入经办人姓名
        /// </summary>
        public string purc_retn_opter_name { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// 医药机构医疗器械进销存流水ID
        /// </summary>
        public int medins_prod_purc_no { get; set; }
    }
}
