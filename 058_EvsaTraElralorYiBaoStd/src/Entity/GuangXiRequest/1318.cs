using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    /// <summary>
    /// 1318项目 药品限价查询 服务请求对象。
    /// </summary>
    public class HilistQueryRequest
    {
        /// <summary>
        /// business data
        /// </summary>
        public Data1318 data { get; set; }
    }
    /// <summary>
    /// Business fields for the 1318 price limit query. Nullable dates and paging values can be left
    /// unset. Rid, Tabname and updt_time are plain strings, so no date format is applied to
    /// updt_time here.
    /// </summary>
    public class Data1318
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
        /// 限价类型
        /// </summary>
        public string hilist_lmtpric_type { get; set; }
        /// <summary>
        /// 超限价处理方式
        /// </summary>
        public string overlmt_dspo_way { set; get; }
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
