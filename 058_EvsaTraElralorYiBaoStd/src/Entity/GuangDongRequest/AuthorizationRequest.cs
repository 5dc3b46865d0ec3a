/*
 * Request wrapper whose single data property holds a Data7201 payload.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {


    /// <summary>
    /// 3.17.1.	身份核验
    /// </summary>
    public class AuthorizationRequest {
        public Data7201 data { get; set; }
    }
}
