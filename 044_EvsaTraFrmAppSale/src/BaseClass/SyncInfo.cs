/*
 * Pairs a JSON string with an ExecType value; the class only holds the two values.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Evsatra.Frm.AppSale.BaseClass
{   /// <summary>
    /// 同步信息
    /// </summary>
    public class SyncInfo
    {
        public string Json { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public ExecType Type { get; set; }
    }
}
