/*
 * Maps three JSON members: data to PrescriptionInfo, rxdrugdetail to PrescriptionDrugDetails, and
 * mdtrtinfo to a list whose property shares its element type's name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class PrescriptionResponse
    {
        [JsonProperty("data")]
        public Data7203 PrescriptionInfo { get; set; }
        [JsonProperty("rxdrugdetail")]
        public List<PrescriptionDrugDetail> PrescriptionDrugDetails { get; set; }
        public List<mdtrtinfo> mdtrtinfo { get; set; }
    }
}
