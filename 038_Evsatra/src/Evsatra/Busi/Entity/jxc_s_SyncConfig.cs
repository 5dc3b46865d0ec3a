using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Settings for one sync job. The defaults are a 5 interval, page 0, 100 rows per page and
    /// "And" matching; other values must be set by the caller.
    /// </summary>
    public class jxc_s_SyncConfig
    {
        /// <summary>
        /// 执行间隔时间
        /// </summary>
        public int Interval { get; set; } = 5;
        /// <summary>
        /// 分页页码
        /// </summary>
        public int PageIndex { get; set; } = 0;
        /// <summary>
        /// 是否自动增加页码
        /// </summary>
        public bool IsUpdatePageIndex { get; set; } = false;
        /// <summary>
        /// 页码大小
        /// </summary>
        public int PageSize { get; set; } = 100;
        /// <summary>
        /// 同步时间
        /// </summary>
        public DateTime SyncTime { get; set; }
        /// <summary>
        /// 同步编码
        /// </summary>
        public string SyncCode { get; set; }
        /// <summary>
        /// 本地是否存在的Sql
        /// </summary>
        public string Tsql { get; set; }
        /// <summary>
        /// 本地排序时间字段(与同步时间字段相同)
        /// </summary>
        public string TimestampField { get; set; }
        /// <summary>
        /// TimestampMax is kept as a string, so comparisons on it are textual unless the caller
        /// parses it.
        /// </summary>
        public string TimestampMax { get; set; }
        /// <summary>
        /// TimestampMax is only advanced when this flag is true; it defaults to false.
        /// </summary>
        public bool IsUpdateTimestampMax { get; set; } = false;
        /// <summary>
        /// Sql 排序
        /// </summary>
        public string OrderBy { get; set; }
        /// <summary>
        /// 本地表名
        /// </summary>
        public string LocalTableName { get; set; }
        /// <summary>
        /// 远程数据表
        /// </summary>
        public string RemoteTableName { get; set; }
        /// <summary>
        /// 远程验证过滤字段
        /// </summary>
        public string RemoteCheckFiled { get; set; }

        /// <summary>
        /// 更新时排除的字段 ','隔开
        /// </summary>
        public string RemoteExceptFiled { get; set; }
        /// <summary>
        /// 验证字段关系  And 或者 OR
        /// </summary>
        public string RemoteCheckMethod { get; set; } = "And";

        /// <summary>
        /// 当验证通过后是否通过插入语句更新记录
        /// true 直接更新因为采购单号和时间是联合主建，可通过此种方式更新
        /// false 不更新采购单号和时间是联合主建，只能通过自增ID更新
        /// </summary>
        public bool IsRunUpdateForExists { get; set; } = false;

        /// <summary>
        /// 同步是否成功
        /// </summary>
        public bool IsSyncSuccess { get; set; } = false;



        /// <summary>
        /// 暂停
        /// </summary>
        public bool IsStop { get; set; }
    }


}
