/*
 * Holds a generic paged reply. Its counters are plain ints, so a missing value stays zero rather
 * than null.
 */
using System.Collections.Generic;

namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{

    public class PassengerflowResult<T>
    {   
        public int total { get; set; }
        public int all { get; set; }
        public int pageNumber { get; set; }
        public int pageSize { get; set; }
        public List<T> list { get; set; }
    }


}
