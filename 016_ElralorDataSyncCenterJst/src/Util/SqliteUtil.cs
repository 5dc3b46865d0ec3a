/*
 * DbUtil variant for a SQLite file stored in Cache\Jst under the application's base directory. The
 * constructor builds the connection string for the System.Data.SQLite provider and calls
 * GenerateSqlite, which creates the directory and copies an embedded LocalDb.db template when the
 * file is missing. TableValidate brings a table up to a given column list: it creates the table
 * with Text columns, a Flag column and an optional key, or adds the missing columns to an existing
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Elralor.Data.Sync.Center.Jst.Util
{
    internal class SqliteUtil : DbUtil
    {
        private static readonly string DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Cache\Jst");
        private readonly string DbName;
        public SqliteUtil(string dbName)
            : base(@"Data Source =" + Path.Combine(DbPath, dbName) + "; Version=3;", "System.Data.SQLite")
        {
            DbName = dbName;
            GenerateSqlite();
        }


        private void GenerateSqlite(bool createNew = false)
        {
            var filePath = Path.Combine(DbPath, DbName);
            // With createNew, an existing file is deleted so the template is copied again. The
            // constructor passes no argument, so an existing database is kept.
            if (createNew)
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            if (!Directory.Exists(DbPath))
            {
                Directory.CreateDirectory(DbPath);
            }
            if (!File.Exists(filePath))
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                // The resource name must match the embedded template exactly, because
                // GetManifestResourceStream returns null when it finds none.
                using (Stream stream = asm.GetManifestResourceStream(@"Elralor.Data.Sync.Center.Jst.Resources.LocalDb.db"))
                {
                    byte[] buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, buffer.Length);
                    using (FileStream fs = File.Create(filePath))
                    {
                        fs.Write(buffer, 0, buffer.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps a name in single quotes and doubles any quote inside it: O'Brien becomes
        /// 'O''Brien', and null becomes ''.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "'" + (name ?? string.Empty).Replace("'", "''") + "'";
        }

        public void TableValidate(
            string tableName
            , IEnumerable<string> columns
            , IEnumerable<string> primaryKeyColumns = null)
        {
            var sql = "select * from sqlite_master where type = 'table' and name = @name";
            // The table's existence is checked in sqlite_master, and its stored CREATE text is
            // then used to find columns it already has.
            var existTable = GetDataTable(sql, CommandType.Text, new[] { GetParameter("name", tableName ?? string.Empty) });
            if (existTable.Rows.Count > 0)
            {
                var existSql = existTable.Rows[0]["sql"].ToString();
                var newColumn = columns.Where(x =>
                {
                    // A column counts as present only when its name appears quoted in the stored
                    // CREATE text. Both kinds of quote are turned into # and everything is
                    // upper-cased, so 'Code' becomes #CODE# and matches the input code.
                    var existSql1 = existSql.ToUpper().Replace("\"", "#").Replace("'", "#");
                    return !existSql1.Contains("#" + x.Trim().ToUpper() + "#");
                });
                var cols = newColumn as string[] ?? newColumn.ToArray();
                if (!cols.Any())
                {
                    return;
                }
                // Each missing column is added as Text, and all ALTER statements run in one
                // ExecuteNonQuery call. Existing columns are never dropped or changed.
                sql = string.Join(";", cols.Select(x => "ALTER TABLE " + QuoteName(tableName) + " ADD COLUMN " + QuoteName(x) + " Text;"));
                ExecuteNonQuery(sql);
            }
            else
            {
                var stb = new StringBuilder();
                stb.Append("create table " + QuoteName(tableName) + " ");
                stb.Append("(");
                var cols = new List<string>();
                cols.AddRange(columns.Select(x => QuoteName(x) + " Text "));
                // Every created table gets a Flag column that defaults to 10, in addition to the
                // listed columns. The check for an existing table does not test for Flag.
                cols.Add("Flag integer DEFAULT 10");
                // With no key columns, no PRIMARY KEY clause is added. For example, table T with
                // columns x and y and key x gives: create table 'T' ('x' Text ,'y' Text ,Flag
                // integer DEFAULT 10,PRIMARY KEY ('x'));
                var keyColumns = primaryKeyColumns as string[] ?? (primaryKeyColumns ?? Enumerable.Empty<string>()).ToArray();
                if (keyColumns != null && keyColumns.Count() > 0)
                {
                    cols.Add("PRIMARY KEY (" + string.Join(",", keyColumns.Select(x => QuoteName(x))) + ")");
                }
                stb.Append(string.Join(",", cols));
                stb.Append(");");
                ExecuteNonQuery(stb.ToString());
            }
        }
    }
}
