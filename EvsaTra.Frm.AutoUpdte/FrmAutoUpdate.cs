// Missing own code: the updater's version check (EvsaTra.Frm.AutoUpdte, the program 002's main window starts with
// the corp code), written from its caller. The update server is appSettings AutoUpdateUrl; the updater program
// itself is not in the tree.
using System;
using System.Configuration;
using System.Net;
using System.Reflection;

namespace EvsaTra.Frm.AutoUpdte
{
    public class FrmAutoUpdate
    {
        /// <summary>
        /// 是否有新版本: the version the update server gives for the corp (AutoUpdateUrl?corpCode=...) is above the
        /// running program's; false when no server is set or it does not answer
        /// </summary>
        public static bool CheckNewVersion(string corpCode)
        {
            string url = ConfigurationManager.AppSettings["AutoUpdateUrl"];
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }
            try
            {
                using (WebClient client = new WebClient())
                {
                    Version latest;
                    string answer = client.DownloadString(url + "?corpCode=" + Uri.EscapeDataString(corpCode ?? ""));
                    Assembly main = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                    return Version.TryParse(answer.Trim(), out latest) && latest > main.GetName().Version;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
