/*
 * Settlement query reply that maps "data" to one Data7203 record and also holds lists of
 * prescription drug details and treatment records.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class SettlementQueryResponse
    {
        [JsonProperty("data")]
        public Data7203 SettlementInfo { get; set; }


        [JsonProperty("rxdrugdetail")]
        public List<rxdrugdetail> RxDrugDetails { get; set; }


        public List<mdtrtinfo> mdtrtinfo { get; set; }



    }
}
