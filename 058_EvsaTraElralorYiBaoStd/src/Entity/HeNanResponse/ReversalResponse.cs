namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    /// <summary>
    /// 月结医药机构费用申报通知单打印接口
    /// </summary>
    public class ReversalResponse
    {
    }
}
