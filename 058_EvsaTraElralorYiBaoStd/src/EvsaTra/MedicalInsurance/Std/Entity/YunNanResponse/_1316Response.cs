/*
 * Holds a page of Data1316 records with record and page counts, zero when unset.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class _1316Response
    {
        public int recordCounts { get; set; }
        public int pages { get; set; }
        public List<Data1316> data
        { get; set; }
      
    }
   
}
