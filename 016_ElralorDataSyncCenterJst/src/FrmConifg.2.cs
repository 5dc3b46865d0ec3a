/*
 * Shows the on/off state of seven sync jobs in checkboxes when the form opens. The constructor
 * builds the form's controls, creates a database helper from the given connection string and
 * attaches the Load handler. On load, each entry in ConfigHelper.SyncConfig.Configs is matched by
 * its key to one checkbox, which is set from the entry's IsUse flag.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Elralor.Data.Sync.Center.Jst.Entity;
using Elralor.Data.Sync.Center.Jst.Util;

namespace Elralor.Data.Sync.Center.Jst
{
    public partial class FrmConifg : Form
    {
        /// <summary>
        /// Database helper created once in the constructor from the connection string the caller
        /// passes in.
        /// </summary>
        private readonly DbUtil Mysql;
        /// <summary>
        /// 不需要把所有的上传数据都拉取下来，用SyncConfig 存储设置
        /// </summary>
        /// <param name="cnnStr"></param>
        public FrmConifg(string cnnStr)
        {
            InitializeComponent();
            Mysql = new DbUtil(cnnStr);
            // Attached after InitializeComponent, so the checkboxes exist by the time the handler
            // sets them.
            this.Load += FrmConifg_Load;

        }

        private void FrmConifg_Load(object sender, EventArgs e)
        {
            foreach (var config in ConfigHelper.SyncConfig.Configs)
            {
                // A key with no case here is skipped and leaves no checkbox changed. If a key
                // appears twice, the later entry's IsUse is what stays shown.
                switch (config.Key)
                {

                    case "jushuitan.itemsku.upload":
                        this.checkBox1.Checked = config.IsUse;
                        break;
                    case "jushuitan.stockin.upload":
                        this.checkBox2.Checked = config.IsUse;
                        break;
                    case "jushuitan.stockout.upload":
                        this.checkBox3.Checked = config.IsUse;
                        break;
                    case "jushuitan.orders.single.download":
                        this.checkBox4.Checked = config.IsUse;
                        break;
                    case "jushuitan.inventory.download":
                        this.checkBox5.Checked = config.IsUse;
                        break;
                    case "jushuitan.purchase.from":
                        this.checkBox6.Checked = config.IsUse;
                        break;
                    case "jushuitan.inventory.upload":
                        this.checkBox7.Checked = config.IsUse;
                        break;

                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
