/*
 * Request pairing one Data7206 payload with a list of selinfo entries.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {


    /// <summary>
    /// 3.17.6.	处方明细确认
    /// </summary>
    public class PrescriptionDispenseRequest {
        public Data7206 data { get; set; }
        /// <summary>
        /// The list starts null; nothing in this class creates it.
        /// </summary>
        public List<selinfo> selinfo { get; set; }
    }
}
