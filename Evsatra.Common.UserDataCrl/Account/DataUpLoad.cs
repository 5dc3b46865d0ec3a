using System;
using System.Collections.Generic;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.CorpInfo;

namespace Evsatra.Common.UserDataCrl.Account
{
    /// <summary>
    /// 下载表: the query, the local table it fills and the delete run before it
    /// </summary>
    public class upsql
    {
        public string sql { get; set; }

        public string tablename { get; set; }

        public string delsql { get; set; }
    }

    /// <summary>
    /// 一键删除: the bills and batches DataDownLoad restores are first sent to the data service under the
    /// company code, then emptied locally in one transaction. Nothing is emptied when a table fails to
    /// upload.
    /// </summary>
    public class DataUpLoad
    {
        private static readonly string[] Tables = { "jxc_trd_purchaselist", "jxc_trd_purchasemain", "jxc_trd_buylist", "jxc_trd_buymain",
            "jxc_good_batch", "jxc_trd_salemain", "jxc_trd_salelist", "jxc_s_salebatch", "jxc_gsp_mtlist" };

        string CorpCode = string.Empty;

        TelService.TelService elralor = new TelService.TelService();

        public DataUpLoad()
        {
            List<JXC_S_CorpInfo> corpList = new JXC_S_CorpInfoService().GetList("", "");
            if (corpList != null && corpList.Count > 0)
            {
                CorpCode = corpList[0].CorpCode;
            }
        }

        public bool UpLoadSQLite()
        {
            try
            {
                DataTable dttype = DBHelper.GetDataTable("select TABLE_NAME,COLUMN_NAME as COLUMN_Name,COLUMN_TYPE,DATA_TYPE from information_schema.columns where table_schema=database()");
                foreach (DataRow row in dttype.Rows)
                {
                    row["TABLE_NAME"] = row["TABLE_NAME"].ToString().ToLower();
                }
                List<string> delList = new List<string>();
                foreach (string table in Tables)
                {
                    DataTable dt = DBHelper.GetDataTable("select * from " + table);
                    dt.TableName = table;
                    string msg = elralor.Upload(CorpCode, table, dt, dttype);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据上传失败:" + table + " " + msg, null, false);
                        return false;
                    }
                    delList.Add("delete from " + table);
                }
                return DBHelper.ExecuteNonQueryTran(delList);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据上传失败!", ex, false);
                return false;
            }
        }
    }
}
