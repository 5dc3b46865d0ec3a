/*
 * Implements the hosted service. Each operation builds a DatabaseOperate from the shared
 * connection string and runs either a fixed statement from EvsaTraTSQL or the command text the
 * client sends. The connection string is static, so a value set once through the constructor or
 * DBCnnStr reaches every instance the service host creates. WCFService relies on this when it sets
 * the value on a temporary instance before opening the host. SQLExecute and SQLGet turn a numeric
 * command-type index into a CommandType and turn KeyValue pairs into SqlParameters.
 */
using Evsatra.Base.DBUtility;
using static Evsatra.Common.WCF.AppClass.Logs;
using Evsatra.Common.WCF.TSQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Evsatra.Common.WCF.AppClass;

namespace Evsatra.Common.WCF
{
    public class EvsaTraWCFService : IYCloudWCFContract, IWCFDatabase
    {
        /// <summary>
        /// Static, so service instances built with the parameterless constructor see the value that
        /// was set through any other instance.
        /// </summary>
        private static string _DBCnnStr = string.Empty;

        public string DBCnnStr { set { _DBCnnStr = value; } }

        public EvsaTraWCFService() { }

        public EvsaTraWCFService(string cnnStr)
        {
            _DBCnnStr = cnnStr;
        }

        /// <summary>
        /// 新增账户
        /// </summary>
        public bool UsersAdd(string name, string pwd)
        {
            try
            {
                DatabaseOperate operate = new DatabaseOperate(_DBCnnStr);
                // Set adds the @ prefix to these names, matching @Name and @PWD in
                // EvsaTraTSQL.AddStr.
                SqlParameter[] param = new SqlParameter[]{
                operate.Set("Name",name),
                operate.Set("PWD",pwd)
                };

                int result = operate.Execute(EvsaTraTSQL.AddStr, CommandType.Text, param);

                // True when the insert affected at least one row. Any exception also gives false.
                return result > 0 ? true : false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 操作数据的增加
        /// </summary>
        public string OperaDataAdd(Busi.Entity.ELRALORData data, object corpcode)
        {
            try
            {
                return "OK";
            }
            catch (Exception ex)
            {
                General.Object.Write(new General.Info()
                {
                    Folder = AppSetting.Folders.Logs.Base,
                    FileName = AppSetting.FileNames.YearMonthDayHourtxt,
                    Msg = string.Format(string.Format("执行操作\t账户：{0}\t结果出错：{1}", corpcode, ex.Message))
                });

                return "Error";
            }
        }
        public string SMSHistoryAdd(object corpcode, object UserName, object SMSID, object MobileNOs, object MobileCount, object Content, object ContentCount,object IsSuccess)
        {
            return "OK";
        }



        /// <summary>
        /// 获取短信剩余条数
        /// </summary>
        public int SMSLastCount(object corpcode)
        {
            DatabaseOperate operate = new DatabaseOperate(_DBCnnStr);

            SqlParameter[] sqls = new SqlParameter[]{
            new SqlParameter("corpcode",corpcode)
            };

            // GetSMSLastCount is the name of a stored procedure. ExecuteRS returns its scalar
            // result as text.
            string result = operate.ExecuteRS(EvsaTraTSQL.GetSMSLastCount, CommandType.StoredProcedure, sqls);

            // ExecuteRS returns an empty string when the procedure yields no row, and
            // Convert.ToInt32 then throws a FormatException to the caller.
            return Convert.ToInt32(result);
        }

        /// <summary>
        /// 数据库执行操作(指参数类型，无返回)
        /// </summary>
        public int SQLExecute(string dataStr, int cmdTypeIndex, params KeyValue[] kvs)
        {
            int result = 0;
            try
            {
                DatabaseOperate operate = new DatabaseOperate(_DBCnnStr);
                CommandType cmd = CommandType.Text;

                // All three data methods use the same index mapping: 3 gives TableDirect, 2 gives
                // StoredProcedure, and 0, 1 or any other number stays Text.
                if (cmdTypeIndex == 3) cmd = CommandType.TableDirect;
                else if (cmdTypeIndex == 2) cmd = CommandType.StoredProcedure;

                // A null kvs array throws here, and the catch below wraps that exception.
                if (kvs.Length > 0)
                {
                    SqlParameter[] sqls = new SqlParameter[kvs.Length];
                    for (int i = 0; i < kvs.Length; i++)
                    {
                        var kv = kvs[i];
                        // Every value is sent as a string. Null or whitespace becomes "", and 5
                        // becomes "5", so the database must convert the types itself.
                        var kvv = kv.Value == null || string.IsNullOrWhiteSpace(kv.Value.ToString()) ? "" : kv.Value;
                        sqls[i] = operate.Set(kv.Key, kvv.ToString());
                    }
                    result = operate.Execute(dataStr, cmd, sqls);
                }
                else
                {
                    result = operate.Execute(dataStr, cmd);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("服务端错误：" + ex.Message);

            }
            return result;
        }

        /// <summary>
        /// 数据库执行操作(指参数类型，无返回)
        /// </summary>
        public int SQLExecute(string dataStr, int cmdTypeIndex, List<KeyValue> kvs)
        {
            int result = 0;
            try
            {
                DatabaseOperate operate = new DatabaseOperate(_DBCnnStr);
                CommandType cmd = CommandType.Text;

                if (cmdTypeIndex == 3) cmd = CommandType.TableDirect;
                else if (cmdTypeIndex == 2) cmd = CommandType.StoredProcedure;

                // Unlike the params overload, this one reads the list only when cmdTypeIndex is
                // above zero. With 0, the list is ignored and no parameters are sent, even if it
                // has entries.
                if (cmdTypeIndex > 0)
                {
                    SqlParameter[] sqls = new SqlParameter[kvs.Count];
                    for (int i = 0; i < kvs.Count; i++)
                    {
                        var kv = kvs[i];
                        // Values pass through unchanged, so a null stays null instead of becoming
                        // "" as it does in the other overload.
                        sqls[i] = operate.Set(kv.Key, kv.Value);
                    }

                    result = operate.Execute(dataStr, cmd, sqls);

                }
                else
                {
                    result = operate.Execute(dataStr, cmd, new SqlParameter[0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("服务端错误：" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 数据库获取数据操作(指参数类型)
        /// </summary>
        public DataTable SQLGet(string dataStr, int cmdTypeIndex, List<KeyValue> kvs)
        {
            DataTable dt = null;
            try
            {
                DatabaseOperate operate = new DatabaseOperate(_DBCnnStr);
                CommandType cmd = CommandType.Text;
                switch (cmdTypeIndex)
                {
                    case 3:
                        cmd = CommandType.TableDirect;
                        break;
                    case 2:
                        cmd = CommandType.StoredProcedure;
                        break;
                }

                // Uses the same rule as the list overload of SQLExecute: an index of 0 or below
                // ignores kvs, so the list is only read when the index is positive.
                if (cmdTypeIndex > 0)
                {
                    SqlParameter[] sqls = new SqlParameter[kvs.Count];
                    for (int i = 0; i < kvs.Count; i++)
                    {
                        var kv = kvs[i];
                        sqls[i] = operate.Set(kv.Key, kv.Value);
                    }

                    // GetRDT names the table with a GUID, so this DataTable can be serialized back
                    // to the client.
                    dt = operate.GetRDT(dataStr, cmd, sqls);
                }
                else
                {
                    dt = operate.GetRDT(dataStr, cmd, new SqlParameter[0]);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                // The error reaches the client as a fault, and the client's SQLGet turns that into
                // a null result.
                throw new Exception("服务端错误：" + ex.Message);

            }
            return dt;
        }
    }
}
