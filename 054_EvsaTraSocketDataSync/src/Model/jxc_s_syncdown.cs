/*
 * Row of jxc_s_syncdown: a replayable DBHelper call named by MethodName, with ParamsType giving
 * the ParameterType name of each ParamsN text field. IsExec and ExecTime track execution attempts.
 */
using System;

namespace EvsaTra.Socket.DataSync.Model
{
    public class jxc_s_syncdown
    {
        public jxc_s_syncdown()
        { }
        public long Id { get; set; }
        public string MethodName { get; set; }
        public string ParamsType { get; set; }
        public string Parmas1 { get; set; }
        public string Params2 { get; set; }
        public string Params3 { get; set; }
        public string Params4 { get; set; }
        public DateTime ModifyFlag { get; set; }
        public bool? IsExec { get; set; }
        public int? ExecTime { get; set; }
        public int? Status { get; set; }
    }
}
