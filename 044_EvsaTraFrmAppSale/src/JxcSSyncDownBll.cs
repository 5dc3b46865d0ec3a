/*
 * Row shape for jxc_s_syncdown records: a method name, a ParamsType string, four parameter columns
 * and execution fields; JxcSSyncDown adds RegCode.
 */
using System;

namespace Evsatra.Frm.AppSale
{
    public class JxcSSyncDown : jxc_s_syncdown
    {
        /// <summary>授权码
        /// </summary>
        public string RegCode { get; set; }
    }
    public class jxc_s_syncdown
    {
        public jxc_s_syncdown() { }
        public Int64 Id { get; set; }
        public string MethodName { get; set; }
        public string ParamsType { get; set; }
        public string Parmas1 { get; set; }
        public string Params2 { get; set; }
        public string Params3 { get; set; }
        public string Params4 { get; set; }
        public DateTime ModifyFlag { get; set; }
        public Boolean? IsExec { get; set; }
        public int? ExecTime { get; set; }
        public int? Status { get; set; }
    }
}
