/*
 * Wraps a list of Psnfixmedin5302 items; psnfixmedin is null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class PersonFixedMedInResponse
    {
        public List<Psnfixmedin5302> psnfixmedin { get; set; }  //	定点医药机构信息
    }
}
