/*
 * Adds a RegCode string to everything inherited from jxc_s_syncdown.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 更新表
    /// </summary>
    [Serializable]
    public class JxcSSyncDown: jxc_s_syncdown
    {
        public string RegCode { get; set; }
    }
}
