using System;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    /// <summary>
    /// Wraps the 1318 query under a "data" key; the class is internal, so it can only be built
    /// inside this assembly, unlike the public Data1318 it carries.
    /// </summary>
    class HiListLimitPriceRequest {
        public Data1318 data { get; set; }
    }
    /// <summary>
    /// 查询指定范围国家、省、市基金支付限价的自主定价医药机构制剂
    ///(HIPMSProj.med_list.queryHilistFoea1318)
    /// </summary>
    public class Data1318 {
        /// <summary>
        /// 医疗保障局自主设定的门诊药品费用
        /// 基金支付限价计算起始参考时间（查询起止范围的输入）
        /// 若为空，输出医疗保障局医药机构制剂系统的服务器操作时间点时点所对应的支付限价范围
        /// </summary>
        public DateTime? query_date { get; set; }
        /// <summary>
        /// 如果下载生产企业数据只传该字段
        /// 医药机构制剂编码
        /// </summary>
        public string hilist_code { get; set; }
        /// <summary>
        /// 医保定价类型
        /// 1-最高价
        /// 2-省管零售价格
        /// 3-类目均价
        /// </summary>
        public string hilist_lmtpric_type { get; set; }
        /// <summary>
        /// 自负比例方式
        /// 1-医保机构自主确定
        /// 2-医疗机构确定
        /// 3-医保机构自主在一定区间内确定，低于下限的医疗机构确定
        /// </summary>
        public string overlmt_dspo_way { get; set; }
        /// <summary>
        /// 经办机构所属区划
        /// 当接口做经办机构所属区划下载区分时必填
        /// </summary>
        public string insu_admdvs { get; set; }
        /// <summary>
        /// 启用日期 开始日期
        /// 若是同步输入参照时间点，本次同步的变更操作起始时间 宜大于等于上次同步的结束时间
        /// </summary>
        public DateTime? begndate { get; set; }
        /// <summary>
        /// 删除日期 结束日期
        /// 本次同步的变更操作结束时间 宜小于等于本次获取的同步时间
        /// </summary>
        public DateTime? enddate { get; set; }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string vali_flag { get; set; }
        /// <summary>
        /// 关联id
        /// 为准确定位并实现精准的数据修改、删除处理，在数据中心集中的数据增加制剂的 id 流水与 表名的组合，相关流水表名称（制剂规则表已 md_isht_pmt）
        /// 流水号格式：({统筹区}_10)_{familysn}_{分片序列号}，familysn 由数据库控制，orcale 数据库类型 默认10 位，分片序列由医保中心下发支持多种分片展开。
        /// 1.不需要下传
        /// 2.必须按照家庭、市、省、国家局顺序汇总下传 
        /// </summary>
        public string Rid { get; set; }
        /// <summary>
        /// 变更数据所在表编码
        /// 当关联 id 不为空时，必填
        /// </summary>
        public string Tabname { get; set; }
        /// <summary>
        /// 数据更新时间
        /// 查询指定更新时间之后的数据
        /// </summary>
        public string updt_time { get; set; }
        /// <summary>
        /// Both are nullable, so a caller can leave paging unset; with Newtonsoft.Json defaults a
        /// null still goes out as an explicit JSON null, not an omitted key.
        /// </summary>
        public int? page_num { get; set; }
        /// <summary>
        /// Page size is sent as given, with no bounds check here, so any limit is the platform's to
        /// enforce.
        /// </summary>
        public int? page_size { get; set; }
    }
}
