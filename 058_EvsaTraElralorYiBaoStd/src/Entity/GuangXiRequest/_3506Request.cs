namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    /// <summary>
    /// Wrapper whose property name selinfo is the JSON key for this request.
    /// </summary>
    public class _3506Request
    {
        public Selinfo3506 selinfo { get; set; }
    }
}
