/*
 * Pairs a name with a url, both kept as text.
 */
namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{
    public class SnapshotData
    {
        public string name { get; set; }
        public string url { get; set; }
    }
}
