/*
 * Request body that nests a start date, end date and clearing type string under one data member.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class ClearingQueryRequest
    {
        public data13202 data { get; set; }
    }
    public class data13202
    {
        public string startdate{ get; set; }
        public string enddate { get; set; }
        /// <summary>
        /// 01 接口 02 gis
        /// </summary>
        public string clrtype { get; set; }
    }
}
