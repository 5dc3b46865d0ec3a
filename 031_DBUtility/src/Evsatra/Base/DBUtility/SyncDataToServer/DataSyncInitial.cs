/*
 * Uploads the local "Jxc" MySQL schema and its table data to a server database named by the
 * corporation code, over EmqUtility. TableInfos and ColumnInfos read information_schema once and
 * cache the rows for all later calls. SyncSchema sends a drop-and-create database statement and
 * then batches of CREATE TABLE statements on "DataSync/5". SyncTableData sends every table's rows
 * on "DataSync/6" as a parameterised INSERT with JSON row values. Every message starts with
 * CorpCode followed by "$$&&", and the optional runAction receives progress text.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Evsatra.Base.Utility;

namespace Evsatra.Base.DBUtility.SyncDataToServer
{
    /// <summary>
    /// 数据初始化帮助类
    /// </summary>
    public class DataSyncInitial
    {
        /// <summary>
        /// 企业码
        /// </summary>
        string CorpCode { get; }

        /// <summary>
        /// 更新UI界面文本提示事件
        /// </summary>
        private readonly System.Action<string> runAction;

        /// <summary>
        /// The schema name that both metadata queries filter on.
        /// </summary>
        string LocalDbName { get; } = "Jxc";

        IEnumerable<DataRow> _TableInfos;
        /// <summary>
        /// Loaded on first access and then cached, so later changes to the database are not seen by
        /// this instance.
        /// </summary>
        IEnumerable<DataRow> TableInfos
        {
            get
            {
                if (_TableInfos != null)
                {
                    return _TableInfos;
                }
                // Selects base tables only, skipping the A_DRUGADMIN table and any table whose
                // name contains COPY in any letter case.
                string sql = "select TABLE_NAME,`ENGINE` from information_schema.`TABLES` where TABLE_TYPE='BASE TABLE' AND TABLE_SCHEMA='" + LocalDbName
                    + "' and UPPER(TABLE_NAME) NOT like '%COPY%' and UPPER(TABLE_NAME) <> 'A_DRUGADMIN' ";
                _TableInfos = DBHelper.GetDataTable(sql).AsEnumerable();
                return _TableInfos;
            }
        }

        IEnumerable<DataRow> _ColumnInfos;
        IEnumerable<DataRow> ColumnInfos
        {
            get
            {
                if (_ColumnInfos != null)
                {
                    return _ColumnInfos;
                }
                // One query returns the columns of every table in the schema; callers filter the
                // rows by TABLE_NAME.
                string sql = "select TABLE_NAME,COLUMN_NAME,ORDINAL_POSITION,IS_NULLABLE,COLUMN_TYPE,COLUMN_KEY,EXTRA,COLUMN_COMMENT,CHARACTER_SET_NAME from information_schema.`COLUMNS` where TABLE_SCHEMA='" + LocalDbName + "' ";
                _ColumnInfos = DBHelper.GetDataTable(sql).AsEnumerable();
                DataTable tt = DBHelper.GetDataTable(sql);
                return _ColumnInfos;
            }
        }

        public DataSyncInitial(string corpCode, Action<string> runAction = null)
        {
            this.CorpCode = corpCode;
            this.runAction = runAction;
        }

        /// <summary>
        /// 获取创建初始数据库的语句
        /// </summary>
        /// <returns></returns>
        private string GetIitialDatabaseSql()
        {
            // The server database is dropped and recreated, so any data already there is gone
            // before the table definitions arrive.
            return "drop database if exists " + CorpCode + ";create database if not exists " + CorpCode + ";";
        }

        /// <summary>
        /// 获取初始化表结构的所有Sql
        /// </summary>
        private IEnumerable<string> GetInitialTableSchemaSql()
        {
            var allsql = TableInfos.Where(a => !a.Field<string>("TABLE_NAME").ToUpper().Contains("_COPY")).Select(a =>
            {
                StringBuilder sbsql = new StringBuilder();
                sbsql.Append("create table if not exists " + a.Field<string>("TABLE_NAME") + "(");
                string primaryKeys = "";
                string uniqueKeys = "";
                // Each column becomes text such as "`Id` bigint(20) NOT NULL auto_increment ",
                // built from COLUMN_NAME, COLUMN_TYPE, IS_NULLABLE and EXTRA. The lambda also
                // appends to primaryKeys and uniqueKeys, and Aggregate forces it to run before
                // those strings are read below. Aggregate without a seed throws if a table has no
                // column rows.
                string columnstr = ColumnInfos.Where(b => b.Field<string>("TABLE_NAME") == a.Field<string>("TABLE_NAME")).Select(b =>
                {
                    StringBuilder tt = new StringBuilder();
                    tt.Append("`" + b.Field<string>("COLUMN_NAME") + "`");
                    tt.Append(" " + b.Field<string>("COLUMN_TYPE"));
                    tt.Append((b.Field<string>("IS_NULLABLE").ToUpper().Equals("YES") ? "" : " NOT NULL"));
                    if (b.Field<string>("COLUMN_KEY").ToUpper().StartsWith("PRI"))
                    {
                        primaryKeys += "`" + b.Field<string>("COLUMN_NAME") + "`,";
                    }
                    if (b.Field<string>("COLUMN_KEY").ToUpper().StartsWith("UNI"))
                    {
                        uniqueKeys += "`" + b.Field<string>("COLUMN_NAME") + "`,";
                    }
                    tt.Append((string.IsNullOrWhiteSpace(b.Field<string>("EXTRA")) ? "" : (" " + b.Field<string>("EXTRA") + " ")));
                    return tt.ToString();
                }).Aggregate((c, d) => c + "," + d);
                sbsql.Append(columnstr);
                if (!string.IsNullOrEmpty(primaryKeys))
                {
                    // All PRI columns form one composite key, for example "PRIMARY KEY (`A`,`B`)".
                    sbsql.Append(",PRIMARY KEY (" + primaryKeys.TrimEnd(',') + ")");
                }
                if (!string.IsNullOrEmpty(uniqueKeys))
                {
                    // Each UNI column gets its own single-column unique key named after that
                    // column, for example "UNIQUE KEY `Code`(`Code`)".
                    foreach (string uk in uniqueKeys.TrimEnd(',').Split(','))
                    {
                        sbsql.Append(",UNIQUE KEY " + uk + "(" + uk + ")");
                    }
                }

                if (string.IsNullOrWhiteSpace(a["ENGINE"]?.ToString()))
                {
                    sbsql.Append(");");
                }
                else
                {
                    sbsql.Append(") ENGINE='" + a.Field<string>("ENGINE") + "';");
                }
                return sbsql.ToString();
            });
            // ToList runs the deferred query now, so every statement is built before SyncSchema
            // sends anything.
            return allsql.ToList();
        }

        /// <summary>
        /// 初始化表结构
        /// </summary>
        public void SyncSchema()
        {
            runAction?.Invoke("正在获取数据表结构的Sql");
            List<string> sqllist = new List<string>();
            //加载表结构Sql
            sqllist.AddRange(GetInitialTableSchemaSql());
            // The database statement goes first, and the 2000 ms pause leaves the receiver time
            // before the tables arrive.
            EmqUtility.Instance.Send("DataSync/5", CorpCode + "$$&&" + GetIitialDatabaseSql());
            System.Threading.Thread.Sleep(2000);
            //分批发送初始化语句           
            List<string> offLineSql = new List<string>();
            for (int i = 0; i < sqllist.Count; i++)
            {
                offLineSql.Add(sqllist[i]);
                // A batch is sent at i = 10, 20, 30 and so on and at the last index, so the first
                // batch holds 11 statements and later ones 10. For example, 25 statements go out
                // as indexes 0–10, 11–20 and 21–24, joined with no separator because each ends in
                // a semicolon.
                if ((i > 0 && i % 10 == 0) || i == (sqllist.Count - 1))//每10个表结构打包一起发送
                {
                    runAction?.Invoke($"正在上传表{TableInfos.Skip(i).First().Field<string>("TABLE_NAME")}的结构【{i + 1}/{sqllist.Count}】");
                    string offLineInfo = string.Join("", offLineSql);
                    EmqUtility.Instance.Send("DataSync/5", CorpCode + "$$&&" + offLineInfo);
                    System.Threading.Thread.Sleep(100);
                    offLineSql = new List<string>();
                }
            }
        }

        /// <summary>
        /// 初始化表内数据
        /// </summary>
        public void SyncTableData()
        {
            // Tables are read in TableInfos order, each one fully into memory with select *.
            for (int i = 0; i < TableInfos.Count(); i++)
            {
                string tablename = TableInfos.Skip(i).First().Field<string>("TABLE_NAME");
                runAction?.Invoke($"正在上传表{tablename}中的数据【{i + 1}/{TableInfos.Count()}】");
                string sql = "select * from " + tablename;
                DataTable table = DBHelper.GetDataTable(sql);
                SendSyncTableData(table, tablename);
            }
        }

        private void SendSyncTableData(DataTable table, string tableName)
        {
            // Takes the column names from the cached metadata, matched to the table
            // case-insensitively, in ColumnInfos row order.
            string[] colnames = ColumnInfos.Where(a => a.Field<string>("TABLE_NAME").ToUpper().Equals(tableName.ToUpper())).Select(a => a.Field<string>("COLUMN_NAME") ?? "").Where(a => !string.IsNullOrWhiteSpace(a)).ToArray();
            string columnNameStr = string.Join(",", colnames.Select(a => "`" + a + "`"));
            string columnValueStr = string.Join(",", colnames.Select(a => "?" + a));
            // Produces SQL such as "insert into t(`A`,`B`)values(?A,?B)"; the row dictionaries
            // below use the same "?A" keys so the receiver can bind them.
            string sql = "insert into " + tableName + "(" + columnNameStr + ")values(" + columnValueStr + ")";
            List<Dictionary<string, object>> temptt = new List<Dictionary<string, object>>();
            for (int j = 0; j < table.Rows.Count; j++)
            {
                DataRow item = table.Rows[j];
                //construct key value storage
                Dictionary<string, object> columnValue = new Dictionary<string, object>();
                colnames.ToList().ForEach(n =>
                {
                    columnValue.Add("?" + n, item[n]);
                });

                temptt.Add(columnValue);
                // Uses the same batching as SyncSchema: rows 0–10 first, then 10 at a time, then
                // the remainder; an empty table sends nothing.
                if ((j > 0 && j % 10 == 0) || j == (table.Rows.Count - 1))
                {
                    // The message joins CorpCode, the SQL and the JSON array of row dictionaries
                    // with "$$&&".
                    string temp = CorpCode + "$$&&" + sql + "$$&&" + JsonConvert.SerializeObject(temptt);
                    EmqUtility.Instance.Send("DataSync/6", temp);
                    System.Threading.Thread.Sleep(50);
                    temptt = new List<Dictionary<string, object>>();
                }
            }
        }
    }
}
