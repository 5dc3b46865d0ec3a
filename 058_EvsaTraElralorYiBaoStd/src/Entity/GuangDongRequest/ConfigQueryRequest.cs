namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {


    /// <summary>
    /// 3.15.1.住院病案首页信息上传
    /// </summary>
    public class ConfigQueryRequest {

    }
}
