/*
 * Pairs one setlinfo5203 header with a list of setldetail5203 detail rows; both stay null until
 * assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    //5203结算接收
    public class SettlementResponse
    {
        public setlinfo5203 setlinfo { get; set; }    //	商保结算基本信息
        public List<setldetail5203> setldetail { get; set; }    //	商保项目结算明细
    }
}
