// Stand-in for SqlSugar's Ado provider (not served by any registry): runs the caller's SQL with
// SugarParameter values and maps rows onto a class by column and member name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;

namespace SqlSugar
{
    public class AdoProvider
    {
        private readonly ConnectionConfig config;

        internal AdoProvider(ConnectionConfig config)
        {
            this.config = config;
        }

        private DbProviderFactory Factory
        {
            get
            {
                // Any DbType other than SqlServer and Sqlite, Oracle and PostgreSQL included, is
                // run through the MySQL client factory in this stub, while SqlSugar has its own
                // provider for each database it supports.
                switch (config.DbType)
                {
                    case DbType.SqlServer:
                        return DbProviderFactories.GetFactory("System.Data.SqlClient");
                    case DbType.Sqlite:
                        return DbProviderFactories.GetFactory("System.Data.SQLite");
                    default:
                        return DbProviderFactories.GetFactory("MySql.Data.MySqlClient");
                }
            }
        }

        private T Run<T>(string sql, SugarParameter[] parameters, Func<DbCommand, T> run)
        {
            DbProviderFactory factory = Factory;
            // A connection is opened and closed for every call, so no transaction spans two calls;
            // SqlSugar's Ado can run several calls inside one transaction with BeginTran, which
            // this stub lacks.
            using (DbConnection conn = factory.CreateConnection())
            {
                conn.ConnectionString = config.ConnectionString;
                conn.Open();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (SugarParameter p in parameters ?? new SugarParameter[0])
                    {
                        DbParameter dp = factory.CreateParameter();
                        dp.ParameterName = p.ParameterName;
                        dp.Value = p.Value ?? DBNull.Value;
                        cmd.Parameters.Add(dp);
                    }
                    return run(cmd);
                }
            }
        }

        public int ExecuteCommand(string sql, params SugarParameter[] parameters)
        {
            return Run(sql, parameters, cmd => cmd.ExecuteNonQuery());
        }

        public object GetScalar(string sql, params SugarParameter[] parameters)
        {
            return Run(sql, parameters, cmd => cmd.ExecuteScalar());
        }

        public decimal GetDecimal(string sql, params SugarParameter[] parameters)
        {
            object value = GetScalar(sql, parameters);
            return value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
        }

        public DataTable GetDataTable(string sql, params SugarParameter[] parameters)
        {
            return Run(sql, parameters, cmd =>
            {
                DataTable dt = new DataTable();
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                return dt;
            });
        }

        public List<T> SqlQuery<T>(string sql, params SugarParameter[] parameters)
        {
            return Run(sql, parameters, cmd =>
            {
                List<T> list = new List<T>();
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(ReadRow<T>(reader));
                    }
                }
                return list;
            });
        }

        private static T ReadRow<T>(IDataRecord record)
        {
            Type type = typeof(T);
            if (record.FieldCount == 1 && (type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)))
                return (T)ChangeType(record.GetValue(0), type);

            T item = Activator.CreateInstance<T>();
            for (int i = 0; i < record.FieldCount; i++)
            {
                object value = record.GetValue(i);
                if (value == DBNull.Value)
                    continue;
                // Columns match members by name only; a SugarColumn ColumnName that differs from
                // the property name is not honoured here, as it is in SqlSugar.
                string name = record.GetName(i);
                // exact case first: some row classes hold GoodCode and goodcode side by side
                PropertyInfo prop = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance)
                    ?? type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (prop != null && prop.CanWrite)
                {
                    prop.SetValue(item, ChangeType(value, prop.PropertyType), null);
                    continue;
                }
                FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (field != null)
                    field.SetValue(item, ChangeType(value, field.FieldType));
            }
            return item;
        }

        private static object ChangeType(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
                return Enum.ToObject(target, Convert.ToInt64(value));
            if (target == typeof(bool))
                return Convert.ToInt64(value) != 0;
            return Convert.ChangeType(value, target);
        }
    }
}
