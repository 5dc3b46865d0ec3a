/*
 * Declares _1199Request, whose data property holds a data_1199, a class that has no members.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _1199Request
    {
        public data_1199 data { get; set; }
    }
    public class data_1199
    {

    }
}
