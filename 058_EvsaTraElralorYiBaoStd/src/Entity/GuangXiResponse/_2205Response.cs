namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 医保就诊信息重传 获取医保就诊信息 返回对象
    /// </summary>
    public class _2205Response
    {

    }
}
