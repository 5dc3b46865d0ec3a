/*
 * Report query body that carries a single data5201 object as data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class ReportQueryRequest
    {
        public data5201 data { get; set; }
    }
}
