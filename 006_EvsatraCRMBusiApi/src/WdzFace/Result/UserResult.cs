/*
 * UserResult splits per-user outcomes into success and error arrays of UserData. Each UserData
 * holds the result text, code, code name and user id.
 */
namespace Evsatra.CRM.Busi.Api.WdzFace.Result
{
    public class UserResult
    {
        public UserData[] success { get; set; }
        public UserData[] error { get; set; }
    }

    public class UserData
    {
        public string result { get; set; }
        public string code { get; set; }
        public string codename { get; set; }
        public string userid { get; set; }
        public string data { get; set; }
    }

    /// <summary>
    /// StatResult is the type of the stat property on BackResult. Every field, systime included, is
    /// a string.
    /// </summary>
    public class StatResult
    {
        public string cid { get; set; }
        public string code { get; set; }
        public string codename { get; set; }
        public string systime { get; set; }
    }
}
