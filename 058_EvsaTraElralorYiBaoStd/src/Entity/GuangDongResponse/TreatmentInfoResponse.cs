/*
 * Wraps a reply holding one trtinfo list of trtinfo2001 records.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class TreatmentInfoResponse
    {
        //就诊总体信息
        public List<trtinfo2001> trtinfo { get; set; }
    }
}
