/*
 * Holds female and male counts for one department, each nullable.
 */
namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{
    public class GenderData
    {
        public int? female { get; set; }
        public int? male { get; set; }
        public int? depId { get; set; }
    }
}
