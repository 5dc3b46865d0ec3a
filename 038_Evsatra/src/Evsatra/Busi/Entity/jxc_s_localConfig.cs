using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Both timestamps are non-nullable, so unset values read as DateTime.MinValue rather than
    /// null.
    /// </summary>
    public class jxc_s_localConfig
    {
        public int Id { get; set; }
        /// <summary>
        /// 配置名称
        /// </summary>
        public string ConfigName { get; set; }
        /// <summary>
        /// 配置内容
        /// </summary>
        public string ConfigContent { get; set; }
        /// <summary>
        /// 配置说明
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }
    }
}
