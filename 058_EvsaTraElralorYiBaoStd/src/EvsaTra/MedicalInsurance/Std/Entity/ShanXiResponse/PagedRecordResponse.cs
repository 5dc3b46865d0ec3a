/*
 * Internal holder of data1304 records; recordCounts and pages are nullable and stay null unless
 * set.
 */
using System.Collections.Generic;
namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    class PagedRecordResponse
    {
        public int? recordCounts { get; set; }
        public int? pages { get; set; }
        public List<data1304> Records { get; set; }
    }
}
