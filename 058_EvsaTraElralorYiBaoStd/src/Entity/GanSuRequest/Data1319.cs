using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    /// <summary>
    /// Query body for transaction 1319. The nullable dates and page fields are left out of the JSON
    /// only if the serializer is set to ignore nulls; otherwise they go as null.
    /// </summary>
    public class Data1319
    {
        /// <summary>
        /// 查询日期
        /// </summary>
        public DateTime? query_date { get; set; }
        /// <summary>
        /// 医用耗材和医疗服务项目目录编码
        /// </summary>
        public string hilist_code { get; set; }
        /// <summary>
        /// 自费情形人员类别
        /// </summary>
        public string selfpay_prop_psn_type  { get; set; }
        /// <summary>
        /// 自费情形类别
        /// </summary>
        public string selfpay_prop_type { get; set; }
        /// <summary>
        /// 统筹区编号
        /// </summary>
        public string insu_admdvs { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? begndate { get; set; }
        /// <summary>
        /// 截至时间
        /// </summary>
        public DateTime? enddate { get; set; }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string vali_flag { get; set; }
        /// <summary>
        /// 业务Id
        /// </summary>
        public string Rid { get; set; }
        /// <summary>
        /// 业务表名
        /// </summary>
        public string Tabname  { get; set; }
        /// <summary>
        /// 统筹区
        /// </summary>
        public string poolarea_no { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string updt_time { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int? page_num { get; set; }
        /// <summary>
        /// 每页数量
        /// </summary>
        public int? page_size { get; set; }
    }
}
