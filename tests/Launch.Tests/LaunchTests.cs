/*
 * Exercises three launcher start-up steps against real files and a database: building and checking
 * the start-up config, deciding from a flag file whether a downloaded upgrade is due, and copying
 * the cached corp config into the main app's config while offline. All three read file names,
 * folders and flags from the Global singleton, so the tests share its state. The database tests
 * first call UseDb to point DbConst at the test server. The files go in the base directory; the
 * last two tests delete theirs in finally, so a failing assertion leaves nothing behind for the
 * next run.
 */
using System;
using System.Configuration;
using System.IO;
using EvsaTra.Elralor.Manager.Launch;
using EvsaTra.Elralor.Manager.Launch.Utility;
using Xunit;

namespace Launch.Tests
{
    /// <summary>
    /// The launcher's start-up rules. The start-up config test runs against the database db/load.sh loads
    /// (JXC_TEST_PORT points at another server), connecting as the launcher does: DbConst from a connStr and
    /// Global's local password. Files are written to the test's folder, the launcher's working folder here.
    /// </summary>
    public class LaunchTests
    {
        /// <summary>
        /// Initialises the DbConst singleton from the connStr connection string, then replaces only
        /// its port when JXC_TEST_PORT is set; when it is unset, the ?? keeps the port the
        /// connection string gave. It must run before anything reaches the database.
        /// </summary>
        private static void UseDb()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            DbConst.GetInstance().Port = Environment.GetEnvironmentVariable("JXC_TEST_PORT") ?? DbConst.GetInstance().Port;
        }

        [Fact]
        public void StartupConfigIsCreatedFromTheCorpAndItsCorpCodeChecked()
        {
            UseDb();
            // Removing a launch file left by an earlier run means the file read back below can
            // only be the one this call writes; File.Delete does nothing when the file is absent.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Global.GetInstance()._launchFileName));

            LanuchMember created = Funs.TryCreateStartupConfig();
            Assert.False(string.IsNullOrWhiteSpace(created.CorpCode));
            LanuchMember saved = DllHandler.ReadByFile<LanuchMember>(Global.GetInstance()._launchFileName);
            Assert.Equal(created.CorpCode, saved.CorpCode);
            Assert.Equal(Global.GetInstance().LocalDbPwd, saved.DBPwd);

            // The saved config passes the corp-code check, and the same config with a digit
            // appended to its code fails, so the check compares the code itself and not merely its
            // presence.
            Assert.True(Funs.CheckYjlCorpCode(saved));
            Assert.False(Funs.CheckYjlCorpCode(new LanuchMember { CorpCode = saved.CorpCode + "9", DBPwd = saved.DBPwd }));
        }

        [Fact]
        public void UpgradeRunsOnlyWhenTheDownloadFlagHoldsItsText()
        {
            Global g = Global.GetInstance();
            string flagFile = Path.Combine(g._tempDownDirectory, g._tempDownFileName);
            Directory.CreateDirectory(g._tempDownDirectory);
            File.WriteAllText(g.configFileName, "<UpdateInfo><AppName>Evsatra.Frm.AppForm.exe</AppName><AppVersion>2.1.0.3</AppVersion>"
                + "<Packages><PackageInfo><FilePath>Evsatra.Frm.AppForm.exe</FilePath><PackageName>main.zip</PackageName><Method>Always</Method></PackageInfo></Packages></UpdateInfo>");
            try
            {
                // Setting UpgradeInfo to null makes the next read load it again from the file just
                // written, as the Always read back shows.
                g.UpgradeInfo = null;
                Assert.Equal(UpdateMethod.Always, g.UpgradeInfo.Packages[0].Method);

                File.Delete(flagFile);
                Assert.False(Funs.IsDownload);
                File.WriteAllText(flagFile, g._tempDownFlagText);
                Assert.True(Funs.IsDownload);
                File.WriteAllText(flagFile, g._tempDownFlagText + "2.1.0.3");
                Assert.True(Funs.IsDownload);
                File.WriteAllText(flagFile, g._tempDownFlagText + "2.0.0.0");
                Assert.False(Funs.IsDownload);
            }
            finally
            {
                // Deleting the whole temp folder also removes the flag file, whatever state the
                // assertions left it in.
                Directory.Delete(g._tempDownDirectory, true);
                File.Delete(g.configFileName);
            }
        }
    
        [Fact]
        public void OfflineTheCachedCorpConfigReachesTheMainAppConfigUnlessTheLocalOneIsNewer()
        {
            UseDb();
            Global g = Global.GetInstance();
            string mainApp = g.MainAppName;
            // An empty main app file and a config whose ApiUrlChain is old give UpdateLocalConfig
            // a target where a change is easy to see.
            File.WriteAllText(mainApp, "");
            File.WriteAllText(mainApp + ".config", "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings><add key=\"ApiUrlChain\" value=\"old\" /></appSettings></configuration>");
            // Marks the launcher offline, so the cached CorpConfig row is what must reach the main
            // app config.
            g.IsConnectInternet = false;
            try
            {
                // Saving the CorpConfig JSON also refreshes Global: CorpConfig takes ApiUrlChain,
                // and UpgradeUrl takes MainAppLaunchPOSUrl.
                Assert.True(g.AddOrUpdateLocalConfig("CorpConfig", "{\"ApiUrlChain\":\"http://127.0.0.1:8089/chain\",\"MainAppLaunchPOSUrl\":\"http://127.0.0.1:8089/pos\"}"));
                Assert.Equal("http://127.0.0.1:8089/chain", g.CorpConfig.ApiUrlChain);
                Assert.Equal("http://127.0.0.1:8089/pos", g.UpgradeUrl);

                // With a local update time a day ahead, the local config counts as newer, so
                // UpdateLocalConfig returns false and leaves old in place; with a day behind, it
                // returns true and writes the cached URL.
                g.LocalConfigUpdateTime = DateTime.Now.AddDays(1);
                Assert.False(Funs.UpdateLocalConfig());
                Assert.Equal("old", ConfigUtility.GetAppSettingConfig(mainApp, "ApiUrlChain"));
                g.LocalConfigUpdateTime = DateTime.Now.AddDays(-1);
                Assert.True(Funs.UpdateLocalConfig());
                Assert.Equal("http://127.0.0.1:8089/chain", ConfigUtility.GetAppSettingConfig(mainApp, "ApiUrlChain"));
            }
            finally
            {
                // Removes the cached row the save wrote, so later runs start without a CorpConfig.
                DBHelper.ExecuteNonQuery("delete from jxc_s_localConfig where ConfigName='CorpConfig'");
                File.Delete(mainApp);
                File.Delete(mainApp + ".config");
            }
        }
    }
}
