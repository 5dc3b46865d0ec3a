/*
 * The transType starts as ec.query unless overwritten, while orgId, data and extra stay null until
 * set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class ECertificateCardRequest
    {
        public string transType { get; set; } = "ec.query";
        public string orgId { get; set; }
        public ECCDataRequest data { get; set; }
        public string extra { get; set; }
    }
}
