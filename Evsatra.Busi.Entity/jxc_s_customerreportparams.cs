using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 自定义报表参数 jxc_s_customerreportparams
    /// </summary>
    public class jxc_s_customerreportparams
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 报表配置ID
        /// </summary>
        public int ConfigId { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Specition { get; set; }

        /// <summary>
        /// 参数名
        /// </summary>
        public string ParamName { get; set; }

        /// <summary>
        /// 参数类型(Text...)
        /// </summary>
        public string ParamType { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int Index { get; set; }
    }
}
