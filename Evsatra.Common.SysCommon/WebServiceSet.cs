using Evsatra.Base.WebServHelper;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 监管平台Web服务调用 (calls through WebServiceHelper on the proxy its caller bound).
    /// Only getTimeTicks so far, as 039's file builders call it; the other wrappers go beside it.
    /// </summary>
    public static partial class WebServiceSet
    {
        /// <summary>
        /// 获取服务器上的时间戳, the prefix of an upload file's name. An empty string when the
        /// service cannot be reached, so the caller stops building the file.
        /// </summary>
        public static string getTimeTicks()
        {
            object ret = WebServiceHelper.InvokeAllWebService("getTimeTicks", new object[0]);
            if (ret == null || !WebServiceHelper.ValidInvoke || ret.ToString() == "-99999")
            {
                return "";
            }
            return ret.ToString();
        }
    }
}
