/*
 * Request wrapper whose single data property holds a Data7202 payload.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {


    /// <summary>
    /// 3.17.2.	处方明细信息查询
    /// </summary>
    public class AuthorizationQueryRequest {
        public Data7202 data { get; set; }
    }
}
