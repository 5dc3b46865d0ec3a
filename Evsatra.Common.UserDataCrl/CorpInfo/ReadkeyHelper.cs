namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    /// <summary>
    /// Stand-in for the USB key reader ("读key驱动") that gives the company code for the regions that register by
    /// key (UcCorpInfoAllEdit). No key device is on this machine, so it answers as the reader does when no key is
    /// inserted: "noKey". (The reader also answers "noInfo"/"noCorpInfo" for a key without valid data, or the code.)
    /// </summary>
    public class ReadkeyHelper
    {
        public string GetCorpcode()
        {
            return "noKey";
        }
    }
}
