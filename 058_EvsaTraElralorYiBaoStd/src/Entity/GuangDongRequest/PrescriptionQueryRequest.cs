/*
 * Request wrapper whose single data property holds a Data7205 payload.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {


    /// <summary>
    /// 3.17.5.	处方外配撤销
    /// </summary>
    public class PrescriptionQueryRequest {
        public Data7205 data { get; set; }
    }
}
