/*
 * Nests a Medinsinfo1201 under the key medinsinfo. Its three string fields have no defaults, so
 * any left unset serialize as null.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class InstitutionInfoRequest
    {
        public Medinsinfo1201 medinsinfo { get; set; }
    }
    public class Medinsinfo1201
    {
        public string fixmedins_type { get; set; }
        public string fixmedins_name { get; set; }
        public string fixmedins_code { get; set; }
    }
}
