/*
 * Holds a reply envelope with an organisation id, a code, a message, extra text and an
 * ECCDataResponse payload.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    public class ECertificateCardResponse
    {
        public string orgId { get; set; }
        public string code { get; set; }
        public ECCDataResponse data { get; set; }
        public string message { get; set; }
        public string extra { get; set; }
    }
}
