// Stand-in for the updater engine that UpgradeFuns drives (Upgrader: reads the update server's update.xml and
// downloads the sale front's new package); no version of it is in the tree. The update server is a remote service
// that is not rebuilt here (as with stubs/FSLib.App.SimpleUpdater): no update is ever found, nothing is downloaded.
using System;

namespace EvsaTra.Elralor.Manager.Main
{
    public class Upgrader
    {
        public static Upgrader CreateUpdaterInstance(string appName, string upgradeUrl, string infoFileName)
        {
            return new Upgrader();
        }

        public static void DeleteUpgradeFiles()
        {
        }

        public UpgradeContext Context { get; } = new UpgradeContext();

        public bool IsUpdate => false;

        public bool IsDownload => false;

        public Version TargetVersion => new Version();

        /// <summary>Reports (downloaded, files done, files in all) once: nothing to download.</summary>
        public void DownloadApp(Action<bool, int, int> progress)
        {
            progress(false, 0, 0);
        }
    }

    public class UpgradeContext
    {
        public UpgradeInfo UpdateInfo { get; } = new UpgradeInfo();
    }

    /// <summary>update.xml: the new version and what it brings.</summary>
    public class UpgradeInfo
    {
        public string AppVersion { get; set; }

        public string Desc { get; set; }
    }
}
