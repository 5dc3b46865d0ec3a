/*
 * Wraps Data7203, which carries epc_token, auth_rxno and insuplc_admdvs, all three as strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _7203Request
    {
        public Data7203 data { get; set; }
    }

    public class Data7203
    {
        public string epc_token { get; set; }
        public string auth_rxno { get; set; }
        public string insuplc_admdvs { get; set; }
    }
}
