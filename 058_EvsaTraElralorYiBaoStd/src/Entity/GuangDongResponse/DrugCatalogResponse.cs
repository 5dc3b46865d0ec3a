using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    /// <summary>
    /// One drug catalogue row plus paging fields; the same class carries both single-row fields and
    /// the paged data list.
    /// </summary>
    public class DrugCatalogResponse
    {
        /// <summary>
        /// 医药机构当前目录定价的医疗目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 药品商品名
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
        /// 单次用量
        /// </summary>
        public string each_dos { get; set; }
        /// <summary>
        /// 使用频率
        /// </summary>
        public string used_frqu { get; set; }
        /// <summary>
        /// 用药途径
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
        /// 最小包装包含数量
        /// </summary>
        public string min_pac_cnt { get; set; }
        /// <summary>
        /// 最小包装单位
        /// </summary>
        public string min_pacunt { get; set; }
        /// <summary>
        /// 最小计价单位
        /// </summary>
        public string min_prcunt { get; set; }
        /// <summary>
        /// 功效主治
        /// </summary>
        public string efcc_atd { get; set; }
        /// <summary>
        /// 五笔简码
        /// </summary>
        public string wubi { get; set; }
        /// <summary>
        /// 有效标识
        /// </summary>
        public string vali_flag { get; set; }
        /// <summary>
        /// 国家药品编码
        /// </summary>
        public string nat_drug_no { get; set; }
        /// <summary>
        /// 主键 ID
        /// </summary>
        public string rid { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string updt_time { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string opt_time { get; set; }
        /// <summary>
        /// Nullable so a reply without paging keys stays null instead of reading as zero; pages and
        /// recordCounts are totals for the whole query.
        /// </summary>
        public int? recordCounts { get; set; }
        public int? pages { get; set; }
        /// <summary>
        /// Paged rows; null when absent, so check before iterating.
        /// </summary>
        public List<data1304> data { get; set; }
    }
}
