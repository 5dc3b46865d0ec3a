/*
 * Plugs a sync module into a host application's context menu, exported through MEF as
 * ISyncCenterContract. Init stores the connection string, creates or reuses a top-level menu item,
 * reads an enable flag and API credentials from MySQL into ConfigHelper, starts JstJobScheduler
 * when enabled, and then wires the menu handlers. The configuration item opens FrmConifg, and the
 * top item runs an order query through JstDataUtil.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;
using Elralor.Data.Sync.Center.Contract;
using Elralor.Data.Sync.Center.Jst.Entity;
using Elralor.Data.Sync.Center.Jst.Entity.Api;
using Elralor.Data.Sync.Center.Jst.Util;
using Evsatra.Busi.Entity;

namespace Elralor.Data.Sync.Center.Jst
{
    /// <summary>
    /// The Export attribute lets a MEF container find this class when it collects
    /// ISyncCenterContract parts.
    /// </summary>
    [Export(typeof(ISyncCenterContract))]
    public class JstDataSync : ISyncCenterContract
    {
        private const string TopMenuText = @"聚水潭同步";
        private ToolStripMenuItem TopMenu;
        private readonly ToolStripMenuItem ConfigSet;
        private ContextMenuStrip cms;
        private DbUtil Mysql;

        public JstDataSync()
        {
            ConfigSet = new ToolStripMenuItem("参数配置");

        }

        /// <summary>
        /// Must run after Init has assigned Mysql. The flag counts as on for "true" in any letter
        /// case or "1"; a missing row or any other value turns it off and skips loading
        /// credentials. Keys other than the three listed are ignored, and for a duplicate key the
        /// last row read wins.
        /// </summary>
        private void InitConfig()
        {
            var sql = "select ColumnValue from jxc_s_dataparam where ColumnName='IsUseJst'";
            var val = Mysql.ExecuteScalar(sql);
            ConfigHelper.IsUse = val != null && (val.ToString().ToLower() == "true" || val.ToString() == "1");
            if (!ConfigHelper.IsUse) { return; }
            sql = "select V,K from jxc_s_keyvalue where t='Jst'";
            var ls = Mysql.ReaderToList<jxc_s_keyvalue>(sql);
            foreach (var kv in ls)
            {
                switch (kv.K)
                {
                    case "PartnerId":
                        ConfigHelper.PartnerId = kv.V;
                        break;
                    case "PartnerKey":
                        ConfigHelper.PartnerKey = kv.V;
                        break;
                    case "Token":
                        ConfigHelper.Token = kv.V;
                        break;
                }
            }
        }

        public void Init(string cnnStr, ContextMenuStrip cms)
        {
            // Any exception is logged and swallowed so the host keeps running. Steps after the one
            // that failed are skipped.
            try
            {
                ConfigHelper.CnnStr = cnnStr;
                this.cms = cms;
                Mysql=new DbUtil(cnnStr);
                // Items that are not ToolStripMenuItem, such as separators, are skipped when
                // looking for the top item.
                if (cms.Items.OfType<ToolStripMenuItem>().All(x => x.Text != TopMenuText))
                {
                    // A separator is added only when the menu already has items, so an empty menu
                    // never starts with one.
                    if (cms.Items.Count > 0)
                    {
                        cms.Items.Add(new ToolStripSeparator());
                    }
                    TopMenu = new ToolStripMenuItem(TopMenuText);
                    cms.Items.Add(TopMenu);
                }
                else
                {
                    // An item with the same text is already in the menu, so it is reused instead
                    // of adding a second one.
                    TopMenu = cms.Items.OfType<ToolStripMenuItem>().First(x => x.Text == TopMenuText);

                }
                InitConfig();
                if (ConfigHelper.IsUse) { JstJobScheduler.Start(); }
                // Handlers are attached only after configuration loading succeeds; if anything
                // above throws, the menu item stays without them.
                TopMenu.Click += TopMenu_Click;
                ConfigSet.Click += ConfigSet_Click;
                TopMenu.DropDownItems.AddRange(new ToolStripMenuItem[] { ConfigSet });
            }
            catch (Exception ex)
            {
                LogHelper.Error("初始化失败\n" + ex.Message);

            }
        }

        private void ConfigSet_Click(object sender, EventArgs e)
        {
            new FrmConifg(ConfigHelper.CnnStr).ShowDialog();
        }

        private void TopMenu_Click(object sender, EventArgs e)
        {
            var sqlConfig = ConfigHelper.SyncConfig.Configs.First(x => x.Key == "jushuitan.itemsku.upload");
            // First throws InvalidOperationException when no config entry has this key. The entry
            // it finds configures the JstDataUtil that runs the order query.
            sqlConfig = ConfigHelper.SyncConfig.Configs.First(x => x.Key == "jushuitan.inventory.upload");
            var datautil = new JstDataUtil(sqlConfig);
            datautil.OrderSingleQuery();
        }
    }
}
