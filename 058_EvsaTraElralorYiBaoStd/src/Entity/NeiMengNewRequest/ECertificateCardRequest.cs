/*
 * Holds orgId, an ECCDataRequest body under data, an extra string, and transType, which each new
 * instance starts as "ec.query" until it is reassigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class ECertificateCardRequest
    {
        public string orgId { get; set; }
        public ECCDataRequest data { get; set; }
        public string transType { get; set; } = "ec.query";
        public string extra { get; set; }

    }
}
