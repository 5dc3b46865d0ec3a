// Host for 016's MEF plug-in (the sync center was not shipped): loads every ISyncCenterContract beside it,
// hands it the database connection and the tray menu, and runs until the menu's exit.
using System;
using System.ComponentModel.Composition.Hosting;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using Elralor.Data.Sync.Center.Contract;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Elralor.Data.Sync.Center.Host
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            var cms = new ContextMenuStrip();
            var container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "Elralor.Data.Sync.Center.*.dll"));
            foreach (var plugin in container.GetExportedValues<ISyncCenterContract>())
            {
                plugin.Init(DBFactory.GetConnStr(), cms);
            }
            cms.Items.Add(new ToolStripMenuItem("退出", null, (s, e) => Application.Exit()));
            using (new NotifyIcon { ContextMenuStrip = cms, Icon = SystemIcons.Application, Text = "数据同步中心", Visible = true })
            {
                Application.Run();
            }
        }
    }
}
