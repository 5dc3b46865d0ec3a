/*
 * Prescription image record with URL, hospital and company fields.
 */
using System;

namespace EvsaTra.Base.Busi.Api.ElralorServer.Entity
{
    public class RcpImg
    {
        public RcpImg()
        {
            // CreateTime is stamped with local time when the object is constructed, and From
            // starts at 1.
            this.CreateTime = new DateTime?(DateTime.Now);
            this.From = new int?(Convert.ToInt32("1"));
        }

        public long Id { get; set; }

        public string Url { get; set; }

        public string SpeCode { get; set; }

        public DateTime? CreateTime { get; set; }

        public int? From { get; set; }

        public int? HosId { get; set; }

        public string HosName { get; set; }

        public string CorpCode { get; set; }

        public string Remark { get; set; }
    }
}
