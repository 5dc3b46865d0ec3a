/*
 * Builds the records that capture a database write call for later upload. Each GetJsonByExecSql
 * overload accepts one call shape, keeps the method name, and flattens the arguments into up to
 * four string columns as raw SQL or JSON. It also writes into ParamsType a comma-joined list that
 * names each argument's kind in order. The result is a SyncMember holding a parameterized insert
 * into Jxc_S_SyncUpload together with a JxcSSyncUpload model carrying the same column values and
 * zeroed upload state; running the insert is left to the caller. The IsExistHaveNoQuerySql
 * overloads join a call's SQL text and pass it to CheckSql, which decides whether the call should
 * be recorded at all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Newtonsoft.Json;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    public class SyncAppData
    {
        /// <summary>
        /// Lazy cache for RegCode. A value is kept only once it is non-blank; while the query
        /// returns null or blank text, every get runs the query again. The field is static and
        /// unlocked, so concurrent first reads may each run the query.
        /// </summary>
        private static string _RegCode;
        public static string RegCode
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_RegCode))
                {
                    // With several jxc_s_corpinfo rows and no ORDER BY, limit 0,1 takes whichever
                    // row the database yields first.
                    string corpCode = "select CorpCode from jxc_s_corpinfo limit 0,1";
                    var obj = DBHelper.ExecuteScalar(corpCode, System.Data.CommandType.Text, null);
                    _RegCode = obj?.ToString();
                }
                return _RegCode;
            }
        }

        /// <summary>
        /// Records one command call. Parmas1 keeps the SQL text as it is. Params2 is the JSON of
        /// the CommandType enum, which Json.NET writes as its number by default, e.g. 1 for Text or
        /// 4 for StoredProcedure. Params3 is a JSON array of ParameterInfos, or the text null when
        /// paras is null. Params4 is empty.
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, string sqlText, System.Data.CommandType cmdType, DbParameter[] paras)
        {
            // Each ?Name placeholder is filled from the parameter of the same name built below;
            // the trailing Select @@IDENTITY reads back the id of the row just inserted.
            string sql = @"insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";
            // 参数类型
            string paramsType = new string[] { ParameterType.String.ToString(), ParameterType.CommandType.ToString(), ParameterType.DbParameters.ToString() }.Aggregate((a, b) => a + "," + b);
            // Only the name, value and DbType of each parameter are copied; size, direction,
            // precision and other settings are dropped from the record.
            ParameterInfos[] dbPara = paras != null ? paras.Select(a => new ParameterInfos
            {
                Key = a.ParameterName,
                Value = a.Value,
                DbType = a.DbType
            }).ToArray() : null;
            // Every column value is set twice, here as an insert parameter and below on the model,
            // and each uses its own serialize call. Any change to what a column stores has to be
            // made in both places to keep the row and the model equal.
            var dbParameter = new[]   {
                DBFactory.CreateParameter("?MethodName", DbType.String, methodName),
                DBFactory.CreateParameter("?Parmas1", DbType.String, sqlText),
                DBFactory.CreateParameter("?Params2", DbType.String, JsonConvert.SerializeObject(cmdType)),
                DBFactory.CreateParameter("?Params3", DbType.String, JsonConvert.SerializeObject(dbPara)),
                DBFactory.CreateParameter("?Params4", DbType.String, ""),
                DBFactory.CreateParameter("?ParamsType", DbType.String, paramsType),
            };

            // The insert writes only the six columns above; ModifyFlag, IsUpload, UploadTime and
            // Status on the model are set here in memory and are not part of that insert.
            var model = new SyncMember
            {
                sql = sql,
                paras = dbParameter,
                model = new JxcSSyncUpload
                {
                    MethodName = methodName,
                    Parmas1 = sqlText,
                    Params2 = JsonConvert.SerializeObject(cmdType),
                    Params3 = JsonConvert.SerializeObject(dbPara),
                    Params4 = "",
                    ParamsType = paramsType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = 0,
                    UploadTime = 0,
                    Status = 0
                }
            };

            return model;
        }
        /// <summary>
        /// Same as the overload without a transaction, plus a fourth ParamsType entry; Params4 stays
        /// empty.
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, string sqlText, System.Data.CommandType cmdType, DbParameter[] paras, DbTransaction tran)
        {
            // The fourth ParamsType entry is the full type name "System.Data.Common.DbTransaction"
            // taken from typeof, not a ParameterType value.
            string sql = @"insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";
            // 参数类型
            string paramsType = new string[] { ParameterType.String.ToString(), ParameterType.CommandType.ToString(), ParameterType.DbParameters.ToString(), typeof(DbTransaction).ToString() }.Aggregate((a, b) => a + "," + b);
            ParameterInfos[] dbPara = paras != null ? paras.Select(a => new ParameterInfos
            {
                Key = a.ParameterName,
                Value = a.Value,
                DbType = a.DbType
            }).ToArray() : null;

            var dbParameter = new[]   {
                DBFactory.CreateParameter("?MethodName", DbType.String, methodName),
                DBFactory.CreateParameter("?Parmas1", DbType.String, sqlText),
                DBFactory.CreateParameter("?Params2", DbType.String, JsonConvert.SerializeObject(cmdType)),
                DBFactory.CreateParameter("?Params3", DbType.String, JsonConvert.SerializeObject(dbPara)),
                DBFactory.CreateParameter("?Params4", DbType.String, ""),
                DBFactory.CreateParameter("?ParamsType", DbType.String, paramsType),
            };

            var model = new SyncMember
            {
                sql = sql,
                paras = dbParameter,
                model = new JxcSSyncUpload
                {
                    MethodName = methodName,
                    Parmas1 = sqlText,
                    Params2 = JsonConvert.SerializeObject(cmdType),
                    Params3 = JsonConvert.SerializeObject(dbPara),
                    Params4 = "",
                    ParamsType = paramsType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = 0,
                    UploadTime = 0,
                    Status = 0
                }
            };
            return model;
        }
        /// <summary>
        /// Records a call that takes a list of object arrays. The whole list is serialized to JSON
        /// in Parmas1, so each array keeps its element order, and Params2 to Params4 are empty
        /// strings. Given a single name, Aggregate returns it unchanged, so ParamsType has no
        /// comma.
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, List<object[]> list)
        {
            string sql = @"insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";
            // 类型
            string paramsType = new string[] { ParameterType.List_Objects.ToString() }.Aggregate((a, b) => a + "," + b);
            var para = new[]   {
                DBFactory.CreateParameter("?MethodName", DbType.String, methodName),
                DBFactory.CreateParameter("?Parmas1", DbType.String, JsonConvert.SerializeObject(list)),
                DBFactory.CreateParameter("?Params2", DbType.String, ""),
                DBFactory.CreateParameter("?Params3", DbType.String,""),
                DBFactory.CreateParameter("?Params4", DbType.String, ""),
                DBFactory.CreateParameter("?ParamsType", DbType.String, paramsType),
            };

            var model = new SyncMember
            {
                sql = sql,
                paras = para,
                model = new JxcSSyncUpload
                {
                    MethodName = methodName,
                    Parmas1 = JsonConvert.SerializeObject(list),
                    Params2 = "",
                    Params3 ="",
                    Params4 = "",
                    ParamsType = paramsType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = 0,
                    UploadTime = 0,
                    Status = 0
                }
            };

            return model;
        }
        /// <summary>
        /// Records a batch of SQL strings as one JSON string array in Parmas1, e.g. ["a","b"] for
        /// two statements; the other parameter columns are empty.
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, List<string> list)
        {
            string sql = @"insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";
            // 类型
            string paramsType = new string[] { ParameterType.List_String.ToString() }.Aggregate((a, b) => a + "," + b);
            var para = new[]   {
                DBFactory.CreateParameter("?MethodName", DbType.String, methodName),
                DBFactory.CreateParameter("?Parmas1", DbType.String, JsonConvert.SerializeObject(list)),
                DBFactory.CreateParameter("?Params2", DbType.String, ""),
                DBFactory.CreateParameter("?Params3", DbType.String,""),
                DBFactory.CreateParameter("?Params4", DbType.String, ""),
                DBFactory.CreateParameter("?ParamsType", DbType.String, paramsType),
            };

            var model = new SyncMember
            {
                sql = sql,
                paras = para,
                model = new JxcSSyncUpload
                {
                    MethodName = methodName,
                    Parmas1 = JsonConvert.SerializeObject(list),
                    Params2 = "",
                    Params3 ="",
                    Params4 = "",
                    ParamsType = paramsType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = 0,
                    UploadTime = 0,
                    Status = 0
                }
            };

            return model;
        }
        /// <summary>
        /// Records one SQL text run with several parameter sets. Params2 holds a JSON array with
        /// one inner array of ParameterInfos per set, in list order; a null set appears as null at
        /// its index, and a null list gives the text null.
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, string sqlText, List<DbParameter[]> list)
        {
            string sql = @"insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";
            // 类型
            string paramsType = new string[] { ParameterType.String.ToString(), ParameterType.List_DbParameters.ToString() }.Aggregate((a, b) => a + "," + b);
            // The inner Select is lazy and has no ToArray, so each parameter set is read when
            // JsonConvert serializes it: once for the insert parameter and again for the model.
            IEnumerable<ParameterInfos>[] dbPara = list != null ? list.Select(l => l == null ? null : l.Select(a => new ParameterInfos
            {
                Key = a.ParameterName,
                Value = a.Value,
                DbType = a.DbType
            })).ToArray() : null;

            var parameter = new[]   {
                DBFactory.CreateParameter("?MethodName", DbType.String, methodName),
                DBFactory.CreateParameter("?Parmas1", DbType.String, sqlText),
                DBFactory.CreateParameter("?Params2", DbType.String, JsonConvert.SerializeObject(dbPara)),
                DBFactory.CreateParameter("?Params3", DbType.String,""),
                DBFactory.CreateParameter("?Params4", DbType.String, ""),
                DBFactory.CreateParameter("?ParamsType", DbType.String, paramsType),
            };

            var model = new SyncMember
            {
                sql = sql,
                paras = parameter,
                model = new JxcSSyncUpload
                {
                    MethodName = methodName,
                    Parmas1 = sqlText,
                    Params2 = JsonConvert.SerializeObject(dbPara),
                    Params3 = "",
                    Params4 = "",
                    ParamsType = paramsType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = 0,
                    UploadTime = 0,
                    Status = 0
                }
            };

            return model;
        }
        /// <summary>
        /// Adds a timeout after the SQL list. The insert parameter is given the int itself under
        /// DbType.String, while the model stores its text form, e.g. 30 becomes "30". ParamsType
        /// lists the list name and then the int name.
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, List<string> list, int timeOut)
        {
            string sql = @"insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";
            // 类型
            string paramsType = new string[] { ParameterType.List_String.ToString(), ParameterType.Int.ToString() }.Aggregate((a, b) => a + "," + b);
            var para = new[]   {
                DBFactory.CreateParameter("?MethodName", DbType.String, methodName),
                DBFactory.CreateParameter("?Parmas1", DbType.String, JsonConvert.SerializeObject(list)),
                DBFactory.CreateParameter("?Params2", DbType.String, timeOut),
                DBFactory.CreateParameter("?Params3", DbType.String,""),
                DBFactory.CreateParameter("?Params4", DbType.String, ""),
                DBFactory.CreateParameter("?ParamsType", DbType.String, paramsType),
            };

            var model = new SyncMember
            {
                sql = sql,
                paras = para,
                model = new JxcSSyncUpload
                {
                    MethodName = methodName,
                    Parmas1 = JsonConvert.SerializeObject(list),
                    Params2 = timeOut.ToString(),
                    Params3 = "",
                    Params4 = "",
                    ParamsType = paramsType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = 0,
                    UploadTime = 0,
                    Status = 0
                }
            };
            return model;
        }
        /// <summary>
        /// Extends the timeout overload with isCommandInfinite in Params3 and dbName in Params4. On
        /// the model, the flag becomes "True" or "False" from bool.ToString, and dbName is stored
        /// as given, null included.
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, List<string> list, int timeOut, bool isCommandInfinite, string dbName)
        {
            string sql = @"insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";
            // 类型
            string paramsType = new string[] { ParameterType.List_String.ToString(), ParameterType.Int.ToString(), ParameterType.Boolean.ToString(), ParameterType.String.ToString() }.Aggregate((a, b) => a + "," + b);
            var para = new[]   {
                DBFactory.CreateParameter("?MethodName", DbType.String, methodName),
                DBFactory.CreateParameter("?Parmas1", DbType.String, JsonConvert.SerializeObject(list)),
                DBFactory.CreateParameter("?Params2", DbType.String, timeOut),
                DBFactory.CreateParameter("?Params3", DbType.String, isCommandInfinite),
                DBFactory.CreateParameter("?Params4", DbType.String, dbName),
                DBFactory.CreateParameter("?ParamsType", DbType.String, paramsType),
            };

            var model = new SyncMember
            {
                sql = sql,
                paras = para,
                model = new JxcSSyncUpload
                {
                    MethodName = methodName,
                    Parmas1 = JsonConvert.SerializeObject(list),
                    Params2 = timeOut.ToString(),
                    Params3 = isCommandInfinite.ToString(),
                    Params4 = dbName,
                    ParamsType = paramsType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = 0,
                    UploadTime = 0,
                    Status = 0
                }
            };

            return model;
        }
        /// <summary>
        /// Records a list of SQL-with-parameters pairs by splitting them into two parallel JSON
        /// arrays: Parmas1 holds the SQL strings and Params2 the parameter sets, so entry i of one
        /// belongs with entry i of the other.
        /// </summary>
        public static SyncMember GetJsonByExecSql(string methodName, List<SqlPara> list)
        {
            string sql = @"insert into Jxc_S_SyncUpload(MethodName,Parmas1,Params2,Params3,Params4,ParamsType)values(?MethodName,?Parmas1,?Params2,?Params3,?Params4,?ParamsType);Select @@IDENTITY;";
            // 类型
            string paramsType = new string[] { ParameterType.List_SqlPara.ToString() }.Aggregate((a, b) => a + "," + b);
            // list must be non-null here; both projections walk it in the same order.
            List<string> sqlList = list.Select(a => a.sql).ToList();
            List<DbParameter[]> arrayList = list.Select(a => a.paras).ToList();

            IEnumerable<ParameterInfos>[] dbPara = arrayList != null ? arrayList.Select(l => l == null ? null : l.Select(a => new ParameterInfos
            {
                Key = a.ParameterName,
                Value = a.Value,
                DbType = a.DbType
            })).ToArray() : null;

            var parameter = new[]   {
                DBFactory.CreateParameter("?MethodName", DbType.String, methodName),
                DBFactory.CreateParameter("?Parmas1", DbType.String, JsonConvert.SerializeObject(sqlList)),
                DBFactory.CreateParameter("?Params2", DbType.String, JsonConvert.SerializeObject(dbPara)),
                DBFactory.CreateParameter("?Params3", DbType.String,""),
                DBFactory.CreateParameter("?Params4", DbType.String, ""),
                DBFactory.CreateParameter("?ParamsType", DbType.String, paramsType),
            };

            var model = new SyncMember
            {
                sql = sql,
                paras = parameter,
                model = new JxcSSyncUpload
                {
                    MethodName = methodName,
                    Parmas1 = JsonConvert.SerializeObject(sqlList),
                    Params2 = JsonConvert.SerializeObject(dbPara),
                    Params3 = "",
                    Params4 = "",
                    ParamsType = paramsType,
                    ModifyFlag = DateTime.Now,
                    IsUpload = 0,
                    UploadTime = 0,
                    Status = 0
                }
            };

            return model;
        }
        /// <summary>
        /// Returns true only for text worth recording: syncing is enabled in GlobalSale, the text
        /// is non-empty, none of the excluded words appears, and at least one write keyword
        /// appears. Every test lower-cases the text first, so matching ignores case; e.g. "UPDATE t
        /// SET a=1" passes.
        /// </summary>
        private static bool CheckSql(string sqlText)
        {
            if (!GlobalSale.GetInstance().EnableSyncData) return false;
            if (string.IsNullOrEmpty(sqlText)) return false;
            if (sqlText.ToLower().Contains("appsalestartsxecute")) return false;
            if (sqlText.ToLower().Contains("operadatawcf")) return false;
            // Any text naming either sync table is excluded, so the Jxc_S_SyncUpload inserts built
            // above would not themselves pass this check.
            if (sqlText.ToLower().Contains("jxc_s_syncupload") || sqlText.ToLower().Contains("jxc_s_syncdown")) return false;

            // Keywords are matched as plain substrings, not parsed statements, so a select naming
            // a column such as lastupdate, or holding a value containing deleted, also returns
            // true.
            if (sqlText.ToLower().Contains("insert")
                || sqlText.ToLower().Contains("update")
                || sqlText.ToLower().Contains("delete")
                || sqlText.ToLower().Contains("truncate"))
                return true;
            return false;
        }

        public static bool IsExistHaveNoQuerySql(string cmdText)
        {
            return CheckSql(cmdText);
        }

        public static bool IsExistHaveNoQuerySql(List<string> list)
        {
            if (list == null || list.Count == 0) return false;

            // The texts are joined with no separator, so a keyword can form across a boundary,
            // e.g. "...ins" followed by "ert..." reads as insert.
            string sqlText = list.Aggregate((a, b) => a + b);

            return CheckSql(sqlText);
        }

        public static bool IsExistHaveNoQuerySql(List<SqlPara> list)
        {
            if (list == null || list.Count == 0) return false;

            // A null sql entry adds nothing to the joined text, since string + treats null as
            // empty.
            string sqlText = list.Select(a => a.sql).Aggregate((a, b) => a + b);

            return CheckSql(sqlText);
        }

        public static bool IsExistHaveNoQuerySql(List<object[]> list)
        {
            if (list == null || list.Count == 0) return false;

            // Only element 0 of each array is taken as SQL text, with null becoming empty; every
            // inner array needs at least one element, or a[0] throws.
            string sqlText = list.Select(a => (a[0] ?? "").ToString()).Aggregate((a, b) => a + b);

            return CheckSql(sqlText);
        }
    }
}
