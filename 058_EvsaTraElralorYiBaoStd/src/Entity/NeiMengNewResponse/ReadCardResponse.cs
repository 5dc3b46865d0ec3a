/*
 * Describes a card-read result: a CODE and ERRMSG pair plus an output object carrying card
 * information text and a region code.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class ReadCardResponse
    {
        public string CODE { get; set; }
        public string ERRMSG { get; set; }

        /// <summary>
        /// output stays null until assigned, so check it before reading cardInfo.
        /// </summary>
        public ReadCardResponseData output { get; set; }
    }

    public class ReadCardResponseData
    {
        public string cardInfo { get; set; }
        public string regionCode { get; set; }
    }
}
