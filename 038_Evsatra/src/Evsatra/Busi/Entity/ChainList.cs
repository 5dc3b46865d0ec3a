/*
 * Serializable record of a named list tied to a main code and a company code.
 */
using System;

namespace Evsatra.Busi.Entity
{
    [Serializable]
    public class ChainList
    {
        public int Id { get; set; }
        public string MainCode { get; set; }
        public string CorpCode { get; set; }
        public string ListName { get; set; }
        /// <summary>
        /// Creation time is kept as text, not a DateTime, so it isn't parsed or checked.
        /// </summary>
        public string CreateTime {get;set;}
    }
}
