/*
 * Holds one reult2503 object, which carries one string property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class DeclarationResponse
    {
        public reult2503 result { get; set; }
    }

    public class reult2503
    {
        public string trt_dcla_detl_sn { get; set; }
    }
}
