/*
 * Repeats CardReadResponse's six properties with the same types, so values copy field by field
 * between the two.
 */
using System.Collections.Generic;
namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class YhCardData
    {
        public string mdtrt_cert_type { get; set; }
        public string mdtrt_cert_no { get; set; }
        public string card_sn { get; set; }
        public baseinfo baseinfo { get; set; }
        public List<insuinfo> insuinfo { get; set; }
        public List<idetinfo> idetinfo { get; set; }
    }
}
