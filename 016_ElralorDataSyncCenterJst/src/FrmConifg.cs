/*
 * Lets a user enter the partner credentials, pick a warehouse from a list fetched remotely, and
 * store everything plus the enabled flag in MySQL. On load it copies the Jst rows of
 * jxc_s_keyvalue into the text boxes. When it finds a Wms row it fetches the warehouse list and
 * selects the stored id. Fetching first validates the three text boxes and copies them into
 * ConfigHelper's static credentials before calling JstApi.PartnerQuery. Saving validates again and
 * then sends one multi-statement batch through DbUtil.TransExec.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Elralor.Data.Sync.Center.Jst.Entity;
using Elralor.Data.Sync.Center.Jst.Entity.Api;
using Elralor.Data.Sync.Center.Jst.Util;
using Evsatra.Busi.Entity;

namespace Elralor.Data.Sync.Center.Jst
{
    public partial class FrmConifg : Form
    {
        private readonly DbUtil Mysql;
        public FrmConifg(string cnnStr)
        {
            // Sharing the connection string through ConfigHelper lets other code in the process
            // use the same database.
            ConfigHelper.CnnStr = cnnStr;
            Mysql = new DbUtil(cnnStr, "MySql.Data.MySqlClient");
            InitializeComponent();
        }

        /// <summary>
        /// 验证控件
        /// </summary>
        /// <returns>
        /// true：验证通过
        /// false：验证不通过
        /// </returns>
        bool ValidateControlValue()
        {
            // Checks all three boxes instead of stopping at the first, so each empty one gets its
            // own error mark. Text made only of whitespace counts as empty.
            bool isOk = true;
            if (string.IsNullOrWhiteSpace(txtPartnerId.Text.Trim()))
            {
                errorProvider1.SetError(txtPartnerId, "不能为空");
                isOk = false;
            }
            if (string.IsNullOrWhiteSpace(txtPartnerKey.Text.Trim()))
            {
                errorProvider1.SetError(txtPartnerKey, "不能为空");
                isOk = false;
            }
            if (string.IsNullOrWhiteSpace(txtToken.Text.Trim()))
            {
                errorProvider1.SetError(txtToken, "不能为空");
                isOk = false;
            }
            return isOk;
        }

        /// <summary>
        /// 转义SQL字符串值
        /// </summary>
        static string EscapeSql(string value)
        {
            // Doubles backslashes and single quotes so the value can sit inside a '...' literal in
            // the save batch, and a null value becomes an empty string.
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// wmsId is the stored warehouse id to preselect; with the default "" no entry matches.
        /// </summary>
        void SetWmsInfo(string wmsId = "")
        {
            if (!ValidateControlValue())
            {
                return;
            }
            // Copies the trimmed values into the shared static credentials, and only when they
            // differ, before the query below runs.
            if (ConfigHelper.PartnerId != txtPartnerId.Text.Trim())
            {
                ConfigHelper.PartnerId = txtPartnerId.Text.Trim();
            }
            if (ConfigHelper.PartnerKey != txtPartnerKey.Text.Trim())
            {
                ConfigHelper.PartnerKey = txtPartnerKey.Text.Trim();
            }
            if (ConfigHelper.Token != txtToken.Text.Trim())
            {
                ConfigHelper.Token = txtToken.Text.Trim();
            }
            ApiQueryResponse<PartnerQueryResponseData> resJSON = JstApi.PartnerQuery(1, 30);
            // On failure the API message is shown and the combo box keeps its previous contents.
            if (!resJSON.issuccess)
            {
                MessageBox.Show("获取分仓信息失败!\n" + resJSON.msg);
                return;
            }
            cmbWms.DataSource = resJSON.datas;
            // FindIndex compares each id's text with wmsId and returns -1 when nothing matches.
            // For example, the button passes "", so SelectedIndex becomes -1 and nothing is
            // selected.
            var currentWarehouseIndex = resJSON.datas.FindIndex(x => x.wms_co_id.ToString() == wmsId);
            cmbWms.DisplayMember = "name";
            cmbWms.ValueMember = "wms_co_id";
            // The list stays disabled when no warehouses come back.
            if (resJSON.datas.Count > 0)
            {
                cmbWms.Enabled = true;
            }
            cmbWms.SelectedIndex = currentWarehouseIndex;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateControlValue())
            {
                return;
            }
            // cmbWms.Text stays empty until a warehouse is loaded or picked, so saving needs a
            // prior successful fetch.
            if (string.IsNullOrWhiteSpace(cmbWms.Text))
            {
                errorProvider1.SetError(cmbWms, "不能为空");
                return;
            }
            string wms = EscapeSql(Convert.ToString(cmbWms.SelectedValue));
            // Each setting is an update followed by an insert guarded by not exists, so the pair
            // works whether or not the row already exists. Text box values are stored as typed,
            // without trimming.
            StringBuilder cmd = new StringBuilder();
            cmd.Append("update jxc_s_keyvalue set V='" + EscapeSql(txtPartnerId.Text) + "' where T='Jst' and  K='PartnerId';");
            cmd.Append("insert into jxc_s_keyvalue(V,K,T) select '" + EscapeSql(txtPartnerId.Text) + "','PartnerId','Jst' from dual where not exists(select 1 from jxc_s_keyvalue where T='Jst' and  K='PartnerId');");
            cmd.Append("update jxc_s_keyvalue set V='" + EscapeSql(txtPartnerKey.Text) + "' where T='Jst' and  K='PartnerKey';");
            cmd.Append("insert into jxc_s_keyvalue(V,K,T) select '" + EscapeSql(txtPartnerKey.Text) + "','PartnerKey','Jst' from dual where not exists(select 1 from jxc_s_keyvalue where T='Jst' and  K='PartnerKey');");
            cmd.Append("update jxc_s_keyvalue set V='" + EscapeSql(txtToken.Text) + "' where T='Jst' and  K='Token';");
            cmd.Append("insert into jxc_s_keyvalue(V,K,T) select '" + EscapeSql(txtToken.Text) + "','Token','Jst' from dual where not exists(select 1 from jxc_s_keyvalue where T='Jst' and  K='Token');");
            cmd.Append($"update jxc_s_keyvalue set V='{wms}' where T='Jst' and  K='Wms';");
            cmd.Append($"insert into jxc_s_keyvalue(V,K,T) select '{wms}','Wms','Jst' from dual where not exists(select 1 from jxc_s_keyvalue where T='Jst' and  K='Wms');");
            // The bool is interpolated as True or False, which MySQL reads as TRUE or FALSE. The
            // load handler accepts either "true" or "1" when it reads the value back.
            cmd.Append($"update jxc_s_dataparam set columnvalue={chkIsUseJst.Checked} where columnname='IsUseJst';");
            cmd.Append($"insert into jxc_s_dataparam(Comment,ColumnName,ColumnValue,ColumnType)(select '是否对接聚水潭','IsUseJst',{chkIsUseJst.Checked},'Boolean' from dual where not exists(select 1 from jxc_s_dataparam where columnname='IsUseJst'))");

            try
            {
                // All statements travel as one string in one TransExec call. A false result and a
                // thrown exception are each reported in a message box.
                if (Mysql.TransExec(new string[] { cmd.ToString() }))
                {
                    MessageBox.Show("保存成功");
                }
                else
                {
                    MessageBox.Show("保存失败");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败\n" + ex.Message);
            }
        }

        private void btnInitWms_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes no id, so the refreshed list has no selection until the user picks one.
                SetWmsInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化失败\n" + ex.Message);
            }
        }

        private void FrmConifg_Load(object sender, EventArgs e)
        {
            // Captured for the log prefix, for example
            // Elralor.Data.Sync.Center.Jst.FrmConifg.FrmConifg_Load().
            MethodBase TheMethod = MethodInfo.GetCurrentMethod();
            try
            {
                string cmd = "select V,K from jxc_s_keyvalue where t='Jst'";
                List<jxc_s_keyvalue> list = Mysql.ReaderToList<jxc_s_keyvalue>(cmd, CommandType.Text, null);
                foreach (jxc_s_keyvalue item in list)
                {
                    // Rows are handled in query order. SetWmsInfo reads the three text boxes, so
                    // it sees only the credentials filled by rows earlier in this loop.
                    switch (item.K)
                    {
                        case "PartnerId":
                            txtPartnerId.Text = item.V;
                            break;
                        case "PartnerKey":
                            txtPartnerKey.Text = item.V;
                            break;
                        case "Token":
                            txtToken.Text = item.V;
                            break;
                        case "Wms":
                            SetWmsInfo(item.V);
                            break;
                        default:
                            break;
                    }
                }
                cmd = @"select ColumnValue from jxc_s_dataparam where ColumnName='IsUseJst'";
                object value = Mysql.ExecuteScalar(cmd, CommandType.Text, null);
                // A missing row leaves the box unchecked, which replaces the checked state set by
                // the designer.
                chkIsUseJst.Checked = value != null && (value.ToString().ToLower() == "true" || value.ToString() == "1");
            }
            catch (Exception err)
            {
                // Failures are logged but not shown, and the form opens with whatever fields were
                // filled before the error.
                LogHelper.Error(TheMethod.ReflectedType.FullName + "." + TheMethod.Name + "()\n" + err.Message);
            }
        }
    }
}
