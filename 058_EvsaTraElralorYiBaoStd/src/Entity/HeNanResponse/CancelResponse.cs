namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    /// <summary>
    /// 撤销医保费用录入接口（2304接口）
    /// </summary>
    public class CancelResponse
    {
    }

}
