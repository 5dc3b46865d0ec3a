// Missing own code: the table-structure update the WPF sale front runs (its tray menu 更新表结构 and its start-up),
// written from its callers. The statements are numbered; each runs once through the caller's exec, in order.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Net;
using System.Text;
using Evsatra.Base.DBUtility;
using Newtonsoft.Json;

namespace EvsaTra.Frm.AutoDB
{
    /// <summary>One table-structure statement and its number.</summary>
    public class TableSchemal
    {
        public int ID { get; set; }

        public string SqlText { get; set; }
    }

    /// <summary>
    /// 服务器表结构: the statements the Elralor server holds for a program type (appType: 2 the sale front) and
    /// version, above maxId (GET serverUrl/api/ElralorMainApi/GetTableSchemal, a JSON list of TableSchemal)
    /// </summary>
    public static class AutoSchemal
    {
        /// <summary>Runs the server's statements in number order; returns the errors, empty when all ran.</summary>
        public static string ExecTableSchemal(string serverUrl, string corpCode, int maxId, int appType, string version, Action<string, DbParameter[]> exec)
        {
            try
            {
                string url = string.Format("{0}/api/ElralorMainApi/GetTableSchemal?regCode={1}&maxId={2}&appType={3}&version={4}",
                    serverUrl, Uri.EscapeDataString(corpCode ?? ""), maxId, appType, Uri.EscapeDataString(version ?? ""));
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    List<TableSchemal> list = JsonConvert.DeserializeObject<List<TableSchemal>>(client.DownloadString(url));
                    return AutoSchemalLocal.Exec(list, exec).Item2;
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }

    /// <summary>
    /// 本地表结构: the statements this program brings, numbered past what db/schema.sql holds ({0} is the database);
    /// those above the database's mark (the parameter key, e.g. AutoDBPostMaxID) run, then the mark moves on.
    /// db/schema.sql holds this version's tables, so the list is empty until a change adds one.
    /// </summary>
    public static class AutoSchemalLocal
    {
        public static readonly List<TableSchemal> Statements = new List<TableSchemal>();

        private const string SaveMaxIdSql = "update jxc_s_dataparam set ColumnValue=?ColumnValue where ColumnName=?ColumnName";

        /// <summary>Runs the statements above maxId; returns the highest number reached.</summary>
        public static int ExecTableSchemal(int maxId, string key, Action<string, DbParameter[]> exec)
        {
            Tuple<int, string> done = Exec(Statements.Where(s => s.ID > maxId).ToList(), exec);
            if (done.Item1 > maxId)
            {
                exec(SaveMaxIdSql, new DbParameter[]
                {
                    DBFactory.CreateParameter("?ColumnValue", DbType.String, done.Item1.ToString()),
                    DBFactory.CreateParameter("?ColumnName", DbType.String, key)
                });
            }
            return Math.Max(maxId, done.Item1);
        }

        /// <summary>Runs the statements in number order, stopping at the first that fails: (the last number run, the error).</summary>
        internal static Tuple<int, string> Exec(List<TableSchemal> list, Action<string, DbParameter[]> exec)
        {
            int last = 0;
            foreach (TableSchemal item in (list ?? new List<TableSchemal>()).OrderBy(s => s.ID))
            {
                try
                {
                    exec(item.SqlText, null);
                    last = item.ID;
                }
                catch (Exception ex)
                {
                    return Tuple.Create(last, string.Format("{0}: {1}", item.ID, ex.Message));
                }
            }
            return Tuple.Create(last, string.Empty);
        }
    }
}
