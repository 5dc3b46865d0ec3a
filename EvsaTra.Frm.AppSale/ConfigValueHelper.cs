using System.Configuration;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// Settings the sale front reads from its App.config appSettings.
    /// </summary>
    public static class ConfigValueHelper
    {
        /// <summary>
        /// Tab headers the main window hides, each followed by '|' (e.g. "会员|中药|"); empty shows them all.
        /// </summary>
        public static string NotShowPageList
        {
            get { return ConfigurationManager.AppSettings["NotShowPageList"] ?? string.Empty; }
        }
    }
}
