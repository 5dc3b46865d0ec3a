namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    /// <summary>
    /// Wrapper whose property name selinfo is the JSON key for this request.
    /// </summary>
    public class _3505Request
    {
        public selinfo3505 selinfo { get; set; }
    }
}
