namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    /// <summary>
    /// 获取门诊挂号信息
    /// </summary>
    public class EmptyResponse
    {
        
    }
}
