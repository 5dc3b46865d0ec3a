using System;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiRequest {
    /// <summary>
    /// Internal envelope for the 1319 query; the payload sits under "data", matching the other
    /// request wrappers.
    /// </summary>
    class SelfPayPropRequest {
        public Data1319 data { get; set; }
    }
    /// <summary>
    /// 查询指定范围的医药机构制剂信息
    ///(queryHilistPoolarea1319)
    /// </summary>
    public class Data1319 {
        /// <summary>
        /// 参照时间，格式 yyyy-MM-dd HH:mm:ss;
        /// 精确到秒 用于输入查询参照时间
        /// 医疗保障局指定的医药机构制剂系统服务器操作参照时间
        /// </summary>
        public DateTime? query_date { get; set; }
        /// <summary>
        /// 如果下载生产企业数据只传该字段
        /// 医药机构制剂编码
        /// </summary>
        public string hilist_code { get; set; }
        /// <summary>
        /// 医药机构制剂自付比例参与人类别
        /// 1-全部参保人
        /// 2-省医疗保障局按照省措施确定的人群
        /// 3-市医疗保障局按照市措施确定的人群
        /// </summary>
        public string selfpay_prop_psn_type { get; set; }
        /// <summary>
        /// 医药机构制剂自付比例类型
        /// 1-1%～5%
        /// 2-15%
        /// 3-全部特惠
        /// </summary>
        public string selfpay_prop_type { get; set; }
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
        /// 目录状态标识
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
        /// 医疗保障局自定义统筹区编码
        /// </summary>
        public string poolarea_no { get; set; }
        /// <summary>
        /// 数据更新时间
        /// 查询指定更新时间之后的数据
        /// </summary>
        public string updt_time { get; set; }
        /// <summary>
        /// Paging is typed int? here, while 5262 and 5267 send page_num and page_size as strings,
        /// so JSON numbers and JSON strings go out respectively.
        /// </summary>
        public int? page_num { get; set; }
        /// <summary>
        /// Null unless set; serialized as JSON null under default settings.
        /// </summary>
        public int? page_size { get; set; }
    }
}
