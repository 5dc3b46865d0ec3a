namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {

    /// <summary>
    /// 3.16.1.	处方明细信息写入
    /// </summary>
    public class DictionaryQueryRequest {

    }
}
