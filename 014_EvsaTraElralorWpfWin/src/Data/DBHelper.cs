/*
 * A static helper for MySQL data access. Each query method creates a new connection from the
 * cached provider factory and the shared connection string, builds its command through
 * CreateCommand, opens the connection, runs the command and then disposes what it owns.
 * ExecuteNonQuery, ExecuteScalar and the DataTable methods close their own connection.
 * ExecuteReader instead hands the open connection to the caller through
 * CommandBehavior.CloseConnection. ReaderToList and ReaderToModel build on ExecuteReader: they map
 * result columns onto public properties by case-insensitive name, converting each value with
 * HackType. ExecuteNonQueryTran runs a batch of text statements on one connection inside a single
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;

using EvsaTra.Elralor.Wpf.Win;

namespace EvsaTra.Elralor.Wpf.Win.Data
{
    /// <summary>
    /// 数据访问助手类,把数据访问中常用的增删改查封装到该类中。
    /// </summary>
    public class DBHelper
    {
        /// <summary>
        /// Read once, when the class is first initialized as a static field; a later change to
        /// Global.Instance.ConnStr is not seen by this class.
        /// </summary>
        private static string cnnStr = Global.Instance.ConnStr;

        private static DbProviderFactory _provider = null;
        /// <summary>
        /// 数据提供程序访问工厂
        /// </summary>
        private static DbProviderFactory Provider
        {
            get
            {
                // The factory is looked up by its invariant name on first use and cached for every
                // later call. DbProviderFactories.GetFactory throws if that provider is not
                // registered.
                if (_provider == null)
                {
                    _provider = DbProviderFactories.GetFactory("MySql.Data.MySqlClient");
                }
                return _provider;
            }
        }

        //自动创建连接。连接使用完毕后必须关闭。
        private static DbConnection CreateConnection
        {
            get
            {
                // Any failure while creating the connection or assigning the connection string is
                // caught here and turns into a null return rather than an exception.
                try
                {
                    DbConnection cnn = Provider.CreateConnection();
                    cnn.ConnectionString = cnnStr;
                    return cnn;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 创建DbCommand对象
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="cmdText">SQL语句或存储过程名</param>
        /// <param name="cmdType">SQL语句或存储过程</param>
        /// <param name="paras">DbParameter参数</param>
        /// <param name="tran">Transaction</param>
        public static DbCommand CreateCommand(DbConnection connection, string cmdText, CommandType cmdType, DbParameter[] paras, DbTransaction tran = null)
        {
            DbCommand command = Provider.CreateCommand();
            command.Connection = connection;
            command.CommandText = cmdText;
            command.CommandType = cmdType;
            // CommandTimeout is in seconds, so 30000 is roughly 8.3 hours. ExecuteScalar overrides
            // it afterwards with its own value.
            command.CommandTimeout = 30000; // 设置较长的超时，用于导出或导入很长时间才能完成的。

            if (paras != null)
            {
                command.Parameters.AddRange(paras);
            }
            if (tran != null)
            {
                // The transaction has to belong to the same connection that is passed in;
                // ExecuteNonQueryTran satisfies this by using one connection for both.
                command.Transaction = tran;
            }

            return command;
        }

        /// <summary>
        /// 实例化 DbDataAdapter
        /// </summary>
        /// <param name="command">DbCommand</param>
        public static DbDataAdapter CreateDataAdapter(DbCommand command)
        {
            DbDataAdapter dataAdapter = Provider.CreateDataAdapter();
            dataAdapter.SelectCommand = command;
            return dataAdapter;
        }


        /// <summary>
        /// 执行添加、修改、删除操作
        /// </summary>
        /// <param name="cmdText">SQL语句或存储过程名</param>
        /// <param name="cmdType">CommandType</param>
        /// <param name="paras">DbParameter参数</param>
        public static int ExecuteNonQuery(string cmdText, CommandType cmdType, DbParameter[] paras)
        {
            int result;
            // The using blocks close and dispose the connection and command even when execution
            // throws; the exception itself still reaches the caller.
            using (DbConnection connection = CreateConnection)
            {
                using (DbCommand command = CreateCommand(connection, cmdText, cmdType, paras))
                {
                    connection.Open();
                    // The result is the affected-row count as reported by the provider.
                    result = command.ExecuteNonQuery();
                }
            }
            return result;

        }

        /// <summary>
        /// 执行添加、修改、删除操作 作为事务执行
        /// </summary>
        /// <param name="list">SQL语句列表，空白语句会被跳过</param>
        /// <remarks>
        /// 使用方式： DBHelper.ExecuteNonQueryTran(list);
        /// 任一语句失败则回滚全部语句并返回false。
        /// </remarks>
        public static bool ExecuteNonQueryTran(List<string> list)
        {
            bool result;
            using (DbConnection connection = CreateConnection)
            {
                // The connection has to be open before BeginTransaction can be called. Failures
                // here happen outside the try, so they propagate instead of returning false.
                connection.Open();
                using (DbTransaction tran = connection.BeginTransaction())
                {
                    try
                    {
                        foreach (string tmp in list)
                        {
                            // Null, empty or whitespace-only entries are skipped. An empty list
                            // therefore commits nothing and returns true.
                            if (string.IsNullOrWhiteSpace(tmp))
                                continue;
                            DbCommand command = CreateCommand(connection, tmp, CommandType.Text, null, tran);

                            command.ExecuteNonQuery();
                        }

                        // Commit runs only after every statement has succeeded. Example: with
                        // ["A", "  ", "B"], A runs, the blank entry is skipped, then B runs; if B
                        // throws, A is rolled back as well.
                        tran.Commit();
                        result = true;
                    }
                    catch (Exception)
                    {
                        // Any exception from a statement or from Commit lands here. It is
                        // swallowed and reported only as false; a null list also ends up here,
                        // because the foreach throws inside the try.
                        tran.Rollback();
                        return false;
                    }

                }
            }

            return result;
        }


        /// <summary>
        /// 执行查询语句，返回DbDataReader 使用完毕后，必须关闭Reader和Connection[reader.Close();reader.Dispose();](使用using(){}可以自动关闭)
        /// </summary>
        /// <param name="cmdText">SQL语句或存储过程名 </param>
        /// <param name="cmdType">CommandType</param>
        /// <param name="paras">DbParameter参数</param>
        public static DbDataReader ExecuteReader(string cmdText, CommandType cmdType, DbParameter[] paras)
        {
            // The connection is deliberately not wrapped in using, because closing it here would
            // invalidate the reader being returned.
            DbConnection connection = CreateConnection; //必须单独申明，是否释放交给调用者。
            DbCommand command = CreateCommand(connection, cmdText, cmdType, paras);
            connection.Open();
            //CommandBehavior.CloseConnection : 关闭Reader时关闭Connection
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }


        /// <summary>
        /// 执行查询语句，返回一个值
        /// </summary>
        /// <param name="cmdText">SQL语句或存储过程名</param>
        /// <param name="cmdType">CommandType</param>
        /// <param name="paras">DbParameter参数</param>
        public static object ExecuteScalar(string cmdText, CommandType cmdType, DbParameter[] paras)
        {
            object obj;
            using (DbConnection connection = CreateConnection)
            {
                using (DbCommand command = CreateCommand(connection, cmdText, cmdType, paras))
                {
                    // This replaces the 30000-second timeout set by CreateCommand with 600
                    // seconds.
                    command.CommandTimeout = 600; // 设置为10分钟后超时
                    connection.Open();
                    obj = command.ExecuteScalar();
                    // Null, DBNull (whose ToString is empty), blank strings and the text "{}" all
                    // come back as null. A count of 0 stays a boxed 0, because "0" is not blank.
                    if(obj?.ToString() == "{}" || string.IsNullOrWhiteSpace(obj?.ToString()))
                    {
                        obj = null;
                    }
                }
            }
            return obj;
        }


        /// <summary>
        /// 获取 DataTable
        /// </summary>
        /// <param name="cmdText">SQL语句或存储过程名</param>
        /// <param name="cmdType">CommandType</param>
        /// <param name="paras">DbParameter参数</param>
        public static DataTable GetDataTable(string cmdText, CommandType cmdType, DbParameter[] paras)
        {
            // A null or empty statement returns null without opening a connection; a
            // whitespace-only statement is still sent to the server.
            if (string.IsNullOrEmpty(cmdText))
            {
                return null;
            }

            DataTable dt;
            using (DbConnection connection = CreateConnection)
            {
                using (DbCommand command = CreateCommand(connection, cmdText, cmdType, paras))
                {
                    using (DbDataAdapter adapter = CreateDataAdapter(command))
                    {
                        DataSet ds = new DataSet();
                        connection.Open();
                        adapter.Fill(ds);
                        // Only the first result set is returned and any further ones are dropped.
                        // A statement that yields no result set leaves the DataSet without tables,
                        // so this index throws.
                        dt = ds.Tables[0];
                    }
                }
            }
            return dt;
        }


        /// <summary>
        /// 获取带分页的 DataTable
        /// </summary>
        /// <param name="cmdText">SQL语句或存储过程名</param>
        /// <param name="cmdType">CommandType</param>
        /// <param name="paras">DbParameter参数</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页显示数量</param>
        /// <param name="totalCount">总数量</param>
        public static DataTable GetDataTablePage(string cmdText, CommandType cmdType, DbParameter[] paras, int pageIndex, int pageSize, int totalCount)
        {
            if (string.IsNullOrEmpty(cmdText))
            {
                return null;
            }

            DataTable dt;
            using (DbConnection connection = CreateConnection)
            {
                using (DbCommand command = CreateCommand(connection, cmdText, cmdType, paras))
                {
                    using (DbDataAdapter adapter = CreateDataAdapter(command))
                    {
                        DataSet ds = new DataSet();
                        connection.Open();
                        // The fill is identical to GetDataTable: the returned rows are exactly
                        // what cmdText selects.
                        adapter.Fill(ds);
                        dt = ds.Tables[0];
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 判断是否为空、DBNULL
        /// </summary>
        /// <remarks>
        /// 如果对象为空或DBNull返回true
        /// </remarks>
        /// <param name="obj">判断对象</param>
        private static bool IsNullOrDBNull(object obj)
        {
            // Because DBNull's ToString is empty, the string test alone would also catch it. An
            // empty-string column value likewise counts as null, so a string property mapped from
            // '' keeps its default value.
            return (obj is System.DBNull) || string.IsNullOrEmpty(obj.ToString()) ? true : false;
        }


        /// <summary>
        /// 返回实体列表
        /// </summary>
        /// <param name="cmdText">SQL</param>
        /// <param name="cmdType">CommandType</param>
        /// <param name="paras">参数</param>
        /// <returns>对象列表</returns>
        public static List<T> ReaderToList<T>(string cmdText, CommandType cmdType, DbParameter[] paras)
        {
            // Disposing the reader also closes the connection opened by ExecuteReader, thanks to
            // CommandBehavior.CloseConnection.
            using (DbDataReader reader = ExecuteReader(cmdText, cmdType, paras))
            {
                List<string> readerColumnList = new List<string>(reader.FieldCount);

                // 获取DataReader列
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Column names are lowercased so they can be matched against lowercased
                    // property names. For example, column USER_NAME and property User_Name both
                    // become user_name.
                    readerColumnList.Add(reader.GetName(i).ToLower());
                }


                // 填充数据
                List<T> resultList = new List<T>();

                while (reader.Read())
                {
                    // Activator.CreateInstance<T> needs a public parameterless constructor and
                    // throws MissingMethodException otherwise. A new instance is created for each
                    // row.
                    T model = Activator.CreateInstance<T>();

                    PropertyInfo[] propertys = model.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty);
                    foreach (PropertyInfo property in propertys)
                    {
                        if (readerColumnList.Contains(property.Name.ToLower()))
                        {
                            // Null, DBNull and empty values are skipped, leaving the property at
                            // the default value set by T's constructor.
                            if (!IsNullOrDBNull(reader[property.Name]))
                            {
                                // Every mapped property name and its value are written to the
                                // console for each row.
                                Console.WriteLine(property.Name + " " + reader[property.Name]?.ToString());
                                // HackType converts the raw column value to the property's type
                                // before assignment. For example, a BIGINT value 5 mapped to an
                                // int property becomes 5.
                                property.SetValue(model, HackType(reader[property.Name], property.PropertyType), null);
                            }
                        }
                    }

                    resultList.Add(model);
                }

                return resultList;
            }
        }

        /// <summary>
        /// 返回单个实体
        /// </summary>
        /// <param name="cmdText">SQL</param>
        /// <param name="cmdType">CommandType</param>
        /// <param name="paras">参数</param>
        /// <returns>对象</returns>
        public static T ReaderToModel<T>(string cmdText, CommandType cmdType, DbParameter[] paras)
        {
            using (DbDataReader reader = ExecuteReader(cmdText, cmdType, paras))
            {
                // Only the first row is mapped and any others are ignored. With no rows the method
                // falls through to default(T), which is null for a class.
                if (reader.Read())
                {
                    List<string> readerColumnList = new List<string>(reader.FieldCount);

                    // 获取DataReader列
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        readerColumnList.Add(reader.GetName(i).ToLower());
                    }

                    T model = Activator.CreateInstance<T>();

                    PropertyInfo[] propertys = model.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty);
                    foreach (PropertyInfo property in propertys)
                    {
                        if (readerColumnList.Contains(property.Name.ToLower()))
                        {
                            if (!IsNullOrDBNull(reader[property.Name]))
                            {
                                property.SetValue(model, HackType(reader[property.Name], property.PropertyType), null);
                            }
                        }
                    }

                    // Returning from inside the using still disposes the reader and, through it,
                    // the connection.
                    return model;
                }
            }

            return default(T);
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="type">类型</param>
        private static object HackType(object value, Type type)
        {
            // A Nullable<T> target is unwrapped to its underlying type; for example int? becomes
            // int, and the value is then converted as a plain int.
            if (type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {
                if (value == null)
                {
                    return null;
                }
                NullableConverter nullableConverter = new NullableConverter(type);
                type = nullableConverter.UnderlyingType;
            }

            // TrimEnd with an empty array trims whitespace. A Boolean property's FullName is
            // "System.Boolean", which lowercases to match the second test.
            if (type.FullName.TrimEnd(new char[0]).ToLower() == "system.bool" || type.FullName.TrimEnd(new char[0]).ToLower() == "system.boolean")
            {
                try
                {
                    return Convert.ChangeType(value, type);
                }
                catch
                {
                    // This branch is reached when ChangeType fails, for instance on the string
                    // "1", since only "True" and "False" parse as bool. The value is then read as
                    // an integer: 1 gives true, 0 or any other number gives false, and non-numeric
                    // text makes int.Parse throw out of this method.
                    if (int.Parse(value.ToString()) == 0) return false;
                    else if (int.Parse(value.ToString()) == 1) return true;
                    else return false;
                }
            }
            else
            {
                // Every other type goes through Convert.ChangeType, which requires the value to be
                // IConvertible and throws InvalidCastException or FormatException when it cannot
                // convert.
                return Convert.ChangeType(value, type);
            }
        }
    }
}
