namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {


    /// <summary>
    /// 3.12.1.	目录信息下载
    /// </summary>
    public class PatientQueryRequest {

    }
}
