/*
 * Wraps a list of DiseInfo5202 results in diseInfo, which stays null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    //5202诊断信息接收
    public class DiseaseInfoResponse
    {
        public List<DiseInfo5202> diseInfo { get; set; }  //	诊断结果信息
    }
}
