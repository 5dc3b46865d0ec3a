/*
 * Nests a Data5203 record under data; the record holds the strings psn_no, setl_id and mdtrt_id.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class PersonSettlementRequest  

    {
        public Data5203 data { get; set; }
       
    }
    public class Data5203
    {
        /// <summary>
        /// None of the three fields has a default, so any field left unset stays null.
        /// </summary>
        public string psn_no { get; set; }
        public string setl_id { get; set; }
        public string mdtrt_id { get; set; }
    }
}
