/*
 * Thin ADO.NET wrapper over a DbProviderFactory, MySQL by default, that opens a new connection for
 * each call and disposes it before returning. Its methods run text or stored-procedure commands
 * and return a scalar, an affected-row count, a DataTable, a list of dictionaries, or objects
 * filled by reflection. ReaderToList and ReaderToModel match column names to public properties
 * while ignoring letter case, and convert values through HackType. TransExec runs several
 * statements inside one transaction. SqliteUtil derives from this class with the SQLite provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace Elralor.Data.Sync.Center.Jst.Util
{
    internal class DbUtil
    {
        private readonly DbProviderFactory Provider;
        private readonly string CnnStr;

        public DbUtil(string cnnStr, string providerName = "MySql.Data.MySqlClient")
        {
            CnnStr = cnnStr;
            // GetFactory throws when no provider with this invariant name is registered, so a bad
            // provider name fails here in the constructor and not on the first query.
            Provider = DbProviderFactories.GetFactory(providerName);
        }

        public DbParameter GetParameter(string paramName,
         object value = null,
         ParameterDirection direction = ParameterDirection.Input,
         DbType dbType = DbType.String,
         int size = 0)
        {
            var param = Provider.CreateParameter();
            // The prefix is added only when missing, so "id" and "@id" both become "@id".
            param.ParameterName = paramName.StartsWith("@") ? paramName : "@" + paramName;
            // A null value leaves Value unset instead of assigning null.
            if (value != null)
            {
                param.Value = value;
            }
            param.Direction = direction;
            // String is the default argument, so DbType is set only for other types. Passing
            // String leaves the type the provider picks.
            if (dbType != DbType.String)
            {
                param.DbType = dbType;
            }
            // A size of 0 keeps the provider's default size.
            if (size != 0)
            {
                param.Size = size;
            }
            return param;
        }

        public DbConnection GetConnection()
        {
            // The connection is returned closed, and the caller owns it: it must open and dispose
            // it.
            DbConnection conn = Provider.CreateConnection();
            conn.ConnectionString = CnnStr;
            return conn;
        }

        public DbDataAdapter GetDataAdapter()
        {
            return Provider.CreateDataAdapter();
        }

        public object ExecuteScalar(
            string commandText,
            CommandType commandType = CommandType.Text,
            DbParameter[] parameters = null)
        {
            object res;
            // Each call gets its own connection. Session state such as variables or temporary
            // tables does not carry over from one call to the next.
            using (DbConnection conn = GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.CommandType = commandType;
                    if (parameters != null)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddRange(parameters);
                    }
                    // Gives the first column of the first row: null when there are no rows, and
                    // DBNull when that value is SQL NULL.
                    res = cmd.ExecuteScalar();
                }
            }
            return res;
        }

        public int ExecuteNonQuery(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {
            int res;
            using (DbConnection conn = GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.CommandType = commandType;
                    if (parameters != null)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddRange(parameters);
                    }
                    // Returns the count the provider reports for the command, usually the number
                    // of rows affected.
                    res = cmd.ExecuteNonQuery();
                }
            }
            return res;
        }

        public DataTable GetDataTable(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {
            var dt = new DataTable();
            using (DbConnection conn = GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.CommandType = commandType;
                    if (parameters != null)
                    {
                        cmd.Parameters.Clear();
                        foreach (DbParameter param in parameters)
                        {
                            cmd.Parameters.Add(param);
                        }
                    }
                    // The adapter uses the already-open connection through cmd and reads every
                    // result row into dt.
                    using (DbDataAdapter adapter = Provider.CreateDataAdapter())
                    {
                        adapter.SelectCommand = cmd;
                        adapter.Fill(dt);
                    }
                }
            }
            return dt;

        }

        /// <summary>
        /// Returns one dictionary per row, keyed by column name. Two columns with the same name
        /// make Dictionary.Add throw ArgumentException.
        /// </summary>
        public IList<IDictionary<string, object>> GetListDic(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {
            var list = new List<IDictionary<string, object>>();
            using (DbConnection conn = GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.CommandType = commandType;
                    if (parameters != null)
                    {
                        cmd.Parameters.Clear();
                        foreach (DbParameter param in parameters)
                        {
                            cmd.Parameters.Add(param);
                        }
                    }
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var row = new Dictionary<string, object>();
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                Type type = reader.GetFieldType(i);
                                string typeName = reader.GetDataTypeName(i);
                                string name = reader.GetName(i);
                                object value = reader[i];
                                // SQL NULL becomes null in a non-string column. In a string
                                // column, DBNull goes through HackType and, because it converts to
                                // string as empty text, comes back as "". For example, NULL in an
                                // INT column gives null, but NULL in a VARCHAR column gives "".
                                row.Add(name, value is DBNull && type != typeof(string) ? null : HackType(value, type));
                            }
                            list.Add(row);
                        }
                    }
                }
            }
            return list;

        }

        /// <summary>
        /// Maps each row to a new T. Only public instance properties whose names match a column,
        /// ignoring case, are set; all others keep their defaults.
        /// </summary>
        public List<T> ReaderToList<T>(
            string commandText,
            CommandType commandType = CommandType.Text,
            DbParameter[] parameters = null)
        {
            using (DbConnection conn = GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.CommandType = commandType;
                    cmd.Parameters.Clear();
                    if (parameters != null && parameters.Length > 0)
                    {
                        cmd.Parameters.AddRange(parameters);
                    }
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        var names = new List<string>(reader.FieldCount);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // Column names are lowered once here so each property lookup in the
                            // row loop can also compare in lower case.
                            names.Add(reader.GetName(i).ToLower());
                        }
                        var list = new List<T>();
                        while (reader.Read())
                        {
                            var item = Activator.CreateInstance<T>();
                            foreach (System.Reflection.PropertyInfo p in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))
                            {
                                if (!names.Contains(p.Name.ToLower()))
                                    continue;
                                try
                                {
                                    // Empty text counts as missing, so the property keeps its
                                    // default. Any error while converting or setting one property
                                    // is swallowed, leaving that property at its default while the
                                    // rest of the row is still filled.
                                    if (!IsNullOrDbNull(reader[p.Name]))
                                    {
                                        p.SetValue(item, HackType(reader[p.Name], p.PropertyType), null);
                                    }
                                }
                                catch (Exception ex)
                                {
                                }

                            }
                            list.Add(item);
                        }
                        return list;

                    }
                }
            }
        }

        /// <summary>
        /// Reads only the first row. With no row it returns default(T), which is null for classes.
        /// Unlike ReaderToList, a conversion or setter error here propagates to the caller.
        /// </summary>
        public T ReaderToModel<T>(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {
            var model = default(T);
            using (DbConnection conn = GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.CommandType = commandType;
                    cmd.Parameters.Clear();
                    if (parameters != null && parameters.Length > 0)
                    {
                        cmd.Parameters.AddRange(parameters);
                    }
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        var names = new List<string>(reader.FieldCount);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            names.Add(reader.GetName(i).ToLower());
                        }
                        if (!reader.Read())
                        {
                            return model;
                        }
                        model = Activator.CreateInstance<T>();
                        foreach (System.Reflection.PropertyInfo p in model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))
                        {
                            if (!names.Contains(p.Name.ToLower()))
                                continue;
                            if (!IsNullOrDbNull(reader[p.Name]))
                            {

                                p.SetValue(model, HackType(reader[p.Name], p.PropertyType), null);
                            }
                        }

                    }
                }
            }
            return model;
        }

        /// <summary>
        /// Converts a database value to a target type with Convert.ChangeType, first unwrapping
        /// Nullable&lt;T&gt; to its underlying type. For bool it falls back to reading the value as
        /// an integer: "1" fails ChangeType, parses to 1 and gives true; "0" gives false, and any
        /// other integer such as "2" also gives false.
        /// </summary>
        private object HackType(object value, Type type)
        {
            object result;

            if (type.IsGenericType && type.GetGenericTypeDefinition() == (typeof(Nullable<>)))
            {
                // A null value for a Nullable target returns null before any conversion is tried.
                if (value == null)
                {
                    result = null;
                    return result;
                }
                var nullableConverter = new NullableConverter(type);
                type = nullableConverter.UnderlyingType;
            }
            if (type.FullName.TrimEnd().ToLower() == "system.bool" || type.FullName.TrimEnd().ToLower() == "system.boolean")
            {
                try
                {
                    result = Convert.ChangeType(value, type);
                }
                catch
                {
                    if (int.Parse(value.ToString()) == 0) result = false;
                    else if (int.Parse(value.ToString()) == 1) result = true;
                    else result = false;
                }
            }
            else
            {
                result = Convert.ChangeType(value, type);
            }
            return result;
        }

        private bool IsNullOrDbNull(object obj)
        {
            // DBNull and any value whose text is empty count as missing. An empty string column
            // therefore leaves a string property at its default.
            return (obj is DBNull) || string.IsNullOrEmpty(obj.ToString()) ? true : false;
        }

        /// <summary>
        /// Runs the statements in order on one command within a single transaction. The first
        /// failure rolls back everything and returns false, and the exception is discarded. An
        /// empty argument list commits an empty transaction and returns true.
        /// </summary>
        public bool TransExec(params string[] sqls)
        {
            using (DbConnection conn = GetConnection())
            {
                conn.Open();
                using (DbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        using (DbCommand cmd = conn.CreateCommand())
                        {
                            foreach (var sql in sqls)
                            {
                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                        return true;
                    }
                    catch (System.Exception ex)
                    {
                        tran.Rollback();
                        return false;
                    }
                }
            }
        }
    }
}
