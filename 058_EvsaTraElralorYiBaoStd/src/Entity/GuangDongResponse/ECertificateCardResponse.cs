/*
 * Holds a reply envelope with organization id, status code, message, extra text and an
 * ECCDataResponse payload.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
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
