/*
 * Checks ConfigUtility against a throwaway program folder. Each test gets an empty fake exe beside
 * a .config holding two appSettings and a connStr entry, and the folder is deleted afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using EvsaTra.Elralor.Manager.DownApp;
using Xunit;

namespace PartsC.Tests
{
    /// <summary>
    /// 024: the updater writes the settings it is handed into the main program's own config file.
    /// </summary>
    public class DownAppConfigTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name keeps each test instance's files apart.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "downapp_" + Guid.NewGuid().ToString("N"));
        readonly string exe;

        public DownAppConfigTests()
        {
            Directory.CreateDirectory(dir);
            exe = Path.Combine(dir, "Evsatra.Frm.AppSale.exe");
            // The exe is left empty because only its presence and its .config matter here.
            File.WriteAllText(exe, "");
            File.WriteAllText(exe + ".config", "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
                + "<add key=\"UpgradeUrl\" value=\"http://old\" /><add key=\"ElralorServerUrl\" value=\"http://server\" />"
                + "</appSettings><connectionStrings><add name=\"connStr\" connectionString=\"Data Source=old\" providerName=\"MySql.Data.MySqlClient\" /></connectionStrings></configuration>");
        }

        public void Dispose() => Directory.Delete(dir, true);

        [Fact]
        public void HandedSettingsReplaceTheProgramsAndBlankOnesLeaveThemAsTheyWere()
        {
            // UpgradeUrl is replaced and a whitespace-only value leaves ElralorServerUrl as it
            // was. RefSeqNo, absent from the file, is added.
            var settings = new Dictionary<string, string> { { "UpgradeUrl", "http://new" }, { "ElralorServerUrl", " " }, { "RefSeqNo", "1" } };

            Assert.True(ConfigUtility.UpdateAppSettingConfig(exe, settings));

            Assert.Equal("http://new", ConfigUtility.GetAppSettingConfig(exe, "UpgradeUrl"));
            Assert.Equal("http://server", ConfigUtility.GetAppSettingConfig(exe, "ElralorServerUrl"));
            Assert.Equal("1", ConfigUtility.GetAppSettingConfig(exe, "RefSeqNo"));
        }

        [Fact]
        public void TheConnectionStringIsReplacedWhole()
        {
            // Provider and connection string are both handed over, and reading back gives exactly
            // the new string.
            Assert.True(ConfigUtility.UpdateConnectionStringsConfig(exe, "connStr", "Data Source=127.0.0.1", "MySql.Data.MySqlClient"));

            Assert.Equal("Data Source=127.0.0.1", ConfigUtility.GetConnectionStringConfig(exe, "connStr"));
        }

        [Fact]
        public void APathThatIsNoProgramIsRefused()
        {
            string dll = Path.Combine(dir, "Evsatra.Frm.AppSale.dll");
            File.WriteAllText(dll, "");

            // The same kind of file under a .dll name is refused with false. A program that does
            // not exist reads back null.
            Assert.False(ConfigUtility.UpdateAppSettingConfig(dll, new Dictionary<string, string> { { "UpgradeUrl", "http://new" } }));
            Assert.Null(ConfigUtility.GetAppSettingConfig(Path.Combine(dir, "Missing.exe"), "UpgradeUrl"));
        }
    }
}
