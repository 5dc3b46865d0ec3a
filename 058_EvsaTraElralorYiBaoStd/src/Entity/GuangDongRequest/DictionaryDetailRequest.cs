namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {

    /// <summary>
    /// 3.16.2.	处方明细信息取消
    /// </summary>
    public class DictionaryDetailRequest {

    }
}
