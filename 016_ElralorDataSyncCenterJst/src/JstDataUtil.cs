/*
 * Mirrors rows from a MySQL query into a local SQLite cache, sends them to a remote API through
 * JstApi, and tracks each cached row's state in a Flag column. Exec picks the path from
 * Config.Sql.CompareCategory. The code-compare path either rebuilds the cache or uploads one page
 * of pending cache rows. The direct-query path sends a single MySQL row and then raises the Flag
 * of the cached sub rows it carried. Nested SqlData.Subs are filled recursively through
 * GetSubData, which routes each sub back into the same helpers. OrderSingleQuery is a separate
 * entry point that pages orders from the API over a saved time window and writes them into MySQL
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using Elralor.Data.Sync.Center.Jst.Entity;
using Elralor.Data.Sync.Center.Jst.Util;

namespace Elralor.Data.Sync.Center.Jst
{
    /// <summary>
    /// Each instance is bound to one SqlConfig. Its SQLite cache file comes from that config, while
    /// the MySQL connection string is global, so every instance reads the same source.
    /// </summary>
    internal class JstDataUtil
    {
        /// <summary>
        /// Cache database named by Config.CacheDbName. Every cache table, status update and history
        /// lookup in the compare and query paths goes through it. OrderSingleQuery opens a separate
        /// one of its own.
        /// </summary>
        private readonly SqliteUtil Sqlite;
        /// <summary>
        /// Source for every query in the compare and query paths, and the target of the order
        /// inserts. It is built from ConfigHelper.CnnStr with the MySQL client provider name.
        /// </summary>
        private readonly DbUtil Mysql;
        private readonly SqlConfig Config;

        public JstDataUtil(SqlConfig config)
        {
            // Config has to be set first because the cache database name is read from it on the
            // next step.
            Config = config;
            Sqlite = new SqliteUtil(Config.CacheDbName);
            Mysql = new DbUtil(
                ConfigHelper.CnnStr
                , "MySql.Data.MySqlClient"
                );
        }

        public void Exec()
        {
            // CompareCategory values other than 10, 20 and 30 match no case, and Exec then does
            // nothing.
            switch (Config.Sql.CompareCategory)
            {
                case 10://代码比较
                    CodeCompare(Config.Sql);
                    break;
                case 20://sql比较
                    SqlCompare(Config.Sql);
                    break;
                case 30://直接查询
                    DirectQuery(Config.Sql);
                    break;
            }
        }

        #region 代码比较
        /// <summary>
        /// 代码比较
        /// </summary>
        /// <param name="sqlData"></param>
        private void CodeCompare(SqlData sqlData)
        {
            // Taken once so that every log entry written during this run reports the same method
            // name and start time.
            MethodBase methodInfo = MethodInfo.GetCurrentMethod();
            DateTime startTime = DateTime.Now;
            //数据状态
            object obj = Sqlite.ExecuteScalar($"select count(1) from {sqlData.CacheTableName} where Flag in ({string.Join(",", sqlData.SyncFlag)});", CommandType.Text, null);
            // The count covers rows whose Flag is in SyncFlag, which is joined into an IN list;
            // for example {10,20} gives "Flag in (10,20)". A null scalar counts as zero, and
            // TryParse leaves count at 0 for text it cannot parse, so both cases lead to a
            // rebuild.
            string txt_count = obj?.ToString() ?? "0";

            int.TryParse(txt_count, out int count);

            // With no pending rows the cache is rebuilt and the method ends without uploading.
            // Rebuild errors are logged, not thrown, so Exec returns normally either way.
            if (count == 0)//本地没有保存数据
            {
                try
                {
                    CodeCompareLocalInit(sqlData);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(new ErrorMsg<SqlConfig> { StartTime = startTime, EndTime = DateTime.Now, Exception = ex, Method = $"{methodInfo.DeclaringType.Name}.{methodInfo.Name}()", Msg = "初始化本地数据失败", Tag = Config });
                }
            }
            else
            {
                // This always reads the first PageSize pending rows at offset 0. A later run
                // reaches other rows only because the rows handled here get Flag 900 or Flag+100,
                // and then drop out of the query if those values are not in SyncFlag.
                string cacheSql = $"select * from {sqlData.CacheTableName}  where Flag in ({string.Join(",", sqlData.SyncFlag)}) limit {sqlData.PageSize} offset {0}; ";
                IList<IDictionary<string, object>> datas = new List<IDictionary<string, object>>();
                try
                {
                    datas = Sqlite.GetListDic(cacheSql, CommandType.Text, null);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(new ErrorMsg<string> { StartTime = startTime, EndTime = DateTime.Now, Exception = ex, Method = $"{methodInfo.DeclaringType.Name}.{methodInfo.Name}()", Msg = "获取数据失败", Tag = cacheSql });
                    return;
                }
                if (sqlData.IsHaveSub)
                {
                    // Each cached row receives every sub's data under the sub's PropertyName.
                    // GetSubData is given only the sub configuration, so it runs once per row and
                    // per sub. Add throws if the row already has that key, and no try surrounds
                    // this loop, so such an exception leaves CodeCompare.
                    foreach (IDictionary<string, object> dicData in datas)
                    {
                        foreach (SqlData subSqlData in sqlData.Subs)
                        {
                            object subSqlData_Data = GetSubData(subSqlData);
                            dicData.Add(subSqlData.PropertyName, subSqlData_Data);
                        }
                    }
                }
                // Holds the pages the API rejected. It stays empty when Sync or the success update
                // throws, so a thrown upload changes no Flag and the same rows are read again on
                // the next run.
                List<IList<IDictionary<string, object>>> errorsMax = new List<IList<IDictionary<string, object>>>();
                try
                {
                    // The whole page is judged by one boolean: true marks every row in it as sent,
                    // false marks every row as rejected.
                    bool resultFlag = JstApi.Sync(Config.Method, datas);
                    if (resultFlag)
                    {
                        // On success, rows are matched on their CompareColumns values, split on
                        // '|', ':' or ',', and their Flag is set to 900. An exception from that
                        // update reaches the catch below and is only logged.
                        string[] compareColumns = sqlData.CompareColumns.Split(new char[] { '|', ':', ',' }, StringSplitOptions.RemoveEmptyEntries);

                        UpdateLocalStatus(compareColumns, sqlData.CacheTableName, 900, datas);
                    }
                    else
                    {
                        errorsMax.Add(datas);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(new ErrorMsg<IList<IDictionary<string, object>>> { StartTime = startTime, EndTime = DateTime.Now, Exception = ex, Method = $"{methodInfo.DeclaringType.Name}.{methodInfo.Name}()", Msg = $"上传数据失败[Key:{sqlData.CacheTableName}]", Tag = datas });
                }
                // Rejected rows have 100 added to their Flag in one transaction; for example, 10
                // becomes 110 and 30 becomes 130. CodeCompareLocalInit looks for exactly these
                // raised values when it reconciles earlier rows.
                if (errorsMax.Count > 0)
                {
                    using (var cnn = Sqlite.GetConnection())
                    {
                        cnn.Open();
                        using (var tran = cnn.BeginTransaction())
                        {
                            using (var cmd = cnn.CreateCommand())
                            {
                                cmd.Transaction = tran;
                                // The WHERE clause uses ColumnPrimaryKeys; for example, "A|B"
                                // yields "A=@A and B=@B".
                                string[] columns = sqlData.ColumnPrimaryKeys.Split(new char[] { '|', ':', ',' }, StringSplitOptions.RemoveEmptyEntries);

                                cmd.CommandText = $"update {sqlData.CacheTableName} set Flag=Flag+100 where {string.Join(" and ", columns.Select(x => $"{x}=@{x}"))};";
                                try
                                {
                                    foreach (var item in errorsMax)
                                    {
                                        foreach (var itemDic in item)
                                        {
                                            // The command and its text are reused, so parameters
                                            // are rebuilt for each row. itemDic[x] throws if a row
                                            // lacks a key column, and that rolls back every
                                            // increment in the batch.
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddRange(columns.Select(x => Sqlite.GetParameter(x, itemDic[x])).ToArray()
                                                );
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                    cmd.Transaction.Commit();
                                }
                                catch (Exception ex)
                                {
                                    // A failure undoes all increments. The log carries the
                                    // serialized config and rows so the affected records can be
                                    // traced.
                                    cmd.Transaction.Rollback();
                                    LogHelper.Error($"更新上传失败数据错误{ex.Message}\nConfig:[{Newtonsoft.Json.JsonConvert.SerializeObject(Config)}];Data:[{Newtonsoft.Json.JsonConvert.SerializeObject(errorsMax)}]");
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the cache table from the current MySQL result. MySQL rows are compared with the
        /// cached rows whose Flag is in CompareFlags, the table is wiped, and each group is written
        /// back with its own Flag: 10, 20, 30 or 40. Rows that had failed upload earlier (110, 120,
        /// 130) are then reconciled against those groups. Errors in the rebuild are thrown to the
        /// caller; errors in the reconciliation are only logged.
        /// </summary>
        private void CodeCompareLocalInit(SqlData sql)
        {
            ///获取mysql中数据
            DataTable dt = Mysql.GetDataTable(sql.Sql, CommandType.Text, null);
            // These column names drive both the table check and every insert column list built
            // below.
            IEnumerable<string> mysqlColumnNames = dt.Columns.Cast<DataColumn>().Select(x => x.ColumnName);
            ///验证本地数据表
            Sqlite.TableValidate(sql.CacheTableName, mysqlColumnNames, (sql.ColumnPrimaryKeys.Length > 0 ? sql.ColumnPrimaryKeys.Split(new char[] { '|', ':', ',' }, StringSplitOptions.RemoveEmptyEntries) : null));

            string cacheSql = "select * from " + sql.CacheTableName + ";";
            // The whole cache is read before it is wiped. These rows are the only record of the
            // earlier Flag values that the history steps below depend on.
            DataTable cacheTable = Sqlite.GetDataTable(cacheSql, CommandType.Text, null);

            List<DataRow> cacheRows = cacheTable.Rows.Cast<DataRow>().ToList();
            // Only cached rows whose Flag text is among CompareFlags take part in the comparison.
            // Rows with other flags are removed by the wipe, so a MySQL row whose key matches only
            // such a row lands in newRows.
            List<DataRow> cacheRowsSync = cacheRows.Where(x => sql.CompareFlags.Contains(x["Flag"].ToString())).ToList();
            List<DataRow> mysqlRows = dt.Rows.Cast<DataRow>().ToList();

            string[] compareColumns = sql.CompareColumns.Split(new char[] { '|', ':', ',' }, StringSplitOptions.RemoveEmptyEntries);
            string[] primarys = sql.ColumnPrimaryKeys.Split(new char[] { '|', ':', ',' }, StringSplitOptions.RemoveEmptyEntries);

            // The first two groups compare keys only. newRows are MySQL rows whose key is not
            // among the compared cache rows. delRows are compared cache rows whose key is missing
            // from MySQL, so delRows carry the cached values.
            List<DataRow> newRows = mysqlRows.Except(cacheRowsSync, new RowsExceptCompare(primarys)).ToList();
            List<DataRow> delRows = cacheRowsSync.Except(mysqlRows, new RowsExceptCompare(primarys)).ToList();
            // Intersect yields elements of its first sequence, so updRows and noChangeRows hold
            // the MySQL versions and are written with MySQL values. With key 7, Qty 5 in MySQL and
            // 4 in the cache, the MySQL row goes to updRows; with equal Qty it goes to
            // noChangeRows.
            List<DataRow> updRows = mysqlRows.Intersect(cacheRowsSync, new RowsUpdateCompare(compareColumns, primarys)).ToList();
            List<DataRow> noChangeRows = mysqlRows.Intersect(cacheRowsSync, new RowsNoChangeCompare(compareColumns, primarys)).ToList();

            //del rows
            using (var cnn = Sqlite.GetConnection())
            {
                cnn.Open();
                using (var tran = cnn.BeginTransaction())
                {
                    using (var cmd = cnn.CreateCommand())
                    {
                        try
                        {
                            cmd.Transaction = tran;
                            // The table is cleared and refilled inside one transaction, so a
                            // failure anywhere in the refill leaves the previous cache as it was.
                            cmd.CommandText = "Delete from " + sql.CacheTableName;
                            cmd.ExecuteNonQuery();
                            string insert_columns = string.Join(",", mysqlColumnNames);
                            string insert_values = string.Join(",", mysqlColumnNames.Select(x => "@" + x));
                            // A Flag column is appended when the MySQL query has none; the check
                            // ignores case. InsertLocalData fills @Flag either way.
                            if (!mysqlColumnNames.Any(x => x.ToUpper().Equals("FLAG")))
                            {
                                insert_columns += ",Flag";
                                insert_values += ",@Flag";
                            }
                            cmd.CommandText = $"insert into {sql.CacheTableName}({insert_columns})values({insert_values});";
                            // The insert text is set once here and reused by all four calls, so
                            // nothing between them may change CommandText.
                            InsertLocalData(cmd, mysqlColumnNames, sql.CacheTableName, 10, newRows);
                            InsertLocalData(cmd, mysqlColumnNames, sql.CacheTableName, 20, updRows);
                            InsertLocalData(cmd, mysqlColumnNames, sql.CacheTableName, 30, delRows);
                            InsertLocalData(cmd, mysqlColumnNames, sql.CacheTableName, 40, noChangeRows);

                            cmd.Transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            cmd.Transaction.Rollback();
                            // Only the message text reaches the caller, which logs it, and the
                            // history steps below are skipped.
                            throw new Exception("数据初化时出错:" + ex.Message);
                        }
                    }
                }
            }
            // This checks the table as it was read before the wipe. Without a Flag column there
            // are no earlier states to reconcile.
            if (!cacheTable.Columns.Contains("Flag")) return;
            // Each of the three history blocks has its own connection and transaction, so a
            // failing block rolls back only itself. The rebuild above is already committed at this
            // point.
            try
            {
                ///添加历史没有处理的数据
                List<DataRow> rows = cacheRows.Where(x => x["Flag"].ToString() == "110").ToList();
                // Flag 110 is what the failure path in CodeCompare makes of a Flag 10 row. Such
                // rows whose key is now in updRows or noChangeRows are set back to 10 by key. Rows
                // whose key is in none of the four groups were removed by the wipe, and they are
                // inserted again with their cached values at Flag 10.
                if (rows.Any())
                {
                    List<DataRow> updRs = rows.Intersect(updRows, new RowsExceptCompare(primarys)).ToList();
                    List<DataRow> noChangeRs = rows.Intersect(noChangeRows, new RowsExceptCompare(primarys)).ToList();
                    List<DataRow> exceptRows = rows.Except(delRows, new RowsExceptCompare(primarys)).Except(updRows, new RowsExceptCompare(primarys)).Except(newRows, new RowsExceptCompare(primarys)).Except(noChangeRows, new RowsExceptCompare(primarys)).ToList();

                    using (var cnn = Sqlite.GetConnection())
                    {
                        cnn.Open();
                        using (var tran = cnn.BeginTransaction())
                        {
                            using (var cmd = cnn.CreateCommand())
                            {
                                cmd.Transaction = tran;
                                try
                                {
                                    // UpdateLocalStatus replaces CommandText, so the insert text
                                    // must be set again after these calls and before
                                    // InsertLocalData.
                                    UpdateLocalStatus(cmd, primarys, sql.CacheTableName, 10, updRs);
                                    UpdateLocalStatus(cmd, primarys, sql.CacheTableName, 10, noChangeRs);

                                    string insert_columns = string.Join(",", mysqlColumnNames);
                                    string insert_values = string.Join(",", mysqlColumnNames.Select(x => "@" + x));
                                    if (!mysqlColumnNames.Any(x => x.ToUpper().Equals("FLAG")))
                                    {
                                        insert_columns += ",Flag";
                                        insert_values += ",@Flag";
                                    }
                                    cmd.CommandText = $"insert into {sql.CacheTableName}({insert_columns})values({insert_values});";
                                    InsertLocalData(cmd, mysqlColumnNames, sql.CacheTableName, 10, exceptRows);
                                    cmd.Transaction.Commit();

                                }
                                catch (Exception ex)
                                {
                                    cmd.Transaction.Rollback();
                                    LogHelper.Error("历史数据错误" + ex.Message);
                                }
                            }

                        }
                    }

                }

                // Flag 120 rows come from rejected Flag 20 rows. Only those whose key is now in
                // noChangeRows are set to 20. The others stay as the rebuild wrote their key, or
                // stay absent if the rebuild did not write it.
                IEnumerable<DataRow> rowsRemove = cacheRows.Where(x => x["Flag"].ToString() == "120");
                if (rowsRemove.Any())
                {
                    IEnumerable<DataRow> currRemove = rowsRemove.Intersect(noChangeRows, new RowsExceptCompare(primarys));
                    using (var cnn = Sqlite.GetConnection())
                    {
                        cnn.Open();
                        using (var tran = cnn.BeginTransaction())
                        {
                            using (var cmd = cnn.CreateCommand())
                            {
                                cmd.Transaction = tran;
                                try
                                {
                                    UpdateLocalStatus(cmd, primarys, sql.CacheTableName, 20, currRemove);
                                    cmd.Transaction.Commit();
                                }
                                catch (Exception ex)
                                {
                                    cmd.Transaction.Rollback();
                                    LogHelper.Error("历史数据错误" + ex.Message);
                                }
                            }

                        }
                    }
                }
                // Flag 130 rows come from rejected Flag 30 rows. A key now in newRows is set to
                // 20, and a key in updRows or noChangeRows is set to 30. A key in none of the four
                // groups is inserted again with its cached values at Flag 30.
                IEnumerable<DataRow> rowsChange = cacheRows.Where(x => x["Flag"].ToString() == "130");
                if (rowsChange.Any())
                {
                    ///修改后删除 重复 
                    using (var cnn = Sqlite.GetConnection())
                    {
                        cnn.Open();
                        using (var tran = cnn.BeginTransaction())
                        {
                            using (var cmd = cnn.CreateCommand())
                            {
                                cmd.Transaction = tran;
                                try
                                {
                                    IEnumerable<DataRow> rc_1 = rowsChange.Intersect(newRows, new RowsExceptCompare(primarys));
                                    UpdateLocalStatus(cmd, primarys, sql.CacheTableName, 20, rc_1);

                                    IEnumerable<DataRow> rc_2 = rowsChange.Intersect(updRows, new RowsExceptCompare(primarys));
                                    UpdateLocalStatus(cmd, primarys, sql.CacheTableName, 30, rc_2);

                                    IEnumerable<DataRow> rc_3 = rowsChange.Intersect(noChangeRows, new RowsExceptCompare(primarys));
                                    UpdateLocalStatus(cmd, primarys, sql.CacheTableName, 30, rc_3);

                                    IEnumerable<DataRow> rc_other = rowsChange.Except(noChangeRows, new RowsExceptCompare(primarys))
                                    .Except(updRows, new RowsExceptCompare(primarys))
                                    .Except(newRows, new RowsExceptCompare(primarys))
                                    .Except(delRows, new RowsExceptCompare(primarys));

                                    string insert_columns = string.Join(",", mysqlColumnNames);
                                    string insert_values = string.Join(",", mysqlColumnNames.Select(x => "@" + x));
                                    if (!mysqlColumnNames.Any(x => x.ToUpper().Equals("FLAG")))
                                    {
                                        insert_columns += ",Flag";
                                        insert_values += ",@Flag";
                                    }
                                    cmd.CommandText = $"insert into {sql.CacheTableName}({insert_columns})values({insert_values});";
                                    InsertLocalData(cmd, mysqlColumnNames, sql.CacheTableName, 30, rc_other);

                                    cmd.Transaction.Commit();
                                }
                                catch (Exception ex)
                                {
                                    cmd.Transaction.Rollback();
                                    LogHelper.Error("历史数据错误" + ex.Message);
                                }

                            }

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors here are logged and not rethrown, so the caller sees a successful rebuild
                // even when the reconciliation failed.
                LogHelper.Error("更新上传失败数据失败" + ex.Message);
            }
        }
        /// <summary>
        /// 添加数据至本地
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="columnNames"></param>
        /// <param name="tableName"></param>
        /// <param name="flag"></param>
        /// <param name="rows"></param>
        private void InsertLocalData(DbCommand cmd, IEnumerable<string> columnNames, string tableName, int flag, IEnumerable<DataRow> rows)
        {
            // The caller sets cmd.CommandText to an insert built from the same columnNames; this
            // method only binds parameters and executes once per row. Count enumerates the
            // sequence once before the loop enumerates it again.
            int count = rows.Count();
            if (count <= 0) return;



            foreach (DataRow item in rows)
            {
                cmd.Parameters.Clear();
                foreach (var column in columnNames)
                {
                    // A source column named Flag, in any case, is overridden with the given flag,
                    // so the stored Flag never comes from MySQL.
                    object itemValue = column.ToUpper().Equals("FLAG") ? flag : item[column];
                    DbParameter para = Sqlite.GetParameter($"@{column}", itemValue);
                    cmd.Parameters.Add(para);
                }
                // When no column is named Flag, the insert text carries an extra @Flag
                // placeholder, which is filled here.
                if (!columnNames.Any(x => x.ToUpper().Equals("FLAG")))
                {
                    DbParameter para = Sqlite.GetParameter($"@Flag", flag);
                    cmd.Parameters.Add(para);
                }
                cmd.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// 更新状态
        /// </summary>
        /// <param name="keyColumns">主键列</param>
        /// <param name="tableName">表名</param>
        /// <param name="flag">状态</param>
        /// <param name="rows">数据</param>
        private void UpdateLocalStatus(DbCommand cmd, IEnumerable<string> keyColumns, string tableName, int flag, IEnumerable<DataRow> rows)
        {

            // Sets Flag to a fixed value for each row matched on keyColumns. It replaces
            // CommandText on the shared command and runs inside whatever transaction the caller
            // put on cmd. A row that matches nothing is passed over, since the update count is not
            // checked.
            cmd.CommandText = $"update {tableName} set Flag=@Flag where { string.Join(" and ", keyColumns.Select(x => x + "=@" + x))}";
            foreach (var item in rows)
            {
                // Parameters are rebuilt for each row, and the key values are read from the
                // DataRow under the key column names.
                cmd.Parameters.Clear();
                cmd.Parameters.AddRange(keyColumns.Select(x => Sqlite.GetParameter(x, item[x])).ToArray()
                    );
                cmd.Parameters.Add(Sqlite.GetParameter("Flag", flag));
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Opens its own connection and transaction and sets Flag to flagIncreaseData for each row;
        /// the value is assigned, not added, so 900 turns any Flag into 900.
        /// </summary>
        private void UpdateLocalStatus(IEnumerable<string> keyColumns, string tableName, int flagIncreaseData, IList<IDictionary<string, object>> datas)
        {
            using (var cnn = Sqlite.GetConnection())
            {
                cnn.Open();
                using (var tran = cnn.BeginTransaction())
                {
                    using (var cmd = cnn.CreateCommand())
                    {
                        try
                        {
                            cmd.Transaction = tran;
                            cmd.CommandText = $"update {tableName} set Flag=@Flag where { string.Join(" and ", keyColumns.Select(x => x + "=@" + x))}";
                            foreach (var data in datas)
                            {
                                cmd.Parameters.Clear();
                                // data[x] throws if a row has no entry for a key column, and the
                                // whole batch then rolls back.
                                cmd.Parameters.AddRange(keyColumns.Select(x => Sqlite.GetParameter(x, data[x])).ToArray());
                                cmd.Parameters.Add(Sqlite.GetParameter("Flag", flagIncreaseData));
                                cmd.ExecuteNonQuery();
                            }
                            cmd.Transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // After the rollback the exception is rethrown, so CodeCompare's catch
                            // logs it.
                            cmd.Transaction?.Rollback();
                            throw ex;
                        }
                    }

                }
            }

        }

        /// <summary>
        /// 比较删除数据
        /// </summary>
        class RowsExceptCompare : IEqualityComparer<DataRow>
        {
            /// <summary>
            /// Rows count as equal when the text of every key column matches, so 1 and "1" are
            /// equal. With no key columns, every pair of rows is equal.
            /// </summary>
            private List<string> ColumnKeys = new List<string>();
            public RowsExceptCompare(IEnumerable<string> columnKeys)
            {
                ColumnKeys.AddRange(columnKeys);
            }
            public bool Equals(DataRow x, DataRow y)
            {
                bool result = true;
                foreach (string columnKey in ColumnKeys)
                {
                    result = result && (x[columnKey]?.ToString()) == (y[columnKey]?.ToString());
                    if (!result) break;
                }
                return result;
            }

            /// <summary>
            /// Key texts are joined without a separator, so ("1","23") and ("12","3") share a hash;
            /// Equals still tells them apart.
            /// </summary>
            public int GetHashCode(DataRow obj)
            {
                string hstr = string.Empty;
                foreach (var columnKey in ColumnKeys)
                {
                    hstr += obj[columnKey]?.ToString();
                }
                return hstr.GetHashCode();
            }
        }
        /// <summary>
        /// 相同主键 不同修改字段
        /// </summary>
        class RowsUpdateCompare : IEqualityComparer<DataRow>
        {
            /// <summary>
            /// Drives the Intersect that finds changed records: two rows are equal when their keys
            /// match and at least one compare column differs.
            /// </summary>
            private List<string> CompareColumnNames = new List<string>();
            private List<string> PrimaryKeyColumnNames = new List<string>();

            public RowsUpdateCompare(IEnumerable<string> compareColumns, IEnumerable<string> primaryKeyColumns)
            {
                CompareColumnNames.AddRange(compareColumns);
                PrimaryKeyColumnNames.AddRange(primaryKeyColumns);
            }
            /// <summary>
            /// Values are compared as text, with null read as "". With no compare columns, r_1
            /// stays true and no pair is ever equal, so updRows is empty.
            /// </summary>
            public bool Equals(DataRow x, DataRow y)
            {
                bool r_0 = true;
                foreach (var columnKey in PrimaryKeyColumnNames)
                {
                    r_0 = r_0 && (x[columnKey]?.ToString() ?? "") == (y[columnKey]?.ToString() ?? "");
                    if (!r_0) break;
                }
                bool r_1 = true;
                foreach (var columnName in CompareColumnNames)
                {
                    r_1 = r_1 && (x[columnName]?.ToString() ?? "") == (y[columnName]?.ToString() ?? "");
                    if (!r_1) break;
                }
                return r_0 && !r_1;
            }

            /// <summary>
            /// The hash covers only the key columns, because rows counted as equal differ in their
            /// compare columns. A hash that included those columns would put matching rows in
            /// different buckets, and Intersect would never compare them.
            /// </summary>
            public int GetHashCode(DataRow obj)
            {
                string hstr = string.Join("|", PrimaryKeyColumnNames.Select(x => obj[x]?.ToString() ?? ""));
                return hstr.GetHashCode();
            }
        }
        /// <summary>
        /// Drives the Intersect that finds unchanged records: the keys and all compare columns must
        /// match.
        /// </summary>
        class RowsNoChangeCompare : IEqualityComparer<DataRow>
        {
            private List<string> CompareColumnNames = new List<string>();
            private List<string> PrimaryKeyColumnNames = new List<string>();

            public RowsNoChangeCompare(IEnumerable<string> compareColumns, IEnumerable<string> primaryKeyColumns)
            {
                CompareColumnNames.AddRange(compareColumns);
                PrimaryKeyColumnNames.AddRange(primaryKeyColumns);
            }
            /// <summary>
            /// With no compare columns, this reduces to a key match, so every MySQL row whose key
            /// is among the compared cache rows counts as unchanged.
            /// </summary>
            public bool Equals(DataRow x, DataRow y)
            {
                bool r_0 = true;
                foreach (var columnKey in PrimaryKeyColumnNames)
                {
                    r_0 = r_0 && (x[columnKey]?.ToString() ?? "") == (y[columnKey]?.ToString() ?? "");
                    if (!r_0) break;
                }
                bool r_1 = true;
                foreach (var columnName in CompareColumnNames)
                {
                    r_1 = r_1 && (x[columnName]?.ToString() ?? "") == (y[columnName]?.ToString() ?? "");
                    if (!r_1) break;
                }
                return r_0 && r_1;
            }

            public int GetHashCode(DataRow obj)
            {
                // The hash covers keys and compare columns, which equal rows share. string.Join
                // writes a null key value as an empty string.
                string hstr = string.Join("|",
                    PrimaryKeyColumnNames.Select(x => obj[x]?.ToString())
                )
                + string.Join("|", CompareColumnNames.Select(x => obj[x]?.ToString() ?? ""));
                return hstr.GetHashCode();
            }
        }

        #endregion

        #region  Sql比较

        /// <summary>
        /// Sql比较
        /// </summary>
        /// <param name="sql"></param>
        private void SqlCompare(SqlData sql)
        {

        }

        #endregion

        #region 直接查询

        /// <summary>
        /// 直接查询
        /// </summary>
        /// <param name="sqlData"></param>
        private void DirectQuery(SqlData sqlData)
        {
            // Only the first MySQL row is sent. A blank Sql sends an empty dictionary, and a null
            // list falls back to an empty one. An empty list makes First throw, and nothing in
            // this method catches that.
            IDictionary<string, object> data =
                (
                    string.IsNullOrWhiteSpace(sqlData.Sql)
                    ? new Dictionary<string, object>() as IDictionary<string, object>
                    : Mysql.GetListDic(sqlData.Sql, CommandType.Text, null)?.First() ??
                    new Dictionary<string, object>() as IDictionary<string, object>
                );
            // SpecialTypeColumn maps a column name to a type name, and only "bool" is converted
            // here. "true" in any case, or "1", becomes true; anything else, including null,
            // becomes false. Columns mapped to other type names keep the value as read.
            if (sqlData.SpecialTypeColumn.Any())
            {
                foreach (var special in sqlData.SpecialTypeColumn)
                {
                    if (data.ContainsKey(special.Key))
                    {
                        if (special.Value.ToLower() == "bool")
                        {
                            string val = data[special.Key]?.ToString() ?? "false";
                            if (val.ToLower() == "true" || val == "1")
                            {
                                data[special.Key] = true;
                            }
                            else
                            {
                                data[special.Key] = false;
                            }
                        }
                    }
                }
            }
            if (sqlData.IsHaveSub)
            {
                foreach (SqlData subSqlData in sqlData.Subs)
                {

                    object subSqlData_Data = GetSubData(subSqlData);
                    // Add throws if the row already holds a key equal to the sub's PropertyName.
                    data.Add(subSqlData.PropertyName, subSqlData_Data);
                    // A list sub with no rows stops the whole upload. CheckSubData turns an empty
                    // list into null, null fails the type test, and the method returns before
                    // Sync, so no Flag changes.
                    if (subSqlData.IsList)
                    {
                        if (!(subSqlData_Data is IList<IDictionary<string, object>> datas && datas?.Count > 0))
                        {
                            return;
                        }
                    }

                }
            }
            try
            {
                // Sync runs before the cache connection is opened. If it throws, the outer catch
                // logs the error and no status is written.
                bool resultFlag = JstApi.Sync(Config.Method, data);
                using (var cnn = Sqlite.GetConnection())
                {
                    cnn.Open();
                    using (var tran = cnn.BeginTransaction())
                    {
                        try
                        {
                            using (var cmd = cnn.CreateCommand())
                            {
                                // One Flag parameter is added here: 900 after success, 100 after
                                // failure. It stays on the command while UpdateDataStatus adds and
                                // removes key parameters around it. The value is added to each sub
                                // row's Flag, so a row at 10 becomes 910 or 110.
                                cmd.Parameters.Add(resultFlag
                                    ? Sqlite.GetParameter("Flag", 900)
                                    : Sqlite.GetParameter("Flag", 100)
                                    );
                                // Only rows reached through Subs are updated; the top-level record
                                // itself gets no Flag change.
                                UpdateDataStatus(sqlData, data, cmd);
                            }
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            LogHelper.Error("更新状态失败!" + ex.Message);
                        }

                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error("同步失败!" + e.Message);
            }
        }
        /// <summary>
        /// 更新数据状态
        /// </summary>
        /// <param name="sqlData"></param>
        /// <param name="datas"></param>
        private void UpdateDataStatus(SqlData sqlData, IDictionary<string, object> datas, DbCommand cmd)
        {
            // For each entry whose key is a sub's PropertyName, this raises the Flag of the
            // matching cache rows. It then recurses into each sub row with that sub's own
            // configuration. The command must already carry the Flag parameter.
            if (sqlData.IsHaveSub)
            {
                foreach (var pair in datas)
                {
                    if (sqlData.Subs.Any(x => x.PropertyName == pair.Key))
                    {
                        // If several subs share a PropertyName, First picks the first one.
                        SqlData item = sqlData.Subs.First(x => x.PropertyName == pair.Key);
                        // The map runs from output name to source column. Key columns are source
                        // names, so each key value is read from the row under its output name.
                        Dictionary<string, string> columnMap = GetColumnMap(item);
                        // The sub-record's own IsList tells a list of rows from a single row.
                        if (item.IsList)
                        {
                            IList<IDictionary<string, object>> subDatas = datas[pair.Key] as IList<IDictionary<string, object>>;
                            foreach (var dic in subDatas)
                            {
                                string[] columns = item.ColumnPrimaryKeys.Split(new char[] { '|', ':', ',' }, StringSplitOptions.RemoveEmptyEntries);
                                cmd.CommandText = $"update {item.CacheTableName} set Flag=Flag+@Flag where " + string.Join(" and ", columns.Select(x => $"{x}=@{x}"));
                                // For example, ColumnMaps "sku_id:SkuId;" with key sku_id reads
                                // dic["SkuId"]. A key column with no map entry makes First throw,
                                // which rolls back the whole status transaction in DirectQuery.
                                // Null values are bound as empty strings.
                                DbParameter[] keyParas = columns.Select(x => Sqlite.GetParameter(x, dic[columnMap.First(y => y.Value == x).Key]?.ToString() ?? "")).ToArray();
                                cmd.Parameters.AddRange(keyParas);
                                cmd.ExecuteNonQuery();
                                // Only the key parameters are removed, so @Flag stays for the next
                                // row and for the recursive call.
                                foreach (DbParameter keyPara in keyParas)
                                {
                                    cmd.Parameters.Remove(keyPara);
                                }
                                // Recursing with the sub row lets deeper Subs lists raise Flags in
                                // their own cache tables by the same amount.
                                UpdateDataStatus(item, dic, cmd);
                            }
                        }
                        else
                        {
                            var dic = datas[pair.Key] as Dictionary<string, object>;
                            string[] columns = item.ColumnPrimaryKeys.Split(new char[] { '|', ':', ',' }, StringSplitOptions.RemoveEmptyEntries);
                            string cmdStr = $"update {item.CacheTableName} set Flag=Flag+@Flag where " + string.Join(" and ", columns.Select(x => $"{x}='{dic[columnMap.First(y => y.Value == x).Key]}'"));
                            cmd.Parameters.Clear();
                            UpdateDataStatus(item, dic, cmd);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 获取动态取数数据
        /// </summary>
        /// <param name="subSqlData"></param>
        /// <returns></returns>
        private object GetSubData(SqlData subSqlData)
        {
            // Category 10 builds sub rows from the cache and 30 queries MySQL. Category 20, or any
            // other value, yields null, which SetDicSubData skips.
            object result = null;
            switch (subSqlData.CompareCategory)
            {
                case 10://代码比较
                    return CheckSubData(subSqlData, GetCodeCompareSubData(subSqlData));
                case 20://sql比较
                    break;
                case 30://直接查询
                    return CheckSubData(subSqlData, GetDirectQuerySubData(subSqlData));
            }
            return result;
        }
        /// <summary>
        /// Turns an empty result of the expected shape into null, so callers need one test for "no
        /// data". Only values typed as IList&lt;IDictionary&lt;string, object&gt;&gt; or
        /// IDictionary&lt;string, object&gt; are tested; any other value, null included, is
        /// returned as it came.
        /// </summary>
        private object CheckSubData(SqlData sqlData, object result)
        {
            if (sqlData.IsList)
            {
                if (result is IList<IDictionary<string, object>> && (result as IList<IDictionary<string, object>>).Count <= 0)
                {
                    return null;
                }
            }
            else
            {
                if (result is IDictionary<string, object> && (result as IDictionary<string, object>).Count <= 0)
                {
                    return null;
                }
            }
            return result;
        }
        /// <summary>
        /// 代码比较-子集qu
        /// </summary>
        /// <param name="subSqlData"></param>
        /// <returns></returns>
        private object GetCodeCompareSubData(SqlData subSqlData)
        {
            return subSqlData.IsList ? GetCodeCompareListDicSubData(subSqlData) : GetCodeCompareDicSubData(subSqlData);
        }
        /// <summary>
        /// 代码对比-列表
        /// </summary>
        /// <param name="sqlData"></param>
        /// <returns></returns>
        private object GetCodeCompareListDicSubData(SqlData sqlData)
        {
            MethodBase methodInfo = MethodInfo.GetCurrentMethod();
            DateTime startTime = DateTime.Now;
            object obj = 0;
            // Any failure of the count query leaves a null result, which counts as zero and leads
            // to a rebuild.
            try
            {
                obj = Sqlite.ExecuteScalar($"select count(1) from {sqlData.CacheTableName} where Flag in ({string.Join(",", sqlData.SyncFlag)});", CommandType.Text, null);
            }
            catch
            {
                obj = null;
            }

            string txt_count = obj?.ToString() ?? "0";

            int.TryParse(txt_count, out int count);

            // With no pending rows the cache is rebuilt and an empty list is returned, so the
            // parent gets no rows from this sub on this run.
            if (count == 0)
            {
                try
                {
                    CodeCompareLocalInit(sqlData);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(new ErrorMsg<SqlConfig> { StartTime = startTime, EndTime = DateTime.Now, Exception = ex, Method = $"{methodInfo.DeclaringType.Name}.{methodInfo.Name}()", Msg = "初始化本地数据失败", Tag = Config });
                }
                return new List<Dictionary<string, object>>();
            }


            Dictionary<string, string> columnMap = GetColumnMap(sqlData);
            // The select list renames source columns to output names and casts the ones whose
            // output name is in SpecialTypeColumn. For example, map {Qty: qty} with {Qty: int}
            // gives "Cast(qty as int) as Qty". As in CodeCompare, it always reads the first
            // PageSize pending rows at offset 0.
            string cacheSql = string.Format("select {0} from {1}  where Flag in ({2}) limit {3} offset {4}; "
                , string.Join(" , ", columnMap.Select(x => $"{(sqlData.SpecialTypeColumn.ContainsKey(x.Key) ? $"Cast({x.Value} as {sqlData.SpecialTypeColumn[x.Key]})" : x.Value)} as {x.Key}"))
                , sqlData.CacheTableName
                , string.Join(",", sqlData.SyncFlag)
                , sqlData.PageSize
                , 0
                );
            IList<IDictionary<string, object>> datas;
            try
            {
                datas = Sqlite.GetListDic(cacheSql, CommandType.Text, null);
            }
            catch (Exception ex)
            {

                LogHelper.Error(new ErrorMsg<string> { StartTime = startTime, EndTime = DateTime.Now, Exception = ex, Method = $"{methodInfo.DeclaringType.Name}.{methodInfo.Name}()", Msg = "获取数据失败", Tag = cacheSql });
                return new List<Dictionary<string, object>>();
            }

            // An empty page returns an empty list; otherwise, nested subs are attached to each row
            // before the list is returned.
            if (datas.Count <= 0)
            {
                return new List<Dictionary<string, object>>();
            }
            if (!sqlData.IsHaveSub)
            {
                return datas;
            }
            SetListDicSubData(sqlData, datas);

            return datas;
        }
        /// <summary>
        /// 代码
        /// </summary>
        /// <param name="sqlData"></param>
        /// <returns></returns>
        private object GetCodeCompareDicSubData(SqlData sqlData)
        {
            return null;
        }

        /// <summary>
        /// 获取Sql语句对应的字段Map
        /// </summary>
        /// <param name="sqlData"></param>
        /// <returns></returns>
        private Dictionary<string, string> GetColumnMap(SqlData sqlData)
        {
            Dictionary<string, string> columnMap = new Dictionary<string, string>();
            // A ColumnMaps value without any ';' gives an empty map even if it holds one pair:
            // "a:A" maps nothing, while "a:A;" maps A to a.
            if (string.IsNullOrWhiteSpace(sqlData.ColumnMaps) || !sqlData.ColumnMaps.Contains(";"))
            {
                return columnMap;
            }
            string[] temp = sqlData.ColumnMaps.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in temp)
            {
                // Each entry is split on '|', ':' or ','. The first part is the source column, the
                // second is the output name, and any further parts are ignored.
                string[] columns = item.Split(new char[] { '|', ':', ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (columns.Length < 2)
                {
                    continue;
                }
                // Add throws on a repeated output name, for example "a:X;b:X;".
                columnMap.Add(columns[1], columns[0]);
            }
            return columnMap;
        }
        /// <summary>
        /// 遍历设置子节点数据
        /// </summary>
        /// <param name="sqlData"></param>
        /// <param name="datas"></param>
        private void SetListDicSubData(SqlData sqlData, IList<IDictionary<string, object>> datas)
        {

            foreach (IDictionary<string, object> data in datas)
            {
                SetDicSubData(sqlData, data);
            }
        }
        /// <summary>
        /// 遍历设置子节点数据
        /// </summary>
        /// <param name="sqlData"></param>
        /// <param name="dic"></param>
        private void SetDicSubData(SqlData sqlData, IDictionary<string, object> dic)
        {
            foreach (SqlData subSqlData in sqlData.Subs)
            {
                // Each sub is fetched once per parent row, and a null result leaves the key absent
                // instead of adding a null value.
                object subSqlData_Data = GetSubData(subSqlData);
                if (subSqlData_Data is null)
                {
                    continue;
                }
                if (subSqlData.IsList)
                {
                    IList<IDictionary<string, object>> subDatas = subSqlData_Data as IList<IDictionary<string, object>>;
                    // Any non-null list of the expected type passes, because a count is never
                    // below zero. Empty lists have already been turned into null by CheckSubData.
                    // Add throws on a duplicate PropertyName.
                    if (subDatas?.Count >= 0)
                    {
                        dic.Add(subSqlData.PropertyName, subSqlData_Data);
                    }
                }
                else
                {
                    IDictionary<string, object> subDic = subSqlData_Data as IDictionary<string, object>;
                    // A single-row sub is attached only when it has at least one column.
                    if (subDic?.Count > 0)
                    {
                        dic.Add(subSqlData.PropertyName, subSqlData_Data);
                    }
                }
            }
        }


        /// <summary>
        /// 动态一次取数子集获取
        /// </summary>
        /// <param name="subSqlData"></param>
        /// <returns></returns>
        private object GetDirectQuerySubData(SqlData subSqlData)
        {
            return subSqlData.IsList ? GetDirectQueryListDicSubData(subSqlData) : GetDirectQueryDicSubData(subSqlData);
        }
        /// <summary>
        /// 一次取数子集
        /// </summary>
        /// <param name="sqlData"></param>
        /// <returns></returns>
        private object GetDirectQueryDicSubData(SqlData sqlData)
        {
            // Same first-row rule as DirectQuery: a blank Sql gives an empty dictionary, and an
            // empty result makes First throw.
            IDictionary<string, object> data =
                string.IsNullOrWhiteSpace(sqlData.Sql)
                ? new Dictionary<string, object>() as IDictionary<string, object>
                : Mysql.GetListDic(sqlData.Sql, CommandType.Text, null)?.First() ??
                new Dictionary<string, object>() as IDictionary<string, object>;
            if (!sqlData.IsHaveSub)
            {
                return data;
            }
            SetDicSubData(sqlData, data);
            return data;
        }
        /// <summary>
        /// 一次取数子集
        /// </summary>
        /// <param name="sqlData"></param>
        /// <returns></returns>
        private object GetDirectQueryListDicSubData(SqlData sqlData)
        {
            // Every row of the MySQL result is returned, without paging, and each row receives its
            // own subs when IsHaveSub is set.
            IList<IDictionary<string, object>> datas = Mysql.GetListDic(sqlData.Sql, CommandType.Text, null);
            if (!sqlData.IsHaveSub)
            {
                return datas;
            }
            SetListDicSubData(sqlData, datas);
            return datas;
        }

        /// <summary>
        /// 单号查询
        /// </summary>
        public void OrderSingleQuery()
        {
            MethodBase methodInfo = MethodInfo.GetCurrentMethod();
            // One window, in the order job's cache file, whatever job's settings call this (the menu passes the stock job's).
            var Sqlite = new SqliteUtil(ConfigHelper.SyncConfig.Configs.First(x => x.Key == "orders.single.query").CacheDbName);
            // The window runs from the saved StartTime to now, or from six days back on first use.
            // PageIndex names the page of that window to fetch next.
            DateTime startTime = Sqlite.GetKeyValue("StartTime", "Jst", DateTime.Now.AddDays(-6));
            DateTime endTime = DateTime.Now;
            int index = Sqlite.GetKeyValue("PageIndex", "Jst", 1);
            // A saved index above 1 means an earlier run stopped mid-window, so its saved EndTime
            // is reused and the pages keep the same boundaries.
            if (index > 1)
            {
                endTime = Sqlite.GetKeyValue("EndTime", "Jst", DateTime.Now);
            }
            bool hasNext = true;
            while (hasNext)
            {
                Entity.Api.ApiOrderQuery data;
                try
                {
                    // Fetches orders with status "Sent", 50 per page. has_next is read before the
                    // page is stored, so the loop still stores the last page and then stops.
                    data = JstApi.OrdersSingleQuery(startTime, endTime, "Sent", index, 50);
                    hasNext = data.has_next;
                }
                catch (Exception ex)
                {
                    // An API error leaves PageIndex and both times untouched, so the next run asks
                    // for the same page.
                    LogHelper.Error($"{methodInfo.DeclaringType.FullName}.{methodInfo.Name}查询订单失败!\n{ex.Message}");
                    return;
                }
                // An empty page ends the run before the closing block, so StartTime and PageIndex
                // keep their saved values.
                if (data.orders == null || data.orders.Count <= 0)
                {
                    return;
                }
                try
                {
                    // Each page is written in one MySQL transaction. An order therefore lands
                    // together with its items and payments, or the whole page is rolled back.
                    using (var cnn = Mysql.GetConnection())
                    {
                        cnn.Open();
                        using (var tran = cnn.BeginTransaction())
                        {
                            try
                            {
                                using (var cmd = cnn.CreateCommand())
                                {
                                    foreach (var order in data.orders)
                                    {
                                        OrderSingleQueryInsertElralor(order, cmd);
                                    }
                                }

                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                tran.Rollback();
                                LogHelper.Error($"{methodInfo.DeclaringType.FullName}.{methodInfo.Name}添加订单到本地失败!\n{ex.Message}");
                                // A failed save ends the run without saving this page's index or
                                // advancing StartTime, so the next run fetches this page again.
                                return;
                            }

                        }
                    }

                }
                catch (Exception ex)
                {

                    // Reached when the connection cannot be opened or the transaction cannot
                    // start; nothing is saved, so the page is fetched again later.
                    LogHelper.Error($"{methodInfo.DeclaringType.FullName}.{methodInfo.Name}连接数据库失败\n{ex.Message}");
                    return;
                }
                try
                {
                    // The page after the one just stored is saved, so a run that stops later
                    // resumes there and stores no order twice.
                    Sqlite.SetKeyValue("PageIndex", index + 1, "Jst", "上次获取索引");
                    // EndTime is saved with the index so that a resumed run reuses this window's
                    // end, as read at the start.
                    Sqlite.SetKeyValue("EndTime", endTime, "Jst", "上次查询的最大值");
                }
                catch (Exception ex)
                {
                    LogHelper.Error($"{methodInfo.DeclaringType.FullName}.{methodInfo.Name}添加索引失败\n{ex.Message}");
                    return;
                }
                index++;
            }
            try
            {
                // After the last page the window is closed: paging restarts at 1, and the next
                // window begins at this one's end. A window ending at 10:00 makes the next run
                // query from 10:00 to its own current time.
                Sqlite.SetKeyValue("PageIndex", 1, "Jst", "上次获取索引");
                Sqlite.SetKeyValue("StartTime", endTime, "Jst", "上次获取数据的最大时间");
            }
            catch (Exception ex)
            {
                LogHelper.Error($"{methodInfo.DeclaringType.FullName}.{methodInfo.Name}添加索引失败2\n{ex.Message}");
            }
        }


        /// <summary>
        /// Writes one order as a header row, followed by item rows and payment rows that point to
        /// it through MainId. All writes use the caller's command and connection. Status is fixed
        /// at 10, and DataObj keeps the whole order as JSON.
        /// </summary>
        private void OrderSingleQueryInsertElralor(Entity.Api.OrdersSingleQueryResponse data, DbCommand cmd)
        {
            #region sql
            cmd.CommandText = "insert into jxc_trd_OutOrderMain(Status,OrderFrom,ShopName,ShopId,ShopSite,ShopOrderStatus,ShopBuyerId,CompanyId,DistributorsId,SupplierId,OutOrderNo,OnlineOrderNo,OutOrderFrom,OutOrderType,OutOrderDate,OutOrderModifyTime,OutOrderStatus,OutOrderDueAmt,OutOrderPayment,OutOrderFreeAmount,OutOrderLabels,OutOrderRemark,OutOrderSeller,OutOrderreferrerId,OutOrderReferrerName,OutOrderCreateTime,OutPayDate,OutPayId,OutPayCurrency,BuyerMsg,ReceiverCountry,ReceiverState,ReceiverCity,ReceiverDistrict,ReceiverTown,ReceiverAddress,ReceiverZip,ReceiverName,ReceiverMobile,ReceiverEmail,RecieveTime,LogisticsCompanyId,LogisticsCompany,LogisticsId,Freight,WmsId,PlanSendDate,SendDate,IsPayOnDelivery,InvoiceTitle,InvoiceType,InvoiceTaxNo,DataObj)values(@Status,@OrderFrom,@ShopName,@ShopId,@ShopSite,@ShopOrderStatus,@ShopBuyerId,@CompanyId,@DistributorsId,@SupplierId,@OutOrderNo,@OnlineOrderNo,@OutOrderFrom,@OutOrderType,@OutOrderDate,@OutOrderModifyTime,@OutOrderStatus,@OutOrderDueAmt,@OutOrderPayment,@OutOrderFreeAmount,@OutOrderLabels,@OutOrderRemark,@OutOrderSeller,@OutOrderreferrerId,@OutOrderReferrerName,@OutOrderCreateTime,@OutPayDate,@OutPayId,@OutPayCurrency,@BuyerMsg,@ReceiverCountry,@ReceiverState,@ReceiverCity,@ReceiverDistrict,@ReceiverTown,@ReceiverAddress,@ReceiverZip,@ReceiverName,@ReceiverMobile,@ReceiverEmail,@RecieveTime,@LogisticsCompanyId,@LogisticsCompany,@LogisticsId,@Freight,@WmsId,@PlanSendDate,@SendDate,@IsPayOnDelivery,@InvoiceTitle,@InvoiceType,@InvoiceTaxNo,@DataObj);";
            cmd.Parameters.Clear();
            cmd.Parameters.AddRange(new[] {
                        Mysql.GetParameter("Status",10),
                        Mysql.GetParameter("OrderFrom","聚水潭"),
                        Mysql.GetParameter("ShopName",data.shop_name),
                        Mysql.GetParameter("ShopId",data.shop_id),
                        Mysql.GetParameter("ShopSite",data.shop_site),
                        Mysql.GetParameter("ShopOrderStatus",data.shop_status),
                        Mysql.GetParameter("ShopBuyerId",data.shop_buyer_id),
                        Mysql.GetParameter("CompanyId",data.co_id),
                        Mysql.GetParameter("DistributorsId",data.drp_co_id_from),
                        Mysql.GetParameter("SupplierId",data.drp_co_id_to),
                        Mysql.GetParameter("OutOrderNo",data.o_id),
                        Mysql.GetParameter("OnlineOrderNo",data.so_id),
                        Mysql.GetParameter("OutOrderFrom",data.order_from),
                        Mysql.GetParameter("OutOrderType",data.type),
                        Mysql.GetParameter("OutOrderDate",data.order_date),
                        Mysql.GetParameter("OutOrderModifyTime",data.modified),
                        Mysql.GetParameter("OutOrderStatus",data.status),
                        Mysql.GetParameter("OutOrderDueAmt",data.pay_amount),
                        Mysql.GetParameter("OutOrderPayment",data.paid_amount),
                        Mysql.GetParameter("OutOrderFreeAmount",data.free_amount),
                        Mysql.GetParameter("OutOrderLabels",data.labels),
                        Mysql.GetParameter("OutOrderRemark",data.remark),
                        Mysql.GetParameter("OutOrderSeller",data.creator_name),
                        Mysql.GetParameter("OutOrderreferrerId",data.referrer_id),
                        Mysql.GetParameter("OutOrderReferrerName",data.referrer_name),
                        Mysql.GetParameter("OutOrderCreateTime",data.created),
                        Mysql.GetParameter("OutPayDate",data.pay_date),
                        Mysql.GetParameter("OutPayId",data.outer_pay_id),
                        Mysql.GetParameter("OutPayCurrency",data.currency),
                        Mysql.GetParameter("BuyerMsg",data.buyer_message),
                        Mysql.GetParameter("ReceiverCountry",data.receiver_country),
                        Mysql.GetParameter("ReceiverState",data.receiver_state),
                        Mysql.GetParameter("ReceiverCity",data.receiver_city),
                        Mysql.GetParameter("ReceiverDistrict",data.receiver_district),
                        Mysql.GetParameter("ReceiverTown",data.receiver_town),
                        Mysql.GetParameter("ReceiverAddress",data.receiver_address),
                        Mysql.GetParameter("ReceiverZip",data.receiver_zip),
                        Mysql.GetParameter("ReceiverName",data.receiver_name),
                        Mysql.GetParameter("ReceiverMobile",data.receiver_mobile),
                        Mysql.GetParameter("ReceiverEmail",data.receiver_email),
                        Mysql.GetParameter("RecieveTime",data.end_time),
                        Mysql.GetParameter("LogisticsCompanyId",data.lc_id),
                        Mysql.GetParameter("LogisticsCompany",data.logistics_company),
                        Mysql.GetParameter("LogisticsId",data.l_id),
                        Mysql.GetParameter("Freight",data.freight),
                        Mysql.GetParameter("WmsId",data.wms_co_id),
                        Mysql.GetParameter("PlanSendDate",data.plan_delivery_date),
                        Mysql.GetParameter("SendDate",data.send_date),
                        Mysql.GetParameter("IsPayOnDelivery",data.is_cod),
                        Mysql.GetParameter("InvoiceTitle",data.invoice_title),
                        Mysql.GetParameter("InvoiceType",data.invoice_type),
                        Mysql.GetParameter("InvoiceTaxNo",data.buyer_tax_no),
                        Mysql.GetParameter("DataObj",Newtonsoft.Json.JsonConvert.SerializeObject(data)),
            });
            cmd.ExecuteNonQuery();
            // In MySQL, LAST_INSERT_ID is per connection and returns the id generated by the last
            // insert on it. It must therefore run right after the header insert, on this same
            // connection.
            cmd.CommandText = "SELECT LAST_INSERT_ID();";
            object mainId = cmd.ExecuteScalar();
            cmd.CommandText = "insert into Jxc_trd_OutOrderList(MainId,GoodCode,OutGoodCode,GoodName,Price,Quantity,PayAmt,IsGift,SubOrderId,RawOrderId,SalePrice)values(@MainId,@GoodCode,@OutGoodCode,@GoodName,@Price,@Quantity,@PayAmt,@IsGift,@SubOrderId,@RawOrderId,@SalePrice);";
            // Items and payments are enumerated directly, so a null list throws and the caller
            // rolls back the whole page.
            foreach (Entity.Api.OrdersSingleQueryItem detail in data.items)
            {
                // The command is reused for every detail row, so parameters are cleared and
                // rebound each time.
                cmd.Parameters.Clear();
                cmd.Parameters.AddRange(new[] {
                        Mysql.GetParameter("MainId",mainId),
                        Mysql.GetParameter("GoodCode",detail.sku_id),
                        Mysql.GetParameter("OutGoodCode",detail.shop_sku_id),
                        Mysql.GetParameter("GoodName",detail.name),
                        Mysql.GetParameter("Price",detail.price),
                        Mysql.GetParameter("Quantity",detail.qty),
                        Mysql.GetParameter("PayAmt",detail.amount),
                        Mysql.GetParameter("IsGift",detail.is_gift),
                        Mysql.GetParameter("SubOrderId",detail.outer_oi_id),
                        Mysql.GetParameter("RawOrderId",detail.raw_so_id),
                        Mysql.GetParameter("SalePrice",detail.base_price)
                });
                cmd.ExecuteNonQuery();
            }
            cmd.CommandText = "insert into Jxc_trd_OutOrderPay(MainId,BuyerAccount,Amount,PayDate,OuterPayId,PayId,PayChannel)values(@MainId,@BuyerAccount,@Amount,@PayDate,@OuterPayId,@PayId,@PayChannel);";
            foreach (Entity.Api.OrdersSinglePay pay in data.pays)
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddRange(new[] {
                        Mysql.GetParameter("MainId",mainId),
                        Mysql.GetParameter("BuyerAccount",pay.buyer_account),
                        Mysql.GetParameter("Amount",pay.amount),
                        Mysql.GetParameter("PayDate",pay.pay_date),
                        Mysql.GetParameter("OuterPayId",pay.outer_pay_id),
                        Mysql.GetParameter("PayId",pay.pay_id),
                        Mysql.GetParameter("PayChannel",pay.payment)
                    });
                cmd.ExecuteNonQuery();
            }
            #endregion
        }
    }
}
