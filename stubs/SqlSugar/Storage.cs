// Stand-in for SqlSugar's insert, update and delete builders and its DbFirst class writer (not served by any
// registry): plain INSERT/UPDATE/DELETE on the table named with AS(), the row's values as parameters.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace SqlSugar
{
    public partial class SqlSugarClient
    {
        public IDeleteable<T> Deleteable<T>() where T : class, new()
        {
            return new Storage<T>(Ado, null);
        }

        public IInsertable<T> Insertable<T>(T insertObj) where T : class, new()
        {
            return new Storage<T>(Ado, insertObj);
        }

        public IUpdateable<T> Updateable<T>(T updateObj) where T : class, new()
        {
            return new Storage<T>(Ado, updateObj);
        }

        public DbFirstProvider DbFirst
        {
            get { return new DbFirstProvider(Ado); }
        }
    }

    public interface IDeleteable<T>
    {
        IDeleteable<T> AS(string tableName);
        IDeleteable<T> Where(string whereString);
        int ExecuteCommand();
    }

    public interface IInsertable<T>
    {
        IInsertable<T> AS(string tableName);
        int ExecuteCommand();
        int ExecuteReturnIdentity();
    }

    public interface IUpdateable<T>
    {
        IUpdateable<T> AS(string tableName);
        IUpdateable<T> Where(string whereString);
        int ExecuteCommand();
    }

    internal class Storage<T> : IDeleteable<T>, IInsertable<T>, IUpdateable<T>
    {
        private readonly AdoProvider ado;
        private readonly object row;
        private string table;
        private string where;
        private bool isDelete;
        private bool isUpdate;

        internal Storage(AdoProvider ado, object row)
        {
            this.ado = ado;
            this.row = row;
            // The table defaults to the class name and ignores a SugarTable attribute that
            // SqlSugar would honour, so a class whose table has another name needs AS().
            table = typeof(T).Name;
        }

        IDeleteable<T> IDeleteable<T>.AS(string tableName) { table = tableName; isDelete = true; return this; }
        IDeleteable<T> IDeleteable<T>.Where(string whereString) { where = whereString; isDelete = true; return this; }
        IInsertable<T> IInsertable<T>.AS(string tableName) { table = tableName; return this; }
        IUpdateable<T> IUpdateable<T>.AS(string tableName) { table = tableName; isUpdate = true; return this; }
        IUpdateable<T> IUpdateable<T>.Where(string whereString) { where = whereString; isUpdate = true; return this; }

        /// <summary>
        /// The row's readable properties, less those marked IsIgnore, and less the identity on insert/update.
        /// </summary>
        private List<PropertyInfo> Columns()
        {
            // Columns are named by property name, not by a SugarColumn ColumnName as in SqlSugar.
            return row.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Where(p =>
                {
                    SugarColumn column = p.GetCustomAttribute<SugarColumn>();
                    return column == null || (!column.IsIgnore && !column.IsIdentity);
                }).ToList();
        }

        private SugarParameter[] Parameters(List<PropertyInfo> columns)
        {
            return columns.Select(p => new SugarParameter("@" + p.Name, p.GetValue(row, null))).ToArray();
        }

        private string WhereSql()
        {
            return string.IsNullOrEmpty(where) ? "" : " WHERE " + where;
        }

        private string InsertSql(List<PropertyInfo> columns)
        {
            return "INSERT INTO `" + table + "` (" + string.Join(",", columns.Select(p => "`" + p.Name + "`")) + ") VALUES (" + string.Join(",", columns.Select(p => "@" + p.Name)) + ")";
        }

        public int ExecuteCommand()
        {
            if (isDelete)
                return ado.ExecuteCommand("DELETE FROM `" + table + "`" + WhereSql());
            List<PropertyInfo> columns = Columns();
            // Without Where the UPDATE has no WHERE clause and changes every row, while SqlSugar's
            // Updateable of an object matches the row by its primary key.
            if (isUpdate)
                return ado.ExecuteCommand("UPDATE `" + table + "` SET " + string.Join(",", columns.Select(p => "`" + p.Name + "`=@" + p.Name)) + WhereSql(), Parameters(columns));
            return ado.ExecuteCommand(InsertSql(columns), Parameters(columns));
        }

        public int ExecuteReturnIdentity()
        {
            List<PropertyInfo> columns = Columns();
            // The new identity is always read with MySQL's LAST_INSERT_ID, whatever DbType is set.
            return Convert.ToInt32(ado.GetScalar(InsertSql(columns) + "; SELECT LAST_INSERT_ID();", Parameters(columns)));
        }
    }

    /// <summary>
    /// Writes one C# class a table from information_schema of the current database.
    /// </summary>
    public class DbFirstProvider
    {
        private readonly AdoProvider ado;
        private bool createAttribute;
        private Func<string, string> descriptionTemplate = s => s;
        private string[] tables = new string[0];

        internal DbFirstProvider(AdoProvider ado)
        {
            this.ado = ado;
        }

        public DbFirstProvider IsCreateAttribute(bool isCreateAttribute = true)
        {
            createAttribute = isCreateAttribute;
            return this;
        }

        public DbFirstProvider SettingPropertyDescriptionTemplate(Func<string, string> func)
        {
            descriptionTemplate = func;
            return this;
        }

        public DbFirstProvider Where(params string[] tableNames)
        {
            tables = tableNames;
            return this;
        }

        public void CreateClassFile(string directoryPath, string nameSpace = "Models")
        {
            Directory.CreateDirectory(directoryPath);
            // Only the tables named with Where are written, so with no Where nothing is written,
            // while SqlSugar's DbFirst writes a class for every table.
            foreach (string table in tables)
            {
                System.Data.DataTable columns = ado.GetDataTable("SELECT COLUMN_NAME,DATA_TYPE,COLUMN_COMMENT,COLUMN_DEFAULT,IS_NULLABLE,COLUMN_KEY,EXTRA FROM information_schema.COLUMNS WHERE TABLE_SCHEMA=DATABASE() AND TABLE_NAME=@table ORDER BY ORDINAL_POSITION", new SugarParameter("@table", table));
                StringBuilder code = new StringBuilder();
                code.AppendLine("using System;").AppendLine("using SqlSugar;").AppendLine().AppendLine("namespace " + nameSpace).AppendLine("{");
                if (createAttribute) code.AppendLine("    [SugarTable(\"" + table + "\")]");
                code.AppendLine("    public class " + table).AppendLine("    {");
                foreach (System.Data.DataRow c in columns.Rows)
                {
                    code.AppendLine(descriptionTemplate("").Replace("{PropertyDescription}", c["COLUMN_COMMENT"].ToString())
                        .Replace("{DefaultValue}", c["COLUMN_DEFAULT"].ToString()).Replace("{IsNullable}", c["IS_NULLABLE"].ToString()));
                    if (createAttribute && c["COLUMN_KEY"].ToString() == "PRI")
                        code.AppendLine("        [SugarColumn(IsPrimaryKey = true" + (c["EXTRA"].ToString().Contains("auto_increment") ? ", IsIdentity = true" : "") + ")]");
                    code.AppendLine("        public " + ClrType(c["DATA_TYPE"].ToString(), c["IS_NULLABLE"].ToString() == "YES") + " " + c["COLUMN_NAME"] + " { get; set; }");
                }
                code.AppendLine("    }").AppendLine("}");
                File.WriteAllText(Path.Combine(directoryPath, table + ".cs"), code.ToString(), Encoding.UTF8);
            }
        }

        private static string ClrType(string dataType, bool nullable)
        {
            string type;
            switch (dataType)
            {
                case "int": case "smallint": case "mediumint": type = "int"; break;
                case "bigint": type = "long"; break;
                case "tinyint": case "bit": type = "bool"; break;
                case "decimal": case "double": case "float": type = "decimal"; break;
                case "date": case "datetime": case "timestamp": type = "DateTime"; break;
                default: return "string";
            }
            return nullable ? type + "?" : type;
        }
    }
}
