/*
 * Request that sends type, name and code filters nested under medinsinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class MedinsInfoRequest
    {
        public Medinsinfo1201 medinsinfo { get; set; }
    }

    /// <summary>
    /// Carries three string filters, each left null when the caller does not set it.
    /// </summary>
    public class Medinsinfo1201
    {
        public string fixmedins_type { get; set; }

        public string fixmedins_name { get; set; }

        public string fixmedins_code { get; set; }
    }
}
