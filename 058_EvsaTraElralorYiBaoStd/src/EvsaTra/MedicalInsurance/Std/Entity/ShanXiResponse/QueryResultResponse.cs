/*
 * Wraps a list of QueryResult items, which stays null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class QueryResultResponse
    {
        public List<QueryResult> result { get; set; }
    }
}
