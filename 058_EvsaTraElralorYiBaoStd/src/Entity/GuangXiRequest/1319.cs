using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    /// <summary>
    /// 1319项目 药品自付比例查询 服务请求对象。
    /// </summary>
    public class PoolAreaQueryRequest
    {
        /// <summary>
        /// business data
        /// </summary>
        public Data1319 data { get; set; }
    }
    /// <summary>
    /// Business fields for the 1319 self-pay ratio query. It has the same shape as Data1318, but
    /// the limit price fields are swapped for the self-pay person type and ratio type, and
    /// poolarea_no is added. page_num and page_size are nullable, so leaving them unset is allowed.
    /// </summary>
    public class Data1319
    {
        /// <summary>
        /// 查询日期
        /// </summary>
        public DateTime? query_date { get; set; }
        /// <summary>
        /// 医保药品目录编码
        /// </summary>
        public string hilist_code { get; set; }
        /// <summary>
        /// 自付比例人员类别
        /// </summary>
        public string selfpay_prop_psn_type { get; set; }
        /// <summary>
        /// 自付比例类别
        /// </summary>
        public string selfpay_prop_type { get; set; }
        /// <summary>
        /// 统筹区 医保接口--管理机构 MngsOrg
        /// </summary>
        public string insu_admdvs { set; get; }
        /// <summary>
        /// 生效日期--开始时间   
        /// </summary>
        public DateTime? begndate { set; get; }
        /// <summary>
        /// 生效日期--结束时间 
        /// </summary>
        public DateTime? enddate { set; get; }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string vali_flag { set; get; }
        /// <summary>
        /// 流水线号
        /// </summary>
        public string Rid { set; get; }
        /// <summary>
        /// 表名
        /// </summary>
        public string Tabname { set; get; }
        /// <summary>
        /// 统筹区编号
        /// </summary>
        public string poolarea_no { set; get; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string updt_time { set; get; }
        /// <summary>
        /// 页码
        /// </summary>
        public int? page_num { get; set; }
        /// <summary>
        /// 每页大小
        /// </summary>
        public int? page_size { get; set; }
    }
}
