/*
 * Wraps a list of Feedetail5301 items. Each item keeps its code, name, and start and end dates as
 * strings, so no date format is checked here.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    //5301特殊病种登记信息查询接收
    public class FeeDetailResponse
    {
        public List<Feedetail5301> feedetail { get; set; }   //	特殊病种费用信息
    }
    public class Feedetail5301
    {
        public string opsp_dise_code {get;set;}  //	门诊特殊病种代码
        public string opsp_dise_name {get;set;}  //	门诊特殊病种名称
        public string Begndate {get;set;}      //开始日期
        public string Enddate {get;set;}      //结束日期
    }
}
