using System;
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// One catalogue row that also carries paging totals. recordCounts and pages are nullable ints,
    /// so null means the service sent no paging data, which is different from zero. Nested rows in
    /// data may be null when the list is absent. Dates, update times and package counts are
    /// strings, so comparing or summing them needs explicit parsing and a rule for blank values.
    /// vali_flag is kept as raw text, not a bool. Callers must compare it against the service's own
    /// codes. The rid field is the row's data identifier and can serve as a key when merging
    /// downloaded pages.
    /// </summary>
    public class DrugCatalogResponse
    {
        /// <summary>
        /// 医保药品目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>
        public string drug_prodname { get; set; }
        /// <summary>
        /// 药品通用名
        /// </summary>
        public string drug_genname { get; set; }
        /// <summary>
        /// 英文名称
        /// </summary>
        public string eng_name { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string dosform { get; set; }
        /// <summary>
        /// 每次用量
        /// </summary>
        public string each_dos { get; set; }
        /// <summary>
        /// 用药频次
        /// </summary>
        public string used_frqu { get; set; }
        /// <summary>
        /// 用药方法
        /// </summary>
        public string used_mtd { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string begndate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string enddate { get; set; }
        /// <summary>
        /// 药品规格
        /// </summary>
        public string drug_spec { get; set; }
        /// <summary>
        /// 最小制剂包装数量
        /// </summary>
        public string min_pac_cnt { get; set; }
        /// <summary>
        /// 最小销售包装计量单位
        /// </summary>
        public string min_pacunt { get; set; }
        /// <summary>
        /// 最小制剂计量单位
        /// </summary>
        public string min_prcunt { get; set; }
        /// <summary>
        /// 功能主治
        /// </summary>
        public string efcc_atd { get; set; }
        /// <summary>
        /// 五笔码
        /// </summary>
        public string wubi { get; set; }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string vali_flag { get; set; }
        /// <summary>
        /// 国家药品编号
        /// </summary>
        public string nat_drug_no { get; set; }
        /// <summary>
        /// 数据ID
        /// </summary>
        public string rid { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string updt_time { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string opt_time { get; set; }
        /// <summary>
        /// 总记录数
        /// </summary>
        public Nullable<int> recordCounts { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public Nullable<int> pages { get; set; }
        /// <summary>
        /// 并行处理子表
        /// </summary>
        public List<data1304> data { get; set; }
    }
}
