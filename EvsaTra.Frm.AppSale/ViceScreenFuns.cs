/*
 * Keeps a local copy of the customer-display adverts in step with the server and hands that copy
 * back. LoadServerAds must run first to fill the folder and the list. GetLocalAds only reads what
 * it left, so it works offline and gives an empty list before any load has succeeded. The two
 * methods share nothing but the Folder and ListFile paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Evsatra.Frm.AppSale.BaseClass;
using Newtonsoft.Json;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// The customer display's adverts: LoadServerAds fetches the shop's list from the server
    /// (GetViceScreenAD), downloads the files it lacks into Skin/VSFiles and keeps the list there
    /// (ads.json); GetLocalAds gives the kept adverts whose files are present.
    /// </summary>
    public class ViceScreenFuns
    {
        /// <summary>
        /// A relative path, so it resolves against the process working directory. ListFile sits
        /// inside it, so both methods look in the same place.
        /// </summary>
        private const string Folder = "Skin/VSFiles";
        private static string ListFile => Path.Combine(Folder, "ads.json");

        public void LoadServerAds()
        {
            try
            {
                EvsaTra.Frm.Utility.BackResult<List<ElralorViceScreenAD>> back;
                // A false answer leaves the folder and the old ads.json untouched, so GetLocalAds
                // keeps serving the last list that was saved.
                if (!ApiServer.GetViceScreenAD(GlobalSale.GetInstance().CorpInfo.CorpCode, out back))
                    return;
                Directory.CreateDirectory(Folder);
                using (var web = new WebClient())
                {
                    // Entries without a name or URL are not downloaded, but they are still written
                    // to ads.json below. GetLocalAds later drops them unless a file of that name
                    // is already present.
                    foreach (var ad in back.Data.Where(a => !string.IsNullOrEmpty(a.FileName) && !string.IsNullOrEmpty(a.FileUrl)))
                    {
                        // GetFileName drops any directory part of the server name, so sub/a.mp4 is
                        // stored directly in the folder as a.mp4.
                        string local = Path.Combine(Folder, Path.GetFileName(ad.FileName));
                        // Files are matched by name only. An existing file is never downloaded
                        // again, even if the server content behind that name has changed.
                        if (!File.Exists(local))
                            web.DownloadFile(ad.FileUrl, local);
                    }
                }
                // Written only after every download has finished. A failed download throws into
                // the catch, and the previous list stays in place.
                File.WriteAllText(ListFile, JsonConvert.SerializeObject(back.Data));
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("ViceScreenFuns.LoadServerAds", "下载副屏广告", ex);
            }
        }

        public List<VSFileMember> GetLocalAds()
        {
            if (!File.Exists(ListFile))
                return new List<VSFileMember>();
            // The server entries are read back as VSFileMember, matched by JSON property name. A
            // file that holds null gives an empty list.
            var ads = JsonConvert.DeserializeObject<List<VSFileMember>>(File.ReadAllText(ListFile)) ?? new List<VSFileMember>();
            foreach (var ad in ads)
                ad.LocalFileName = Path.GetFileName(ad.FileName ?? "");
            // Example: entries a.mp4 (file present), b.jpg (file absent) and one with no FileName
            // give only a.mp4.
            return ads.Where(a => a.LocalFileName != "" && File.Exists(Path.Combine(Folder, a.LocalFileName))).ToList();
        }
    }
}
