/*
 * Brings the columns of the local 'jxc' MySQL schema up to a standard layout fetched from a remote
 * service. Validate reads the local columns from information_schema and fetches the server list
 * through a signed POST. It keeps the server columns whose table and column name pair is missing
 * locally, and groups them by table. For each table it builds one batch. The batch defines a
 * temporary stored procedure that either adds the columns to an existing table or creates the
 * table, then calls the procedure and drops it. Column types pass through CheckColumnType, and
 * names and literals go through the quoting helpers before being put into SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using BelleZo.Elralor.Modul.ValidatePort.Entity;
using BelleZo.Elralor.Modul.ValidatePort.Utility;
using Evsatra.Base.Utility;

namespace BelleZo.Elralor.Modul.ValidatePort
{
    public class ValidateSchemalUtility
    {
        #region 成员变量
        /// <summary>
        /// 授权的API
        /// </summary>
        protected readonly string Url = @"http://server.example/api/DbSchemal/GetStandardSchemal";
        /// <summary>
        /// APPKey
        /// </summary>
        protected readonly string AppKey = "YOUR_APP_KEY";
        /// <summary>
        /// AppSecret
        /// </summary>
        protected readonly string AppSecret = "YOUR_APP_SECRET";
        /// <summary>
        /// 序列化工具
        /// </summary>
        protected readonly JavaScriptSerializer Json = new JavaScriptSerializer() { MaxJsonLength = 941600000 };
        /// <summary>
        /// Connection string used both for reading the local schema and for running the update
        /// batches; only the constructor sets it.
        /// </summary>
        protected readonly string CnnStr = string.Empty;
        #endregion

        #region 构造函数
        public ValidateSchemalUtility(string cnnStr)
        {
            CnnStr = cnnStr;
        }
        #endregion

        #region 公共方法
        public void Validate(string corpCode, Action<string> error = null, Action scuccess = null)
        {
            try
            {
                var local = GetLocalColumnSchemals();
                // The lambda turns a failed HTTP status into an exception. Validate's catch then
                // reports it, instead of an empty list being read as "nothing to add".
                var server = GetServerColumnSchemals(corpCode, msg => { throw new Exception(msg); });
                // Except compares only table and column name, so a column that exists with another
                // type, nullability or default is never changed. Except also yields each pair only
                // once.
                var diff = server.Except(local, new ColumnSchemalCompair()).GroupBy(a => a.TableName);
                using (DbUtility db = new DbUtility(CnnStr, "MySql.Data.MySqlClient", true))
                {
                    foreach (var item in diff)
                    {
                        string table = item.Key;
                        // Sorting by Position keeps the server's column order in the CREATE TABLE
                        // list.
                        var columns = item.OrderBy(a => a.Position).ToList();
                        List<string> create = new List<string>();
                        List<string> alter = new List<string>();
                        foreach (var column in columns)
                        {
                            // A malformed type throws FormatException and stops the loop. Batches
                            // for tables handled before it have already run.
                            string columnType = CheckColumnType(column.ColumnType);
                            // The CREATE form carries identity, NOT NULL, primary key and a quoted
                            // default. The ALTER form below adds only name and type.
                            create.Add(
                                QuoteName(column.ColumnName) + " " +
                                columnType +

                                (column.IsIdentity ? " auto_increment" : "") +
                                (column.IsNull ? "" : " NOT NULL") +
                                (column.IsPrimaryKey ? " primary key" : "") +
                                (string.IsNullOrWhiteSpace(column.Default) ? "" : " default '" + QuoteText(column.Default) + "'")
                            );
                            alter.Add(" ALTER table " + QuoteName(table) + " add COLUMN " + QuoteName(column.ColumnName) + " " + columnType + " ;");
                        }
                        StringBuilder sb = new StringBuilder();
                        // The N format gives 32 hex digits with no dashes. The "p" prefix makes
                        // the name start with a letter, and the GUID keeps it unique per table.
                        string procName = "p" + Guid.NewGuid().ToString("N");
                        sb.Append(" drop PROCEDURE if exists " + procName + "; ");
                        // MySQL accepts IF ... THEN only inside stored programs, so the choice
                        // between ALTER and CREATE is wrapped in a procedure that is created,
                        // called and dropped in the same batch.
                        sb.Append(" create PROCEDURE " + procName + "() ");
                        sb.Append(" begin ");
                        // The existence check uses the same fixed schema as the local read. The
                        // table name is escaped as a string literal here but as an identifier
                        // elsewhere.
                        sb.Append(" IF EXISTS(SELECT * from information_schema.`TABLES` WHERE TABLE_NAME='" + QuoteText(table) + "' AND TABLE_SCHEMA='jxc') ");
                        sb.Append(" THEN ");
                        sb.Append(" " + string.Join(" ", alter) + " ");
                        sb.Append(" ELSE ");
                        sb.Append(" CREATE TABLE IF NOT EXISTS " + QuoteName(table) + "( ");
                        sb.Append(" " + string.Join(",", create) + " ");
                        sb.Append(" ); ");
                        sb.Append(" END IF; ");
                        sb.Append(" end; ");
                        sb.Append(" call  " + procName + "();");
                        sb.Append(" drop PROCEDURE if exists " + procName + "; ");
                        var sql = sb.ToString();
                        // Each table's batch runs through ExecuteNonQueryTran on the one DbUtility
                        // opened for the whole loop.
                        bool empty = db.ExecuteNonQueryTran(() =>
                        {
                            db.ExecuteNonQuery(sql);
                        });
                    }
                }
                // Reached only when every table's batch ran without throwing.
                scuccess?.Invoke();
            }
            catch (Exception ex)
            {
                error?.Invoke(ex.Message);
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 获取本地的表结构
        /// </summary>
        protected virtual List<ColumnSchemal> GetLocalColumnSchemals()
        {
            // CASE expressions turn the text flags of information_schema into 1 or 0, and each
            // alias is named like a ColumnSchemal property.
            string sql = @"Select TABLE_NAME as TableName,ORDINAL_POSITION as Position, COLUMN_NAME as ColumnName,COLUMN_TYPE as ColumnType,CASE WHEN EXTRA='auto_increment' then 1 else 0 END as IsIdentity ,CASE WHEN COLUMN_KEY='PRI' THEN 1 ELSE 0 END as IsPrimaryKey ,case WHEN IS_NULLABLE='YES' then 1 else 0 END as IsNull ,COLUMN_DEFAULT as `Default` ,COLUMN_COMMENT as Spe from information_schema.`COLUMNS` where TABLE_SCHEMA = 'jxc'; ";
            using (DbUtility db = new DbUtility(CnnStr, "MySql.Data.MySqlClient", true))
            {
                return db.ReaderToList<ColumnSchemal>(sql);
            }
        }
        /// <summary>
        /// 获取服务器的表结构
        /// </summary>
        protected virtual List<ColumnSchemal> GetServerColumnSchemals(string corpCode, Action<string> error = null, Action scuccess = null)
        {
            // The anonymous object serializes to {"CorpCode":"..."}.
            var input = new
            {
                CorpCode = corpCode
            };
            var postdata = Json.Serialize(input);
            var item = GetItem(postdata);
            var result = new HttpHelper().GetHtml(item);
            if (result.StatusCode != System.Net.HttpStatusCode.OK)
            {
                error?.Invoke("连接服务器失败");
                // Without an error callback, a failed status yields an empty list, so there are no
                // columns to add.
                return new List<ColumnSchemal>();
            }
            return Json.Deserialize<List<ColumnSchemal>>(result.Html);
        }
        /// <summary>
        /// 获取HttpItem
        /// </summary>
        /// <param name="input">请求数据</param>
        /// <returns>HttpItem</returns>
        HttpItem GetItem(string input)
        {
            //请求参数
            HttpItem item = new HttpItem() { URL = Url, Postdata = input, Method = "POST", ContentType = "application/json" };
            //毫秒时间戳
            long timestamp = DateTime.Now.GetTimestamp();
            //获取签名
            string token = SecretHelper.MD5(string.Format("{0}{1}{2}", AppKey, timestamp, AppSecret));
            //添加请求头
            item.Header.Add("AppKey", AppKey);
            item.Header.Add("Timestamp", timestamp.ToString());
            // Signed as in ValidatePortUtility: the MD5 of AppKey, timestamp and AppSecret, with
            // the hashed timestamp sent alongside.
            item.Header.Add("Sign", token);
            return item;
        }
        /// <summary>
        /// 转义标识符
        /// </summary>
        static string QuoteName(string name)
        {
            // Backticks inside the name are doubled, so a`b becomes `a``b`, and null becomes an
            // empty quoted identifier.
            return "`" + (name ?? string.Empty).Replace("`", "``") + "`";
        }
        /// <summary>
        /// 转义字符串常量
        /// </summary>
        static string QuoteText(string text)
        {
            // Backslashes and single quotes are doubled, so it's becomes it''s and a\b becomes
            // a\\b; null becomes an empty string.
            return (text ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// 检查字段类型（如 varchar(50)、decimal(18,2)、enum('a','b')）
        /// </summary>
        static string CheckColumnType(string type)
        {
            // Outside parentheses only letters, digits, underscore and space pass. Inside them,
            // commas and single-quoted literals are allowed too. decimal(18,2) passes, while int;x
            // fails at the semicolon.
            string text = type ?? string.Empty;
            bool quoted = false;
            int depth = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    // A backslash skips the next character, so \' does not end the literal. A
                    // trailing backslash pushes i past the end, which leaves quoted true for the
                    // final check.
                    if (c == '\\') i++;
                    else if (c == '\'')
                    {
                        // Two quotes in a row are an escaped quote, so enum('it''s') stays inside
                        // the literal across the pair.
                        if (i + 1 < text.Length && text[i + 1] == '\'') i++;
                        else quoted = false;
                    }
                }
                else if (c == '\'' && depth > 0) quoted = true;
                else if (c == '(') depth++;
                else if ((c == ')' || c == ',') && depth > 0) { if (c == ')') depth--; }
                else if (!char.IsLetterOrDigit(c) && c != '_' && c != ' ')
                    throw new FormatException("字段类型无效: " + text);
            }
            // An unclosed literal or parenthesis, such as varchar(50, is rejected after the scan.
            if (quoted || depth != 0)
                throw new FormatException("字段类型无效: " + text);
            return text;
        }
        #endregion
    }
    #region 辅助类
    /// <summary>
    /// Two columns are equal when table name and column name match exactly, using case-sensitive
    /// string comparison.
    /// </summary>
    class ColumnSchemalCompair : IEqualityComparer<ColumnSchemal>
    {
        public bool Equals(ColumnSchemal x, ColumnSchemal y)
        {
            return x.TableName == y.TableName && x.ColumnName == y.ColumnName;
        }

        public int GetHashCode(ColumnSchemal obj)
        {
            // XOR of the two hashes gives equal pairs equal hashes, which keeps it consistent with
            // Equals. A null table or column name throws here.
            return obj.TableName.GetHashCode() ^ obj.ColumnName.GetHashCode();
        }
    }
    #endregion
}
