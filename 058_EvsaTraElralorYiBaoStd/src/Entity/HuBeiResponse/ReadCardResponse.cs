/*
 * Wraps a card-read reply: CODE, ERRMSG, and the card payload in output.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiResponse
{
    public class ReadCardResponse
    {
        public string CODE { get; set; }
        public string ERRMSG { get; set; }
        public ReadCardResponseData output
        {
            get;
            set;
        }
    }
}
