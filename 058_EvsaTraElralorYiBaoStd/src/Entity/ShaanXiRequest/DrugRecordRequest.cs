/*
 * Pairs one Druginfo2101 header with a list of Drugdetail2101 rows, so a single request body
 * carries a header and many detail lines.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class DrugRecordRequest
    {

        /// <summary>
        /// 处方信息
        /// </summary>
        public Druginfo2101 druginfo { get; set; }

        /// <summary>
        /// Detail rows for the header above; the list is null, not empty, until a caller creates
        /// it.
        /// </summary>
        public List<Drugdetail2101> drugdetail { get; set; }

    }
}
