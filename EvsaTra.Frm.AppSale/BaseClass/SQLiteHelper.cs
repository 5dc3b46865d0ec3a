using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// The sale front's local SQLite store (hot keys, page methods, printers, prescriptions, adverts).
    /// Its connection string is the "SQLiteConnStr" connection string, by default AppSale.db beside the
    /// program. Values are bound, in order, to the @names as they first appear in the statement.
    /// </summary>
    public static class SQLiteHelper
    {
        private static string ConnStr
        {
            get
            {
                var cs = ConfigurationManager.ConnectionStrings["SQLiteConnStr"];
                return cs != null ? cs.ConnectionString : "Data Source=AppSale.db";
            }
        }

        private static SQLiteCommand CreateCommand(SQLiteConnection cnn, string sql, object[] values, CommandType type = CommandType.Text)
        {
            var cmd = new SQLiteCommand(sql, cnn) { CommandType = type };
            if (values != null && values.Length > 0)
            {
                var names = Regex.Matches(sql, @"@\w+").Cast<Match>().Select(m => m.Value).Distinct().ToList();
                for (int i = 0; i < values.Length && i < names.Count; i++)
                    cmd.Parameters.AddWithValue(names[i], values[i]);
            }
            return cmd;
        }

        public static int ExecuteNonQuery(string sql, params object[] values)
        {
            using (var cnn = new SQLiteConnection(ConnStr))
            {
                cnn.Open();
                using (var cmd = CreateCommand(cnn, sql, values))
                    return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Runs the statements in one transaction; false (nothing kept) when one fails.</summary>
        public static bool ExecuteNonQuery(List<string> sqls)
        {
            using (var cnn = new SQLiteConnection(ConnStr))
            {
                cnn.Open();
                using (var tran = cnn.BeginTransaction())
                {
                    try
                    {
                        foreach (var sql in sqls)
                            using (var cmd = new SQLiteCommand(sql, cnn, tran))
                                cmd.ExecuteNonQuery();
                        tran.Commit();
                        return true;
                    }
                    catch (SQLiteException ex)
                    {
                        tran.Rollback();
                        ErrorHandler.LogError("SQLiteHelper.ExecuteNonQuery", string.Join(";", sqls), ex);
                        return false;
                    }
                }
            }
        }

        public static object ExecuteScalar(string sql, params object[] values)
        {
            using (var cnn = new SQLiteConnection(ConnStr))
            {
                cnn.Open();
                using (var cmd = CreateCommand(cnn, sql, values))
                    return cmd.ExecuteScalar();
            }
        }

        public static DataSet ExecuteDataSet(string sql, params object[] values)
        {
            using (var cnn = new SQLiteConnection(ConnStr))
            {
                cnn.Open();
                using (var cmd = CreateCommand(cnn, sql, values))
                using (var da = new SQLiteDataAdapter(cmd))
                {
                    var ds = new DataSet();
                    da.Fill(ds);
                    return ds;
                }
            }
        }

        /// <summary>Rows as objects: each column fills the property of the same name (case ignored).</summary>
        public static ObservableCollection<T> ReaderToList<T>(string sql, CommandType type, params object[] values) where T : new()
        {
            var list = new ObservableCollection<T>();
            var props = typeof(T).GetProperties().Where(p => p.CanWrite).ToList();
            using (var cnn = new SQLiteConnection(ConnStr))
            {
                cnn.Open();
                using (var cmd = CreateCommand(cnn, sql, values, type))
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        var t = new T();
                        for (int i = 0; i < dr.FieldCount; i++)
                        {
                            var p = props.FirstOrDefault(a => string.Equals(a.Name, dr.GetName(i), System.StringComparison.OrdinalIgnoreCase));
                            if (p != null && !dr.IsDBNull(i))
                                p.SetValue(t, System.Convert.ChangeType(dr.GetValue(i), System.Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
                        }
                        list.Add(t);
                    }
                }
            }
            return list;
        }
    }

    /// <summary>Lists loaded once at start-up and shared by the screens.</summary>
    public static class Static_PageKey
    {
        /// <summary>The PageMethod rows: which hot key runs which method on which page.</summary>
        public static ObservableCollection<PageKey> listPK = new ObservableCollection<PageKey>();
        public static List<JXC_S_CorpInfo> listCorpInfo = new List<JXC_S_CorpInfo>();
    }

    /// <summary>Settings kept in the local SQLite store.</summary>
    public static class SQLiteConfig
    {
        /// <summary>The double-points days (DateIntegral.DoubleIntegral): dates yyyy-MM-dd or days of the month, comma-separated.</summary>
        public static string DoubleIntegrate = "";

        /// <summary>2 on a double-points day, else 1.</summary>
        public static int GetIntergrateMultiple()
        {
            var days = (DoubleIntegrate ?? "").Split(new[] { ',', '，' }, System.StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim());
            var today = System.DateTime.Today;
            return days.Any(a => a == today.ToString("yyyy-MM-dd") || a == today.Day.ToString()) ? 2 : 1;
        }
    }
}
