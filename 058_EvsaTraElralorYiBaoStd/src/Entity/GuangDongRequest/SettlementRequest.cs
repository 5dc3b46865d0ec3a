using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {
    /// <summary>
    /// 3.8.13.	医用耗材结算信息上传
    /// </summary>
    public class SettlementRequest {
        /// <summary>
        /// 4101.医用耗材结算信息上传输入
        /// </summary>
        public Setlinfo4101 setlinfo { get; set; }
        /// <summary>
        /// 支付信息
        /// </summary>
        public List<Payinfo4101> payinfo { get; set; }
        /// <summary>
        /// 门诊慢特病诊断信息
        /// </summary>
        public List<OpspdiseInfo4101> opspdiseinfo { get; set; }
        /// <summary>
        /// 住院诊断信息
        /// </summary>
        public List<Diseinfo4101> diseinfo { get; set; }
        /// <summary>
        /// 医疗材料信息
        /// </summary>
        public List<ItemInfo4101> iteminfo { get; set; }
        /// <summary>
        /// 手术操作信息
        /// </summary>
        public List<OprnInfo4101> oprninfo { get; set; }
        /// <summary>
        /// 重症监护信息
        /// </summary>
        public List<IcuInfo4101> icuinfo { get; set; }
    }
    /// <summary>
    /// One payment entry in the 4101 upload, tying a visit ID to a settlement ID; payinfo holds any
    /// number of them.
    /// </summary>
    public class Payinfo4101 {
        /// <summary>
        /// 医疗就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
    }
    /// <summary>
    /// One consumables line of the 4101 upload. All amounts are decimals, so values with fractional
    /// parts are kept.
    /// </summary>
    public class ItemInfo4101 {
        /// <summary>
        /// 费用发生次数
        /// </summary>
        public int med_chrgitm { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal amt { get; set; }
        /// <summary>
        /// 总费用
        /// </summary>
        public decimal claa_sumfee { get; set; }
        /// <summary>
        /// 自付金额
        /// </summary>
        public decimal clab_amt { get; set; }
        /// <summary>
        /// 全自费数量
        /// </summary>
        public decimal fulamt_ownpay_amt { get; set; }
        /// <summary>
        /// 其他支付金额
        /// </summary>
        public decimal oth_amt { get; set; }
    }
    /// <summary>
    /// One ICU stay in the 4101 upload. Times and total duration are int here rather than DateTime,
    /// so the caller picks the encoding.
    /// </summary>
    public class IcuInfo4101 {
        /// <summary>
        /// 重症医学科病房类型
        /// </summary>
        public int scs_cutd_ward_type { get; set; }
        /// <summary>
        /// 入重症医学监护病房时间
        /// </summary>
        public int scs_cutd_inpool_time { get; set; }
        /// <summary>
        /// 退出重症医学监护病房时间
        /// </summary>
        public int scs_cutd_exit_time { get; set; }
        /// <summary>
        /// 重症医学监护总时长
        /// </summary>
        public int scs_cutd_sum_dura { get; set; }
    }
}
