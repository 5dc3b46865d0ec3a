/*
 * Envelope with an orgId, a transType that starts as "ec.query" for every new instance, an
 * ECCDataRequest body and an extra string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class ECertificateCardRequest
    {
        public string orgId
        {
            get;
            set;
        }

        public string transType
        {
            get;
            set;
        } = "ec.query";
        public ECCDataRequest data
        {
            get;
            set;
        }
        public string extra
        {
            get;
            set;
        }
    }
}
