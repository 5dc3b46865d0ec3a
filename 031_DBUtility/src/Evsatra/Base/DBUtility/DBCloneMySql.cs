/*
 * Rebuilds a MySQL schema as a script of CREATE TABLE IF NOT EXISTS statements. DBSql reads every
 * base table of the given schema from information_schema.TABLES and fetches each table's columns
 * in ordinal order from information_schema.COLUMNS. It passes each pair to CreateTableSql, which
 * turns the column rows into definitions, key clauses, the engine and comments. The statements are
 * concatenated into one string, each ending in "; ".
 */
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Evsatra.Base.DBUtility
{
    public class DBCloneMySql
    {
        static DBCloneMySql()
        {
            // Column names are looked up here by their upper-cased form; a hit takes the mapped
            // quoted name instead of wrapping the original, so a column named index is emitted as
            // `INDEX`.
            keyColDic = new Dictionary<string, string>();
            keyColDic.Add("INDEX", "`INDEX`");
            keyColDic.Add("INTERVAL", "`INTERVAL`");

        }
        public static string DBSql(string dbName= "jxc")
        {
            string tableSql = "select * from information_schema.`TABLES` where  TABLE_SCHEMA='" + EscapeSqlValue(dbName) + "' and TABLE_TYPE='BASE TABLE'; ";
            List<string> sqlList = new List<string>();

            DataTable tableTable = DBHelper.GetDataTable(tableSql);
            // A null table result gives an empty script, and a table whose column query returns
            // null is left out of the script.
            if (tableTable == null)
            {
                return "";
            }
            foreach (DataRow row in tableTable.Rows)
            {
              var colSql= string.Format("select * from information_schema.`COLUMNS` where TABLE_SCHEMA='{0}' and TABLE_NAME='{1}' order by ORDINAL_POSITION asc;", EscapeSqlValue(dbName), EscapeSqlValue(System.Convert.ToString(row["TABLE_NAME"])));
             var colTable= DBHelper.GetDataTable(colSql);
                if (colTable != null)
                {
                   var tableSqlstr = CreateTableSql(row, colTable);
                    if (!string.IsNullOrWhiteSpace(tableSqlstr))
                    {
                        sqlList.Add(tableSqlstr);
                    }
                }
            }
            // Statements are joined with no separator, relying on the "; " that ends each one.
            return string.Join("",sqlList);
        }

        private static Dictionary<string, string> keyColDic;

        private static string EscapeSqlValue(string value)
        {
            // Doubles backslashes, then single quotes, so a value can sit inside a '...' literal:
            // it's becomes it''s and a\b becomes a\\b. Null passes through as null.
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        private static string CreateTableSql(DataRow tableRow, DataTable colTable)
        {
            StringBuilder tsql = new StringBuilder();
            tsql.Append(string.Format("CREATE TABLE IF NOT EXISTS `{0}`(", tableRow["TABLE_NAME"]));
            int rowIndex = 0;
            List<string> priKeyList = new List<string>();
            List<string> unikeyList = new List<string>();
            foreach (DataRow row in colTable.Rows)
            {
                string colName = row["COLUMN_NAME"].ToString();
                if (keyColDic.ContainsKey(colName.ToUpper()))
                {
                    colName = keyColDic[colName.ToUpper()];
                }
                else
                {
                    colName = "`" + colName + "`";
                }
                tsql.Append(" " + colName + " ");
                string type = row["DATA_TYPE"]?.ToString()??"";
                // Only these types take COLUMN_TYPE, which keeps length, precision or value list
                // such as varchar(50), decimal(18,2) or enum('a','b'). The rest emit DATA_TYPE
                // alone plus unsigned where present, so int(11) becomes int.
                switch (type)
                {
                    case "varchar":
                    case "char":
                    case "decimal":
                    case "enum":
                    case "set":
                    case "datetime":
                    case "timestamp":
                        tsql.Append(string.Format(" {0} ", row["COLUMN_TYPE"]));
                        break;
                    default:
                        tsql.Append(" " + type + " ");
                        if ((row["COLUMN_TYPE"]?.ToString() ?? "").Contains("unsigned"))
                        {
                            tsql.Append(" unsigned ");
                        }
                        break;
                }
                //primary key
                bool isPriKey = false;
                if (row["COLUMN_KEY"]?.ToString() == "PRI")
                {
                    // Primary key columns are collected in ordinal order, so a composite key keeps
                    // the column order of the source table.
                    priKeyList.Add(colName??"");
                    isPriKey = true;
                }
                if (row["COLUMN_KEY"]?.ToString() == "UNI")
                {
                    unikeyList.Add(colName ?? "");
                }
                //autoincreament
                if (row["EXTRA"]?.ToString() == "auto_increment")
                {
                    tsql.Append(" auto_increment ");
                }
                //not null
                if (!isPriKey && row["IS_NULLABLE"]?.ToString() == "NO")
                {
                    tsql.Append(" not null ");
                }
                //default
                if (!string.IsNullOrWhiteSpace(row["COLUMN_DEFAULT"]?.ToString()))
                {
                    var defValue = row["COLUMN_DEFAULT"].ToString();
                    if (type == "bit")
                    {
                        // Bit defaults are read as b'1'; stripping the b and the quotes leaves
                        // default 1.
                        tsql.Append(" default " + defValue.Replace("b", "").Replace("'", ""));
                    }
                    else if (type == "date" || type == "datetime" || type == "timestamp")
                    {
                        // A CURRENT_TIMESTAMP default, with or without precision, must stay an
                        // unquoted expression; any other date default is a literal and gets
                        // quotes.
                        if (defValue.ToUpper().StartsWith("CURRENT_TIMESTAMP"))
                        {
                            tsql.Append(" default " + defValue);
                        }
                        else
                        {
                            tsql.Append(" default '" + defValue + "'");
                        }
                    }
                    else if (type == "char" || type == "varchar")
                    {
                        tsql.Append(" default '" + defValue + "'");
                    }
                    else
                    {
                        // Numeric and all other defaults are written raw, without quotes.
                        tsql.Append(" default " + defValue);
                    }
                }
                //comment
                if (!string.IsNullOrWhiteSpace(row["COLUMN_COMMENT"]?.ToString()))
                {
                    tsql.Append(string.Format(" COMMENT '{0}'", EscapeSqlValue(row["COLUMN_COMMENT"].ToString())));
                }
                // A comma follows every column except the last, so the key clauses below begin
                // with their own ", ".
                if (rowIndex != colTable.Rows.Count - 1)
                {
                    tsql.Append(",");
                }
                rowIndex++;
            }
            if (priKeyList.Count > 0)
            {
                tsql.Append(", PRIMARY KEY (" + (string.Join(",", priKeyList)) + ")");
            }
            if (unikeyList.Count > 0)
            {
                // Each unique column gets its own single-column UNIQUE KEY; the columns are never
                // combined into one index.
                foreach (var uniKey in unikeyList)
                {
                    tsql.Append(", UNIQUE KEY (" + uniKey + ")");
                }
            }
            tsql.Append(")");
            //engine
            if (!string.IsNullOrWhiteSpace(tableRow["ENGINE"]?.ToString()))
            {
                tsql.Append(string.Format(" ENGINE={0} ", tableRow["ENGINE"]));
            }
            //table comment
            if (!string.IsNullOrWhiteSpace(tableRow["TABLE_COMMENT"]?.ToString()))
            {
                tsql.Append(string.Format(" COMMENT='{0}' ", EscapeSqlValue(tableRow["TABLE_COMMENT"].ToString())));
            }
            tsql.Append("; ");
            return tsql.ToString();
        }

    }
}
