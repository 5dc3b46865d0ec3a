/*
 * Each Quartz run takes one pending record from the MySQL SyncData table, deserializes its JSON
 * into a SyncInsertUpdateData batch, converts every cell to the target column's SQL type, and
 * upserts the rows into a SQL Server table. Inside one transaction the rows are bulk-copied into a
 * temp table shaped like the target. Existing rows matched on the check columns are then updated,
 * unmatched rows are inserted, and the temp table is dropped. After a commit the MySQL record is
 * deleted; an empty or unreadable record, or a failed transaction, instead gets IsError=1 and a
 * message. Other errors raised before the transaction starts are only logged, and the record stays
 * pending.
 */
using Newtonsoft.Json;
using Quartz;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EvsaTra.Elralor.Chain.Server.SyncParser.Entity;
using EvsaTra.Elralor.Chain.Server.SyncParser.Utility;
using EvsaTra.Elralor.Chain.Server.Utility.Helper;

namespace EvsaTra.Elralor.Chain.Server.SyncParser.Job
{
    /// <summary>
    /// Quartz does not start this job again while a run is still executing, so runs of this job do
    /// not overlap on the queue.
    /// </summary>
    [PersistJobDataAfterExecution]//持久化
    [DisallowConcurrentExecution]//禁止并行
    class JobCenter : IJob
    {
        /// <summary>
        /// These are read from appSettings whenever a JobCenter object is created. RedisCnnStr
        /// feeds only the Redis readers, CnnStr the SQL Server target, and MysqlCacheCnnStr the
        /// MySQL SyncData queue.
        /// </summary>
        string RedisCnnStr = ConfigurationManager.AppSettings["RedisCnnStr"];
        string CnnStr = ConfigurationManager.AppSettings["CnnStr"];
        string MysqlCacheCnnStr = ConfigurationManager.AppSettings["MysqlCacheCnnStr"];
        string CacheType = ConfigurationManager.AppSettings["CacheType"];
        /// <summary>
        /// Name of the Redis list that the Redis readers pop from.
        /// </summary>
        const string SyncInsertUpdateKey = "SyncInsertUpdateKey";



        public async Task Execute(IJobExecutionContext context)
        {
            // Declared outside the try so that the timing log after it can still report the batch
            // when the sync failed.
            SyncInsertUpdateData redisData = null;
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // Item1 says whether a record was read (false for an empty queue or a MySQL
                // error). Item2 is its id, Item3 the parsed batch or null, and Item4 an error text
                // that is empty whenever Item3 is set.
                Tuple<bool, object, SyncInsertUpdateData, string> mysqlData = null;
                mysqlData = GetMysqlData();
                if (!mysqlData.Item1)
                {
                    // Returning here also skips the timing log, so an empty queue produces no log
                    // line.
                    return;
                }
                // An empty or unparsable record is flagged as failed here, so the next run's
                // "IsError=0" query skips it and the queue can move on.
                if (mysqlData.Item3 != null)
                {
                    redisData = mysqlData.Item3;
                }
                else
                {
                    SetMysqlDataStatus(mysqlData.Item2, mysqlData.Item4, true);
                    return;
                }

                var table = redisData.Table;
                var checkColumns = redisData.CheckColumns;
                // This LINQ query is deferred: it re-reads table.Columns each time it is
                // enumerated, including once per row in the copy loop below.
                var columns = from DataColumn x in table.Columns select x.ColumnName;
                var tableName = redisData.TableName;
                // The leading # makes a local temp table that only this SQL Server connection can
                // see. The N format gives 32 hex digits without hyphens, and a fresh GUID keeps
                // the name unique for each run.
                var tempTableName = $"#Tem{Guid.NewGuid():N}";
                var sqlTableName = QuoteObjectName(tableName);
                var sqlColumns = columns.Select(x => QuoteIdentifier(x)).ToList();
                // A null CheckColumns throws here, before any transaction. The outer catch then
                // only logs it, and the record stays pending.
                var sqlCheckColumns = checkColumns.Select(x => QuoteIdentifier(x)).ToList();

                StringBuilder updateSql = new StringBuilder();

                // Every column, the check columns included, is overwritten from the temp row
                // joined on all check columns. For table dbo.Orders with columns Id and Qty and
                // check column Id, this yields UPDATE [dbo].[Orders] set
                // [dbo].[Orders].[Id]=b.[Id],[dbo].[Orders].[Qty]=b.[Qty] from [dbo].[Orders]
                // inner join #Tem… as b on [dbo].[Orders].[Id]=b.[Id].
                updateSql.Append($@" UPDATE {sqlTableName}  set ");
                updateSql.Append($@" {string.Join(",", sqlColumns.Select(x => sqlTableName + "." + x + "=b." + x))} ");
                // An empty CheckColumns leaves nothing after "on". The batch then fails when
                // executed, and the catch below flags the record.
                updateSql.Append($@" from {sqlTableName} inner join {tempTableName} as b on {string.Join(" and ", sqlCheckColumns.Select(x => sqlTableName + "." + x + "=b." + x))}");
                updateSql.Append($@" ; ");
                // This runs after the update, so rows that were just updated already have a match
                // and are skipped. Only temp rows with no target row equal on every check column
                // are inserted. A repeated batch therefore updates the rows that its earlier run
                // inserted, rather than adding them twice.
                updateSql.Append($@" INSERT INTO {sqlTableName} ({string.Join(",", sqlColumns)})");
                updateSql.Append($@" select {string.Join(",", sqlColumns)} from {tempTableName} c  WHERE NOT EXISTS(SELECT 1 FROM {sqlTableName} AS b WHERE {string.Join(" and ", sqlCheckColumns.Select(x => "b." + x + "=c." + x))}) ");
                updateSql.Append($@" ; ");
                updateSql.Append($@" drop table {tempTableName} ;");

                // Clone copies the column schema without the rows, so the converted values go into
                // a fresh table with the same column names and types.
                var tempTable = table.Clone();
                // These are the per-column SQL type names for the target table; the conversion
                // below picks its branch from them.
                var columnInfos = TableSchemalHelper.GetColumnInfos(tableName);

                // Conversion happens before the connection opens. An exception here therefore
                // reaches the outer catch, and the record stays pending.
                foreach (DataRow item in table.Rows)
                {
                    var row = tempTable.NewRow();
                    foreach (var column in columns)
                    {
                        var value = GetDataTableCellValue(table, item, column, columnInfos);
                        row[column] = value;
                    }
                    tempTable.Rows.Add(row);
                }

                // The temp table exists only on this connection, so every step that touches it
                // uses this connection and its transaction.
                using (SqlConnection cnn = new SqlConnection(CnnStr))
                {
                    cnn.Open();
                    using (var tran = cnn.BeginTransaction())
                    {
                        try
                        {
                            using (var cmd = cnn.CreateCommand())
                            {
                                cmd.Transaction = tran;
                                // WHERE 1=2 matches no rows, so SELECT INTO creates an empty temp
                                // table with the target's column names and types.
                                cmd.CommandText = $"select * into {tempTableName} from {sqlTableName} where 1=2";
                                cmd.ExecuteNonQuery();
                            }

                            // Passing the transaction enlists the bulk copy in it, so a rollback
                            // also discards the copied rows.
                            using (SqlBulkCopy sqlBulkCopy = new SqlBulkCopy(cnn, SqlBulkCopyOptions.Default, tran))
                            {
                                sqlBulkCopy.DestinationTableName = tempTableName;
                                // Mapping by name means the DataTable's column order need not
                                // match the target's order. Each source column must still exist in
                                // the temp table.
                                foreach (DataColumn column in table.Columns)
                                {
                                    sqlBulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                                }
                                sqlBulkCopy.WriteToServer(tempTable);
                            }

                            using (var cmd = cnn.CreateCommand())
                            {
                                cmd.Transaction = tran;
                                cmd.CommandText = $"select count(1) from {tempTableName}";
                                var countTemp = cmd.ExecuteScalar();
                            }

                            using (var cmd = cnn.CreateCommand())
                            {
                                cmd.Transaction = tran;
                                // Runs the update, the insert and the temp-table drop as one batch
                                // inside the transaction.
                                cmd.CommandText = updateSql.ToString();
                                cmd.ExecuteNonQuery();
                            }

                            // The record is deleted or flagged only after Commit succeeds; a failed
                            // commit leaves it in place to be flagged below.
                            tran.Commit();
                            // On this path redisData is non-null and Item4 is empty, since every
                            // tuple carrying a batch has an empty text. The expression is
                            // therefore false, and the record is deleted.
                            SetMysqlDataStatus(mysqlData.Item2, mysqlData.Item4, redisData == null || !string.IsNullOrWhiteSpace(mysqlData.Item4));
                        }
                        catch (Exception ex)
                        {
                            // Item4 is empty on this path, so msg starts with a tab followed by
                            // the exception message.
                            var msg = mysqlData.Item4 + "\t" + ex.Message;
                            try
                            {
                                // Rollback can itself throw. Its message is then put in front, so
                                // both messages reach the msg column.
                                tran.Rollback();
                            }
                            catch (Exception err)
                            {
                                msg = err.Message + "\t" + msg;
                                LogHelper.Error($"回滚失败SyncInsertUpdate:{err.Message}\n{updateSql}");
                            }
                            // The combined message is stored with IsError=1; the full SQL goes
                            // only to the log.
                            SetMysqlDataStatus(mysqlData.Item2, msg, true);
                            LogHelper.Error($"数据同步执行事务错误SyncInsertUpdate:{ex.Message}\n{updateSql}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the schema lookup, the row conversion, a malformed batch,
                // or opening the connection. Nothing marks the record here, so it stays IsError=0
                // and the next run's query can return it again.
                LogHelper.Error($"数据同步错误SyncInsertUpdate:{ex.Message}");
            }

            // Reached only when no early return happened, so the measured time covers the read,
            // the conversion and the transaction.
            stopwatch.Stop();

            try
            {
                // Logs the first row's CorpCode, the table name, the row count and the elapsed
                // seconds; for example, 1530 ms prints as 1.53. A table without a CorpCode column
                // throws here, and the catch below absorbs it.
                LogHelper.Info($"{ (redisData?.Table.Rows.Count > 0 ? redisData.Table.Rows[0]["CorpCode"]?.ToString() : "")}_{redisData?.TableName}_{redisData?.Table.Rows.Count}条,共用时:{stopwatch.ElapsedMilliseconds / 1000.0}秒");
            }
            catch (Exception ex)
            {
                LogHelper.Error($"数据同步错误SyncInsertUpdate:{ex.Message}");
            }
        }

        /// <summary>
        /// Wraps a name in brackets and doubles any closing bracket, so "a]b" becomes "[a]]b]" and
        /// null becomes "[]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Quotes each dot-separated part, first unwrapping parts already in brackets so that they
        /// are not quoted twice. For example, "dbo.[Order Items]" becomes "[dbo].[Order Items]".
        /// </summary>
        private static string QuoteObjectName(string name)
        {
            return string.Join(".", (name ?? "").Split('.').Select(p =>
            {
                var part = p.Trim();
                if (part.Length >= 2 && part.StartsWith("[") && part.EndsWith("]"))
                {
                    part = part.Substring(1, part.Length - 2).Replace("]]", "]");
                }
                return QuoteIdentifier(part);
            }));
        }

        /// <summary>
        /// Pops at most one batch from the left end of the Redis list, so the returned list holds
        /// zero or one item.
        /// </summary>
        private async Task<List<SyncInsertUpdateData>> GetRedisDatas()
        {
            List<SyncInsertUpdateData> result = new List<SyncInsertUpdateData>();
            using (var redis = new RedisUtility(RedisCnnStr))
            {
                var data = await redis.ListLeftPopAsync<SyncInsertUpdateData>(SyncInsertUpdateKey);
                if (data != null)
                {
                    result.Add(data);
                }
            }
            return result;
        }

        /// <summary>
        /// Checks that the key exists before popping. Any Redis error is logged, and null is
        /// returned.
        /// </summary>
        private SyncInsertUpdateData GetRedisData()
        {
            SyncInsertUpdateData data = null;
            try
            {
                using (var redis = new RedisUtility(RedisCnnStr))
                {
                    if (redis.KeyExists(SyncInsertUpdateKey))
                    {
                        data = redis.ListLeftPop<SyncInsertUpdateData>(SyncInsertUpdateKey);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error($"GetRedisData:{ex.Message}");
            }
            return data;
        }

        /// <summary>
        /// Reads at most one pending SyncData row and parses it. Every path returns a tuple instead
        /// of throwing.
        /// </summary>
        private Tuple<bool, object, SyncInsertUpdateData, string> GetMysqlData()
        {
            DbUtil DB = new DbUtil(MysqlCacheCnnStr, "MySql.Data.MySqlClient");
            // During the last two minutes of each local day, every run also issues MySQL OPTIMIZE
            // TABLE on SyncData. With a one-second interval this can happen about 120 times; a
            // failure is logged and the read continues.
            if (DateTime.Now > DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:58:00")))
            {
                var sqlopt = @" optimize table SyncData;";
                try
                {
                    DB.ExecuteNonQuery(sqlopt);
                }
                catch (Exception ex)
                {
                    LogHelper.Error($"optimize table SyncData 失败:{ex.Message}");
                }
            }
            try
            {
                // There is no ORDER BY, so which pending row comes first is left to MySQL; "limit
                // 0,1" takes one row at offset 0.
                var dt = DB.GetDataTable("select id,data from SyncData where IsError=0 limit 0,1");
                if (dt.Rows.Count <= 0)
                {

                    // Item1 false makes Execute return at once without touching any record.
                    return new Tuple<bool, object, SyncInsertUpdateData, string>(false, null, null, "");
                }

                var id = dt.Rows[0]["id"];
                // A NULL column arrives as DBNull, whose ToString is empty, so it is treated like
                // empty text.
                var data = dt.Rows[0]["data"]?.ToString() ?? "";

                if (string.IsNullOrWhiteSpace(data))
                {
                    LogHelper.Error($"GetMysqlData:id[{id}] 数据获取失败");
                    // Item1 true with a null batch makes Execute flag this id with the given text.
                    return new Tuple<bool, object, SyncInsertUpdateData, string>(true, id, null, "数据为空");
                }

                SyncInsertUpdateData result = null;

                try
                {
                    // The JSON text "null" deserializes to null without throwing, so the record is
                    // then flagged with an empty message.
                    result = JsonConvert.DeserializeObject<SyncInsertUpdateData>(data);
                }
                catch (Exception)
                {
                    LogHelper.Error($"GetMysqlData:id[{id}] Json转化失败 ");
                    return new Tuple<bool, object, SyncInsertUpdateData, string>(true, id, null, "Json转化失败");
                }
                return new Tuple<bool, object, SyncInsertUpdateData, string>(true, id, result, "");
            }
            catch (Exception ex)
            {
                // Any MySQL error ends up here as Item1 false, so Execute returns without flagging
                // the record.
                LogHelper.Error($"GetMysqlData:{ex.Message}");
                return new Tuple<bool, object, SyncInsertUpdateData, string>(false, null, null, "");
            }
        }

        /// <summary>
        /// Deletes the record when isUpdate is false; otherwise sets IsError=1 and stores msg. The
        /// id is written into the SQL as its text.
        /// </summary>
        private void SetMysqlDataStatus(object id, object msg, bool isUpdate)
        {
            var insertSql = $"delete from syncdata where id={id}";
            if (isUpdate)
            {
                // Backslashes are doubled because MySQL treats them as escapes inside string
                // literals by default, and single quotes are doubled so they stay inside the
                // literal. For example, it's C:\x is written as 'it''s C:\\x'.
                var safeMsg = msg?.ToString().Replace("\\", "\\\\").Replace("'", "''");
                insertSql = $"update syncdata set IsError=1,msg='{safeMsg}' where id={id}";
            }

            DbUtil DB = new DbUtil(MysqlCacheCnnStr, "MySql.Data.MySqlClient");
            try
            {
                // A failed statement is only logged, leaving the record at IsError=0. If a delete
                // fails after a commit, the next run may apply the same batch again.
                DB.ExecuteNonQuery(insertSql);
            }
            catch (Exception ex)
            {
                LogHelper.Error($"SetMysqlDataStatus:{ex.Message};\n[Id:{id}]");
            }
        }

        /// <summary>
        /// Builds SQL literal text from the source column's .NET type, not from the target schema.
        /// </summary>
        private object GetDataTableCellValue(DataTable table, DataRow row, string columnName)
        {
            var column = table.Columns[columnName];

            if (column.DataType == typeof(bool))
            {
                var valueStr = row[columnName]?.ToString() ?? "false";

                // Integers above 1 pass through as text, so "2" stays "2".
                if (int.TryParse(valueStr, out int iVal) && iVal > 1)
                {
                    return $"{iVal}";
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(valueStr))
                    {
                        valueStr = "false";
                    }
                    try
                    {
                        // Convert.ToBoolean accepts only "true" or "false", in any case. So "True"
                        // becomes "1" and an empty cell becomes "0", while "1" throws and the
                        // catch returns it unchanged.
                        return $"{(Convert.ToBoolean(valueStr)?1:0)}";
                    }
                    catch (Exception)
                    {
                        return $"{valueStr}";
                    }
                }
            }
            else if (column.DataType == typeof(decimal) || column.DataType == typeof(int) || column.DataType == typeof(byte))
            {
                // An empty cell, including a DBNull, becomes "0"; any other value is returned as
                // its text, unquoted.
                var val = row[columnName]?.ToString() ?? "0";
                var result = string.IsNullOrWhiteSpace(val) ? "0" : val;
                return $"{result}";
            }
            else if (column.DataType == typeof(DateTime))
            {
                if (row[columnName] == null)
                {
                    return "null";
                }
                var val = row[columnName]?.ToString() ?? "0";
                DateTime result = new DateTime(1900, 1, 1);
                // On failure, TryParse overwrites result with DateTime.MinValue. An unparsable
                // value therefore falls below 1900 and becomes null.
                DateTime.TryParse(val, out result);
                if (result < new DateTime(1900, 1, 1))
                {
                    return "null";
                }
                // The quoted value uses the current culture's default date format.
                return $"'{result}'";
            }
            else
                return $"'{row[columnName]?.ToString().Replace("'", "''")}'";
        }

        /// <summary>
        /// Turns a cell into a value of the target column's SQL type, taken from columnInfos; a
        /// column with no info is sent as its text.
        /// </summary>
        private object GetDataTableCellValue(DataTable table, DataRow row, string columnName, List<ColumnInfo> columnInfos)
        {
            var column = table.Columns[columnName];

            // Column names are matched case-sensitively, so a column whose case differs from the
            // schema takes the no-info path.
            var info = columnInfos.FirstOrDefault(x => x.ColumnName.Equals(columnName));
            if (info == null)
            {
                // Without type info the cell is sent as text, with any "0001-01-01 00:00:00"
                // timestamp replaced by "1900-01-01"; a DBNull becomes an empty string.
                return row[columnName]?.ToString().Replace("0001-01-01 00:00:00", "1900-01-01");
            }

            string dataType = info.DataType;

            // This branch is checked first, so a decimal or int DataColumn lands here whatever its
            // SQL type name says.
            if (dataType.Equals("bigint", StringComparison.OrdinalIgnoreCase)
                || dataType.Equals("int", StringComparison.OrdinalIgnoreCase)
                || dataType.Equals("numeric", StringComparison.OrdinalIgnoreCase)
                || dataType.Equals("tinyint", StringComparison.OrdinalIgnoreCase)
                || dataType.Equals("decimal", StringComparison.OrdinalIgnoreCase)
                || dataType.Equals("float", StringComparison.OrdinalIgnoreCase)
                || column.DataType == typeof(decimal) || column.DataType == typeof(int))
            {
                // Unparsable text, including the empty string from a DBNull, yields the int 0.
                // Parsable text is returned unchanged, so "12.50" stays "12.50".
                if (!decimal.TryParse(row[columnName]?.ToString(), out decimal val))
                {
                    return 0;
                }
                return string.IsNullOrWhiteSpace(row[columnName]?.ToString()) ? "0" : row[columnName]?.ToString();
            }
            else if (dataType.Equals("bit", StringComparison.OrdinalIgnoreCase) || column.DataType == typeof(bool) || column.DataType == typeof(byte))
            {
                if (column.DataType == typeof(byte))
                {
                    var bytes = row[columnName] as byte[];
                    return Encoding.ASCII.GetString(bytes) == "49";
                }
                else if (row[columnName]?.ToString() == "1" || (row[columnName]?.ToString() ?? "false").Equals("true", StringComparison.OrdinalIgnoreCase))
                {
                    // Only "1" or "true" in any case reach this; "0", empty text, DBNull and "yes"
                    // all give false.
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else if (dataType.Equals("datetime", StringComparison.OrdinalIgnoreCase) || column.DataType == typeof(DateTime))
            {
                // A DBNull gives empty text, which fails to parse and yields 1900-01-01.
                if (!DateTime.TryParse(row[columnName]?.ToString() ?? "1900-01-01", out DateTime val))
                {
                    return DateTime.Parse("1900-01-01");
                }
                else
                {
                    // Dates before 1900 are clamped to 1900-01-01. Later ones are reformatted as
                    // "yyyy-MM-dd HH:mm:ss", which drops fractions, so 10:15:30.750 becomes
                    // 10:15:30.
                    return val >= DateTime.Parse("1900-01-01") ? DateTime.Parse(val.ToString("yyyy-MM-dd HH:mm:ss")) : DateTime.Parse("1900-01-01");
                }
            }
            else if (dataType.Equals("date", StringComparison.OrdinalIgnoreCase))
            {
                if (!DateTime.TryParse(row[columnName]?.ToString() ?? "1900-01-01", out DateTime val))
                {
                    return DateTime.Parse("1900-01-01");
                }
                else
                {
                    // Works like the datetime branch but drops the time, so 2020-05-06 14:00
                    // becomes 2020-05-06 00:00.
                    return val >= DateTime.Parse("1900-01-01") ? DateTime.Parse(val.ToString("yyyy-MM-dd")) : DateTime.Parse("1900-01-01");
                }
            }

            // Any other SQL type is sent as text, with the same zero-date replacement.
            return row[columnName]?.ToString().Replace("0001-01-01 00:00:00", "1900-01-01");

        }
    }
}
