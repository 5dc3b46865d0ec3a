/*
 * Holds an electronic certificate card reply: organization id, status code, message, extra text
 * and nested data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiResponse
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
