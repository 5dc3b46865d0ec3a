/*
 * Thin ADO.NET helpers over a DbProviderFactory. DbProvider resolves a factory and a connection
 * string, from configuration or from arguments, and hands out new connections, commands, adapters
 * and parameters. SQLiteHelper takes a connection string and provider name, and on each call opens
 * its own connection, runs one command and disposes it. It returns a scalar, an affected-row
 * count, a filled DataTable, or rows mapped onto objects by reflection, with HackType and
 * IsNullOrDbNull supporting that mapping.
 */
using Evsatra.Base.Utility;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Evsatra.Base.DBUtility
{
    internal class DbProvider
    {
        private readonly DbProviderFactory provider;
        private readonly ConnectionStringSettings cnnStringSettings;
        private readonly string cnnStr;

        public DbProvider()
        {
            // Reads the connection string entry named cnnStr; the provider comes from that entry's
            // providerName.
            this.cnnStringSettings = ConfigurationManager.ConnectionStrings["cnnStr"];
            if (this.provider == null)
            {
                this.provider = DbProviderFactories.GetFactory(this.cnnStringSettings.ProviderName);
            }
            this.cnnStr = this.cnnStringSettings.ConnectionString;
        }
        public DbProvider(string cnnName)
        {
            this.cnnStringSettings = ConfigurationManager.ConnectionStrings[cnnName];
            if (this.provider == null)
            {
                this.provider = DbProviderFactories.GetFactory(this.cnnStringSettings.ProviderName);
            }
            this.cnnStr = this.cnnStringSettings.ConnectionString;
        }
        /// <summary>
        /// Explicit form with no configuration lookup; providerName must be an invariant name
        /// registered with DbProviderFactories.
        /// </summary>
        public DbProvider(string cnnStr, string providerName)
        {
            this.cnnStr = cnnStr;
            this.provider = DbProviderFactories.GetFactory(providerName);
        }

        public DbConnection Cnn
        {
            get
            {
                // Each read of Cnn builds a new, unopened connection, which the caller opens and
                // disposes.
                var cnn = this.provider.CreateConnection();
                cnn.ConnectionString = this.GetCnnStr();
                return cnn;
            }
        }

        public DbCommand Cmd => this.provider.CreateCommand();

        public DbDataAdapter Adapter => this.provider.CreateDataAdapter();

        public DbParameter Parameter => this.provider.CreateParameter();

        /// <summary>
        /// 获取私有字段值
        /// </summary>
        /// <returns></returns>
        private string GetCnnStr()
        {
            return this.cnnStr;
        }
    }

    public class SQLiteHelper
    {
        private readonly DbProviderFactory Provider;
        private readonly string CnnStr;

        /// <summary>
        /// The default invariant name is the MySQL client's, so omitting providerName requires that
        /// provider to be registered.
        /// </summary>
        public SQLiteHelper(string cnnStr, string providerName = "MySql.Data.MySqlClient")
        {
            this.CnnStr = cnnStr;
            this.Provider = DbProviderFactories.GetFactory(providerName);
        }

      

        public DbParameter GetParameter(string paramName, object value = null, ParameterDirection direction = ParameterDirection.Input, DbType dbType = DbType.String, int size = 0)
        {
            var para = Provider.CreateParameter();
            // The @ prefix is added only when missing, so "id" and "@id" both become @id.
            para.ParameterName = paramName.StartsWith("@") ? paramName : "@" + paramName;
            // A null value leaves Value unset rather than assigning DBNull.
            if (value != null)
            {
                para.Value = value;
            }
            para.Direction = direction;
            // DbType.String doubles as the "not given" value, so String is never assigned
            // explicitly and the provider's default stays; a size of 0 likewise means unset.
            if (dbType != DbType.String)
            {
                para.DbType = dbType;
            }
            if (size != 0)
            {
                para.Size = size;
            }
            return para;
        }

        public DbConnection GetConnection()
        {
            var cnn = Provider.CreateConnection();
            cnn.ConnectionString = this.CnnStr;
            return cnn;
        }

        public DbDataAdapter GetDataAdapter()
        {
            return Provider.CreateDataAdapter();
        }

        public object ExecuteScalar(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {
            object result;
            using (DbConnection cnn = GetConnection())
            {
                cnn.Open();
                using (var cmd = cnn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.CommandType = commandType;
                    if (parameters != null)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddRange(parameters);
                    }
                    // Returns the first column of the first row.
                    result = cmd.ExecuteScalar();
                }
            }
            return result;
        }

        public int ExecuteNonQuery(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {
            int result;
            using (DbConnection cnn = GetConnection())
            {
                cnn.Open();
                using (var cmd = cnn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.CommandType = commandType;
                    if (parameters != null)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddRange(parameters);
                    }
                    // Returns the number of rows affected as reported by the provider.
                    result = cmd.ExecuteNonQuery();
                }
            }
            return result;
        }

        public DataTable GetDataTable(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {

            var data = new DataTable();
            using (DbConnection cnn = GetConnection())
            {
                cnn.Open();
                using (var cmd = cnn.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.CommandType = commandType;
                    if (parameters != null)
                    {
                        cmd.Parameters.Clear();
                        foreach (var parameter in parameters)
                        {
                            cmd.Parameters.Add(parameter);
                        }

                    }
                    using (DbDataAdapter adapter = Provider.CreateDataAdapter())
                    {
                        adapter.SelectCommand = cmd;
                        // Fill uses the command's already open connection, which stays open until
                        // the enclosing using block ends.
                        adapter.Fill(data);
                    }
                }

            }

            return data;
        }

        public List<T> ReaderToList<T>(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {
            List<T> ts;
            using (DbConnection cnn = GetConnection())
            {
                cnn.Open();
                using (var cmd = cnn.CreateCommand())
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
                        //获取dr中所有的列名（统一转成小写）
                        List<string> schemaList = new List<string>(reader.FieldCount);
                        for (int j = 0; j < reader.FieldCount; j++)
                        {
                            // Column names are lowercased so that the property matching below
                            // ignores case: property CorpCode matches column corpcode.
                            schemaList.Add(reader.GetName(j).ToLower());
                        }

                        ts = new List<T>();
                        while (reader.Read())
                        {
                            //创建实例
                            T t = Activator.CreateInstance<T>();

                            //获取实例中公开的属性
                            PropertyInfo[] proInfos = t.GetType().GetProperties(BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance);

                            //为实例属性赋值    
                            foreach (var info in proInfos)
                            {
                                if (!schemaList.Contains(info.Name.ToLower())) continue;//注：通过这句可以避免dr中的数据列与实例的属性不一致而引发的Bug

                                // A failed conversion for one property is swallowed, so that
                                // property keeps its default and the rest of the row still maps.
                                try
                                {
                                    // The column is read by the property's name; a DBNull value,
                                    // or one whose text is empty, leaves the property at its
                                    // default.
                                    if (!IsNullOrDbNull(reader[info.Name]))
                                        //设置属性值（注意：由于dr中的数据类型与实例属性的数据类型不一定都是一致的，所以直接用info.SetValue方法设置属性值可能会出错，故在设置之前需做数据类型的转换）
                                        info.SetValue(t, HackType(reader[info.Name], info.PropertyType), null);
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            // Each row yields a new instance, so the list holds one item per
                            // returned row and is empty, not null, when the query returns nothing.
                            ts.Add(t);
                        }
                    }
                }
            }
            return ts;
        }
        public T ReaderToModel<T>(string commandText, CommandType commandType = CommandType.Text, DbParameter[] parameters = null)
        {
            T t;
            t = default(T);
            using (DbConnection cnn = GetConnection())
            {
                cnn.Open();
                using (var cmd = cnn.CreateCommand())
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
                        //获取dr中所有的列名（统一转成小写）
                        List<string> schemaList = new List<string>(reader.FieldCount);
                        for (int j = 0; j < reader.FieldCount; j++)
                        {
                            schemaList.Add(reader.GetName(j).ToLower());
                        }
                        // Only the first row is mapped; with no rows the result stays default(T),
                        // which is null for classes.
                        if (reader.Read())
                        {
                            //创建实例
                            t = Activator.CreateInstance<T>();

                            //获取实例中公开的属性
                            PropertyInfo[] proInfos = t.GetType().GetProperties(BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance);

                            //为实例属性赋值    
                            foreach (var info in proInfos)
                            {
                                if (!schemaList.Contains(info.Name.ToLower())) continue;//注：通过这句可以避免dr中的数据列与实例的属性不一致而引发的Bug

                                // Unlike ReaderToList, there is no try here, so a conversion
                                // failure propagates to the caller.
                                if (!IsNullOrDbNull(reader[info.Name]))
                                    //设置属性值（注意：由于dr中的数据类型与实例属性的数据类型不一定都是一致的，所以直接用info.SetValue方法设置属性值可能会出错，故在设置之前需做数据类型的转换）
                                    info.SetValue(t, HackType(reader[info.Name], info.PropertyType), null);
                            }

                        }

                    }
                }
            }
            return t;
        }
        /// <summary>
        /// 数据类型转换
        /// </summary>
        /// <param name="value"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private object HackType(object value, Type type)
        {
            object result;
            // A Nullable<T> target is converted to T, and a null value returns null at once.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                if (value == null)
                {
                    result = null;
                    return result;
                }
                else
                {
                    System.ComponentModel.NullableConverter nullableConverter = new System.ComponentModel.NullableConverter(type);
                    type = nullableConverter.UnderlyingType;
                }

            }

            // Boolean targets try Convert.ChangeType first; if that fails, the value is parsed as
            // an int, with 0 giving false, 1 giving true and any other number false. Example: the
            // string "1" is rejected by the Boolean conversion, then int.Parse gives 1, so the
            // result is true. A non-numeric string makes int.Parse throw.
            if (type.FullName.TrimEnd().ToLower() == "system.bool" || type.FullName.TrimEnd().ToLower() == "system.boolean")
            {
                try
                {
                    result = Convert.ChangeType(value, type);
                }
                catch
                {
                    if (int.Parse(value.ToString()) == 0)
                        result = false;
                    else if (int.Parse(value.ToString()) == 1)
                        result = true;
                    else
                        result = false;
                }
            }
            else
                result = Convert.ChangeType(value, type);

            return result;
        }
        /// <summary>
        /// 判断数据行中的某列数据是否为空
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool IsNullOrDbNull(object obj)
        {
            // Both DBNull and any value whose text is empty count as empty, so an empty varchar
            // never overwrites a property default.
            return ((obj is System.DBNull) || string.IsNullOrEmpty(obj.ToString())) ? true : false;
        }


    }


}
