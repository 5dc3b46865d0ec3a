/*
 * Queue-like record of a method name with up to four string parameters plus execution flags. It is
 * stored as plain properties with no logic.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class jxc_s_syncdown
    {
        public long Id { get; set; }
        public string MethodName { get; set; }
        public string ParamsType { get; set; }
        public string Parmas1 { get; set; }
        public string Params2 { get; set; }
        public string Params3 { get; set; }
        public string Params4 { get; set; }
        /// <summary>
        /// Non-nullable, unlike the execution fields below, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ModifyFlag { get; set; }
        public bool? IsExec { get; set; }
        public int? ExecTime { get; set; }
        public int? Status { get; set; }
    }


}
