/*
 * Wraps a Data3102 payload in data; also declares two classes without members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class PatientUpdateRequest
    {
        public Data3102 data { get; set; }
    }

    public class rule_ids
    {
    }

    public class bldinfo3202
    {
    }
}
