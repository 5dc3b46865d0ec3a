/*
 * Shapes a response envelope with organisation id, code, message and extra strings, plus a nested
 * ECCDataResponse payload.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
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
