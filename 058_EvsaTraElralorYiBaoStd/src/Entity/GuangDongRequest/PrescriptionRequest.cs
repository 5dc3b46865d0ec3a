/*
 * Request wrapper whose single data property holds a Data7204 payload.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {


    /// <summary>
    /// 3.17.4.	处方明细信息查询
    /// </summary>
    public class PrescriptionRequest {
        public Data7204 data { get; set; }
    }
}
