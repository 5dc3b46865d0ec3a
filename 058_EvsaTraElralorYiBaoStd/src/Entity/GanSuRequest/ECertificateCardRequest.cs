/*
 * Request envelope with an org id, a data payload, an extra string and a transaction type.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    public class ECertificateCardRequest
    {
        public string orgId { get; set; }

        public ECCDataRequest data { get; set; }

        /// <summary>
        /// Defaults to "ec.query" unless the caller sets another transaction type.
        /// </summary>
        public string transType { get; set; } = "ec.query";

        public string extra { get; set; }
    }
}
