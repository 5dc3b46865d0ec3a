/*
 * Runs commands for the launcher, opening a connection from DBFactory per call and disposing it
 * afterwards. ExecuteNonQuery returns the affected row count, and ReaderToModel maps one result
 * row onto a new object by reflection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;

namespace EvsaTra.Elralor.Manager.Launch.Utility
{
    /// <summary>
    /// 启动程序的数据访问：连接取自启动程序的 DBFactory（主程序的 connStr 和启动配置中的密码），出错时抛出异常由调用方处理
    /// </summary>
    public class DBHelper
    {
        public static int ExecuteNonQuery(string cmdText, CommandType cmdType = CommandType.Text, DbParameter[] paras = null)
        {
            using (DbConnection conn = DBFactory.CreateConnection())
            using (DbCommand cmd = DBFactory.CreateCommand(conn, cmdText, cmdType, paras))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 第一行按列名（不分大小写）填入 T 的同名属性，无数据返回 default(T)
        /// </summary>
        public static T ReaderToModel<T>(string cmdText, CommandType cmdType = CommandType.Text, DbParameter[] paras = null)
        {
            using (DbConnection conn = DBFactory.CreateConnection())
            using (DbCommand cmd = DBFactory.CreateCommand(conn, cmdText, cmdType, paras))
            {
                conn.Open();
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    // No row gives default(T), which is null for classes.
                    if (!reader.Read())
                    {
                        return default(T);
                    }
                    // T needs a public parameterless constructor; without one this throws at run
                    // time, since no generic constraint checks it.
                    T item = Activator.CreateInstance<T>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo property = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        // Columns with no matching writable property, and null values, are
                        // skipped, so those properties keep their constructor values.
                        if (property == null || !property.CanWrite || reader.IsDBNull(i))
                        {
                            continue;
                        }
                        Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                        // Nullable properties are set through their underlying type; enums get the
                        // raw value via Enum.ToObject, and everything else goes through
                        // Convert.ChangeType, which throws if it cannot convert.
                        property.SetValue(item, type.IsEnum ? Enum.ToObject(type, reader.GetValue(i)) : Convert.ChangeType(reader.GetValue(i), type), null);
                    }
                    return item;
                }
            }
        }
    }
}
