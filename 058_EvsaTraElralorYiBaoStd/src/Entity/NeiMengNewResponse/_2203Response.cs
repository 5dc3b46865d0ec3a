namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// 1953 äººå­é¨è¯éå°ç¡®è¡    Regacpt
    /// </summary>
    public class _2203Response
    {
    }
}
