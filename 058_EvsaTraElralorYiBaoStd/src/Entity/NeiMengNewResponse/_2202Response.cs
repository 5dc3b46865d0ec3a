namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// æåºé¢ç­¾è¯ç»è®°
    /// </summary>
    public class _2202Response
    {
    }
}
