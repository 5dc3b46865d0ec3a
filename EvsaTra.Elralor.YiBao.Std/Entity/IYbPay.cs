namespace EvsaTra.Elralor.YiBao.Std.Entity
{
    /// <summary>
    /// 医保支付：the per-province payment classes; they declare no members of their own.
    /// </summary>
    public interface IYbPay
    {
    }
}
