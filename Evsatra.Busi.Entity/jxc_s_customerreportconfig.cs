using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 自定义报表配置 jxc_s_customerreportconfig
    /// </summary>
    public class jxc_s_customerreportconfig
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 查询语句
        /// </summary>
        public string TSql { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 合计列(;分隔)
        /// </summary>
        public string SummaryColumns { get; set; }

        /// <summary>
        /// 是否停用
        /// </summary>
        public bool IsStop { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 云端报表ID
        /// </summary>
        public int DranenixID { get; set; }

        /// <summary>
        /// 云端版本
        /// </summary>
        public string DranenixVersion { get; set; }
    }
}
