/*
 * Builds pending records for the Jxc_S_SyncUpload table from database calls, and decides whether a
 * piece of SQL should be recorded at all. Each GetJsonByExecSql overload packs a method name and
 * that call's arguments into up to four string slots (Parmas1 to Params4), JSON-serialising lists,
 * command types and parameter sets. ParamsType records, comma-joined in slot order, which
 * ParameterType each slot holds. Every overload returns a SyncMember carrying both a parameterised
 * insert statement and an equivalent JxcSSyncUpload model marked as not yet uploaded. The
 * IsExistHaveNoQuerySql overloads flatten their input into one text and pass it to CheckSql;
 * RegCode lazily reads and caches the company code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using Evsatra.Base.DBUtility.SyncDataToServer;


using Evsatra.Busi.Entity;

using Newtonsoft.Json;

using Evsatra.Base.Utility;

namespace Evsatra.Base.DBUtility
{
    /// <summary>
    /// Holds only static members, so the cached company code is shared process-wide.
    /// </summary>
    public class SyncAppData
    {
        /// <summary>
        /// 当前公司标识码(创建名称)
        /// </summary>
        private static string _RegCode;

        /// <summary>
        /// 当前公司标识码
        /// </summary>
        public static string RegCode
        {
            // The query runs only while the cached value is null, empty or whitespace. A non-empty
            // result is then kept for the rest of the process and never re-read.
            get
            {
                if (string.IsNullOrWhiteSpace(_RegCode))
                {
                    string sqlText = "select CorpCode from jxc_s_corpinfo limit 0,1";
                    object obj = DBHelper.ExecuteScalar(sqlText, CommandType.Text, null, null);
                    // A null scalar (no row) leaves the cache null, so the next access queries
                    // again. A DBNull value becomes an empty string through ToString, which
                    // likewise triggers a fresh query on the next access.
                    if (obj != null)
                        _RegCode = obj.ToString();
                    else
                        _RegCode = null;
                }
                return _RegCode;
            }
        }

        #region 构造 SyncMember 对象

        /// <summary>
        /// 构造 SyncMember 对象
        /// </summary>
        /// <param name="sqlText"></param>
        /// <param name="cmdType"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public static SyncMember GetJsonByExecSql(string methodName, string sqlText, CommandType cmdType, DbParameter[] paras)
        {
            // The insert is followed by Select @@IDENTITY so that running it as a scalar command
            // can return the new row's identity. The ?-prefixed names here must match the
            // parameter names built in sParams below.
            string sql = "insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)"

                + "values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";

            // Three kinds are listed, in slot order: a string for the SQL text in Parmas1, a
            // CommandType in Params2, and the parameter array in Params3.
            string paraType = string.Join(",",
                ParameterType.String.ToString(),
                ParameterType.CommandType.ToString(),
                ParameterType.DbParameters.ToString()
                );

            //参数转换
            ParameterInfos[] paraTmp = paras != null ? paras.Select(a => new ParameterInfos()
            {
                Key = a.ParameterName,
                Value = a.Value,
                DbType = a.DbType
            }).ToArray() : null;

            // Json.NET writes an enum as its number by default, so CommandType.Text is stored as
            // "1" in Params2. Params4 is not used by this overload and holds an empty string.
            DbParameter[] sParams = new DbParameter[] {
                    DBFactory.CreateParameter("?MethodName",DbType.String, methodName) ,
                    DBFactory.CreateParameter("?Parmas1",DbType.String, sqlText),
                    DBFactory.CreateParameter("?Params2",DbType.String, JsonConvert.SerializeObject(cmdType)),
                    DBFactory.CreateParameter("?Params3",DbType.String, JsonConvert.SerializeObject(paraTmp)) ,
                    DBFactory.CreateParameter("?Params4",DbType.String,""),
                    DBFactory.CreateParameter("?ParamsType",DbType.String, paraType),
            };

            // The model mirrors the insert values and starts in the pending state. IsUpload,
            // UploadTime and Status are all 0, and ModifyFlag is the local time at which the
            // object was built.
            SyncMember memberInfo = new SyncMember()
            {
                sql = sql,
                paras = sParams,
                model = new JxcSSyncUpload()
                {
                    MethodName = methodName,
                    Parmas1 = sqlText,
                    Params2 = JsonConvert.SerializeObject(cmdType),
                    Params3 = JsonConvert.SerializeObject(paraTmp),
                    Params4 = "",
                    ParamsType = paraType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = Convert.ToByte(0),
                    UploadTime = 0,
                    Status = 0
                }
            };
            return memberInfo;
        }

        /// <summary>
        /// 构造 SyncMember 对象
        /// </summary>
        /// <param name="sqlText"></param>
        /// <param name="cmdType"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public static SyncMember GetJsonByExecSql(string methodName, string sqlText, CommandType cmdType, DbParameter[] paras, DbTransaction tran)
        {
            // Builds the same record as the overload without a transaction. The transaction object
            // itself is not stored: only its type name, System.Data.Common.DbTransaction, is
            // appended to ParamsType as a fourth entry, and Params4 stays empty.
            string sql = "insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)"

                + "values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";
            string paraType = string.Join(",",
           ParameterType.String.ToString(),
           ParameterType.CommandType.ToString(),
           ParameterType.DbParameters.ToString(),
           typeof(System.Data.Common.DbTransaction).ToString()
           );

            //参数转换
            ParameterInfos[] paraTmp = paras != null ? paras.Select(a => new ParameterInfos()
            {
                Key = a.ParameterName,
                Value = a.Value,
                DbType = a.DbType
            }).ToArray() : null;

            DbParameter[] sParams = new DbParameter[] {
                    DBFactory.CreateParameter("?MethodName",DbType.String, methodName) ,
                    DBFactory.CreateParameter("?Parmas1",DbType.String, sqlText),
                    DBFactory.CreateParameter("?Params2",DbType.String, JsonConvert.SerializeObject(cmdType)),
                    DBFactory.CreateParameter("?Params3",DbType.String, JsonConvert.SerializeObject(paraTmp)) ,
                    DBFactory.CreateParameter("?Params4",DbType.String, ""),
                    DBFactory.CreateParameter("?ParamsType",DbType.String, paraType),
            };

            // As in the other overloads, Params2 and Params3 are serialised once for the insert
            // parameters and once again for the model; both serialisations produce the same text.
            SyncMember memberInfo = new SyncMember()
            {
                sql = sql,
                paras = sParams,
                model = new JxcSSyncUpload()
                {
                    MethodName = methodName,
                    Parmas1 = sqlText,
                    Params2 = JsonConvert.SerializeObject(cmdType),
                    Params3 = JsonConvert.SerializeObject(paraTmp),
                    Params4 = "",
                    ParamsType = paraType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = Convert.ToByte(0),
                    UploadTime = 0,
                    Status = 0
                }
            };
            return memberInfo;
        }

        /// <summary>
        /// 构造JxcSSyncUpload对象
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static SyncMember GetJsonByExecSql(string methodName, List<object[]> list)
        {
            // Stores the whole list of object arrays as one JSON array in Parmas1. The other value
            // slots are empty, and ParamsType names only List_Objects.
            string sql = "insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)"
                +
                "values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";

            string paraType = string.Join(",",
                ParameterType.List_Objects.ToString()
                );

            // Each array is serialised as it stands. For example, a list holding one array
            // ["delete from t", 5] is stored as [["delete from t",5]].
            DbParameter[] sParams = new DbParameter[] {
                    DBFactory.CreateParameter("?MethodName",DbType.String, methodName) ,
                    DBFactory.CreateParameter("?Parmas1",DbType.String, JsonConvert.SerializeObject(list)),
                    DBFactory.CreateParameter("?Params2",DbType.String,"") ,
                    DBFactory.CreateParameter("?Params3",DbType.String,""),
                    DBFactory.CreateParameter("?Params4",DbType.String,""),
                    DBFactory.CreateParameter("?ParamsType",DbType.String, paraType),
            };

            SyncMember memberInfo = new SyncMember()
            {
                sql = sql,
                paras = sParams,
                model = new JxcSSyncUpload()
                {
                    MethodName = methodName,
                    Parmas1 = JsonConvert.SerializeObject(list),
                    Params2 = "",
                    Params3 = "",
                    Params4 = "",
                    ParamsType = paraType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = Convert.ToByte(0),
                    UploadTime = 0,
                    Status = 0
                }
            };

            return memberInfo;
        }

        /// <summary>
        /// Splits each SqlPara into its SQL text and its parameter array. All the texts go, as one
        /// JSON string array, into Parmas1, and the matching parameter lists go into Params2 at the
        /// same index.
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, List<SqlPara> list)
        {
            string sql = "insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)"
                +
                "values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";

            string paraType = string.Join(",",
                ParameterType.List_SqlPara.ToString()
                );

            #region 参数有待封装
            // The list must be non-null, because Select on a null sequence throws
            // ArgumentNullException before any record is built.
            List<string> listSql = list.Select(a => a.sql).ToList();
            List<DbParameter[]> listDpara = list.Select(a => a.paras).ToList();

            // Position i of the result matches SqlPara i, and a null parameter array becomes null
            // at that position. For example, two entries where only the first has parameters give
            // [[...],null]. The inner projections are lazy, so parameter values are read only when
            // Params2 is serialised below.
            IEnumerable<ParameterInfos>[] listParaInfos = listDpara != null ? listDpara.Select(
                l => l != null ?
                l.Select(
                a => new ParameterInfos()
                {
                    Key = a.ParameterName,
                    Value = a.Value,
                    DbType = a.DbType
                }) : null
                ).ToArray()
                : null;

            DbParameter[] sParams = new DbParameter[] {
                    DBFactory.CreateParameter("?MethodName",DbType.String, methodName) ,
                    DBFactory.CreateParameter("?Parmas1",DbType.String,JsonConvert.SerializeObject(listSql)),
                    DBFactory.CreateParameter("?Params2",DbType.String, JsonConvert.SerializeObject(listParaInfos)),
                    DBFactory.CreateParameter("?Params3",DbType.String,""),
                    DBFactory.CreateParameter("?Params4",DbType.String,""),
                    DBFactory.CreateParameter("?ParamsType",DbType.String, paraType),
            };

            #endregion

            // The model repeats the same serialisations so that its Parmas1 and Params2 text
            // matches the values sent in the insert.
            SyncMember memberInfo = new SyncMember()
            {
                sql = sql,
                paras = sParams,
                model = new JxcSSyncUpload()
                {
                    MethodName = methodName,
                    Parmas1 = JsonConvert.SerializeObject(listSql),
                    Params2 = JsonConvert.SerializeObject(listParaInfos),
                    Params3 = "",
                    Params4 = "",
                    ParamsType = paraType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = Convert.ToByte(0),
                    UploadTime = 0,
                    Status = 0
                }
            };

            return memberInfo;

        }

        /// <summary>
        /// Stores a list of plain SQL strings as one JSON string array in Parmas1; no parameter
        /// data goes with them. For example, ["delete from a","delete from b"].
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, List<string> list)
        {
            string sql = "insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)"
                +
                "values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";

            string paraType = string.Join(",",
                ParameterType.List_String.ToString()
                );

            DbParameter[] sParams = new DbParameter[] {
                    DBFactory.CreateParameter("?MethodName",DbType.String, methodName) ,
                    DBFactory.CreateParameter("?Parmas1",DbType.String, JsonConvert.SerializeObject(list)),
                    DBFactory.CreateParameter("?Params2",DbType.String,"") ,
                    DBFactory.CreateParameter("?Params3",DbType.String,""),
                    DBFactory.CreateParameter("?Params4",DbType.String,""),
                    DBFactory.CreateParameter("?ParamsType",DbType.String, paraType),
            };

            string objList = JsonConvert.SerializeObject(list);

            //接收listsql检验日志是否有问题，用于线下跟踪
            List<string> listsql = JsonConvert.DeserializeObject<List<string>>(objList);

            SyncMember memberInfo = new SyncMember()
            {
                sql = sql,
                paras = sParams,
                model = new JxcSSyncUpload()
                {
                    MethodName = methodName,
                    Parmas1 = JsonConvert.SerializeObject(list),
                    Params2 = "",
                    Params3 = "",
                    Params4 = "",
                    ParamsType = paraType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = Convert.ToByte(0),
                    UploadTime = 0,
                    Status = 0
                }
            };

            return memberInfo;
        }

        /// <summary>
        /// Unlike the List&lt;SqlPara&gt; overload, this one accepts a null list: Params2 then
        /// holds the JSON literal null. Parmas1 is the raw SQL text, not JSON-encoded.
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, string sqlText, List<DbParameter[]> list)
        {
            string sql = "insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)"
                +
                "values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";

            // Parmas1 holds one SQL text and Params2 holds parameter sets.
            string paraType = string.Join(",",
                ParameterType.String.ToString(), ParameterType.List_DbParameters.ToString()
                );

            #region 参数有待封装
            // A null set inside the list becomes null at its index, which keeps the positions
            // aligned with the caller's list.
            IEnumerable<ParameterInfos>[] listParaInfos = list != null ? list.Select(
                l => l != null ?
                l.Select(
                a => new ParameterInfos()
                {
                    Key = a.ParameterName,
                    Value = a.Value,
                    DbType = a.DbType
                }) : null
                ).ToArray()
                : null;

            DbParameter[] sParams = new DbParameter[] {
                    DBFactory.CreateParameter("?MethodName",DbType.String, methodName) ,
                     DBFactory.CreateParameter("?Parmas1",DbType.String,sqlText),
                    DBFactory.CreateParameter("?Params2",DbType.String, JsonConvert.SerializeObject(listParaInfos)),
                    DBFactory.CreateParameter("?Params3",DbType.String,""),
                    DBFactory.CreateParameter("?Params4",DbType.String,""),
                    DBFactory.CreateParameter("?ParamsType",DbType.String, paraType),
            };

            #endregion

            SyncMember memberInfo = new SyncMember()
            {
                sql = sql,
                paras = sParams,
                model = new JxcSSyncUpload()
                {
                    MethodName = methodName,
                    Parmas1 = sqlText,
                    Params2 = JsonConvert.SerializeObject(listParaInfos),
                    Params3 = "",
                    Params4 = "",
                    ParamsType = paraType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = Convert.ToByte(0),
                    UploadTime = 0,
                    Status = 0
                }
            };

            return memberInfo;
        }

        /// <summary>
        /// Same as the List&lt;string&gt; overload, plus the command timeout in Params2 and Int as
        /// a second ParamsType entry. For example, a timeOut of 30 is stored as "30".
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, List<string> list, int timeOut)
        {
            string sql = "insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)"
                +
                "values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";

            string paraType = string.Join(",",
                ParameterType.List_String.ToString(),
                ParameterType.Int.ToString()
                );

            // The insert parameter receives the int itself as its value, while the model holds its
            // string form; both describe the same number.
            DbParameter[] sParams = new DbParameter[] {
                    DBFactory.CreateParameter("?MethodName",DbType.String, methodName) ,
                    DBFactory.CreateParameter("?Parmas1",DbType.String, JsonConvert.SerializeObject(list)),
                    DBFactory.CreateParameter("?Params2",DbType.String,timeOut) ,
                    DBFactory.CreateParameter("?Params3",DbType.String,""),
                    DBFactory.CreateParameter("?Params4",DbType.String,""),
                    DBFactory.CreateParameter("?ParamsType",DbType.String, paraType),
            };

            SyncMember memberInfo = new SyncMember()
            {
                sql = sql,
                paras = sParams,
                model = new JxcSSyncUpload()
                {
                    MethodName = methodName,
                    Parmas1 = JsonConvert.SerializeObject(list),
                    Params2 = timeOut.ToString(),
                    Params3 = "",
                    Params4 = "",
                    ParamsType = paraType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = Convert.ToByte(0),
                    UploadTime = 0,
                    Status = 0
                }
            };

            return memberInfo;
        }

        /// <summary>
        /// 构造 SyncMember 对象
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="list"></param>
        /// <param name="timeOut"></param>
        /// <param name="isCommandInfinite"></param>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public static SyncMember GetJsonByExecSql(string methodName, List<string> list, int timeOut, bool isCommandInfinite, string dbName)
        {
            // Fills all four slots: Parmas1 with the JSON SQL list, Params2 with the timeout,
            // Params3 with the flag and Params4 with the database name. These match the four
            // ParamsType entries in the same order.
            string sql = "insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)"
                +
                "values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";

            string paraType = string.Join(",",
                ParameterType.List_String.ToString(),
                ParameterType.Int.ToString(),
                ParameterType.Boolean.ToString(),
                ParameterType.String.ToString()
                );

            DbParameter[] sParams = new DbParameter[] {
                    DBFactory.CreateParameter("?MethodName",DbType.String, methodName) ,
                    DBFactory.CreateParameter("?Parmas1",DbType.String, JsonConvert.SerializeObject(list)),
                    DBFactory.CreateParameter("?Params2",DbType.String,timeOut) ,
                    DBFactory.CreateParameter("?Params3",DbType.String,isCommandInfinite),
                    DBFactory.CreateParameter("?Params4",DbType.String,dbName),
                    DBFactory.CreateParameter("?ParamsType",DbType.String, paraType),
            };

            // The model stores bool.ToString output, so a true isCommandInfinite becomes "True". A
            // null dbName leaves Params4 null.
            SyncMember memberInfo = new SyncMember()
            {
                sql = sql,
                paras = sParams,
                model = new JxcSSyncUpload()
                {
                    MethodName = methodName,
                    Parmas1 = JsonConvert.SerializeObject(list),
                    Params2 = timeOut.ToString(),
                    Params3 = isCommandInfinite.ToString(),
                    Params4 = dbName,
                    ParamsType = paraType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = Convert.ToByte(0),
                    UploadTime = 0,
                    Status = 0
                }
            };

            return memberInfo;
        }

        #endregion

        /// <summary>
        /// 判断执行的sql是否涉及远端数据库更新
        /// </summary>
        private static bool CheckSql(string sqlText)
        {
            // Nothing is reported as needing sync while automatic sync is switched off, whatever
            // the SQL says.
            if (!BeforeExecSync.IsAutoSyncData)
            {
                return false;
            }
            //sql为脚本 insert update delate
            if (string.IsNullOrEmpty(sqlText))
                return false;

            // Text naming appstratexecute or operadatawcf is excluded before the keyword test, so
            // it is never recorded even when it modifies data.
            if (sqlText.ToLower().Contains("appstratexecute"))
                return false;

            if (sqlText.ToLower().Contains("operadatawcf"))
                return false;

            // SQL that touches the sync tables themselves is excluded. Without this check, the
            // insert into Jxc_S_SyncUpload would contain "insert" and would itself qualify for
            // recording.
            if (sqlText.ToLower().Contains("jxc_s_syncupload")
                || sqlText.ToLower().Contains("jxc_s_syncdown"))
                return false;

            // Matching is a lower-cased substring search over the whole text, so a keyword
            // anywhere counts. For example, "UPDATE stock set qty=1" gives true, while "select *
            // from stock" falls through to false.
            if (sqlText.ToLower().Contains("insert")
                || sqlText.ToLower().Contains("update")
                || sqlText.ToLower().Contains("delete")
                || sqlText.ToLower().Contains("truncate"))

                return true;

            return false;
        }

        /// <summary>
        /// 判断是否存在需要更新远程数据库的sql
        /// </summary>
        /// <param name="cmdText"></param>
        /// <returns></returns>
        public static bool IsExistHaveNoQuerySql(string cmdText)
        {
            return CheckSql(cmdText);
        }

        /// <summary>
        /// A null or empty list gives false. Otherwise all the statements are concatenated and
        /// checked once, so a single modifying statement is enough to return true.
        /// </summary>
        public static bool IsExistHaveNoQuerySql(List<String> list)
        {
            if (list == null || list.Count == 0)
                return false;

            string sqlText = list.Aggregate((a, b) => a + b);

            return CheckSql(sqlText);
        }

        public static bool IsExistHaveNoQuerySql(List<object[]> list)
        {
            if (list == null || list.Count == 0)
                return false;

            // Only the first element of each array is read as SQL text, and a null first element
            // contributes an empty string. An empty array makes a[0] throw
            // IndexOutOfRangeException.
            string sqlText = list.Select(a => (a[0]??"").ToString()).Aggregate((a, b) => a+ b);
            return CheckSql(sqlText);
        }

        public static bool IsExistHaveNoQuerySql(List<SqlPara> list)
        {
            if (list == null || list.Count == 0)
                return false;

            #region 检索
            // An entry whose sql is null adds nothing, because string concatenation treats null as
            // empty.
            string sqlText = list.Select(a => a.sql).Aggregate((a, b) => a + b);
            #endregion

            return CheckSql(sqlText);
        }
    }
}
