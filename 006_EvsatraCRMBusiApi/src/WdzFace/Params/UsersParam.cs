/*
 * Holds the fields of a user query: org, department and an stime-to-etime range, all strings.
 */
namespace Evsatra.CRM.Busi.Api.WdzFace.Params
{
    public class UsersParam
    {
        public string orgid { get; set; }
        public string depId { get; set; }
        public string stime { get; set; }
        public string etime { get; set; }
    }
}
