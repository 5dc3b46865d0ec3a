/*
 * Identifies a group by its id and name, both strings.
 */
namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{
    public class GroupResult
    {
        public string id { get; set; }
        public string groupname { get; set; }
    }
}
