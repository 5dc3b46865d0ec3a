/*
 * Client side of the IYCloudWCFContract service. KeyValue carries named parameter values across
 * the wire, and EvsaTraWCFClient forwards each call through the channel that WCFClient points at
 * the host, port and contract name. Each method calls the service method of the same name, except
 * that OperateDataAdd calls OperaDataAdd. OperateDataAdd and SQLGet turn any failure into an empty
 * string or null, and the other methods let channel exceptions reach the caller.
 */
using Evsatra.Busi.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;

namespace Evsatra.Common.WCF
{
    /// <summary>
    /// Holds the name and value of one command parameter. The service turns each pair into a
    /// SqlParameter through Set, which adds the @ prefix when the key lacks it.
    /// </summary>
    [DataContract]
    public struct KeyValue
    {
        public KeyValue(string key, object value)
        {
            Key = key;
            Value = value;
        }

        [DataMember]
        public string Key { get; set; }
        [DataMember]
        public object Value { get; set; }
    }

    public class EvsaTraWCFClient : WCFClient<IYCloudWCFContract>
    {
        /// <summary>
        /// The default port matches the fallback in Setting.WCF.Port.
        /// </summary>
        public EvsaTraWCFClient(string ip, int port = 12321)
            : base(ip, port)
        { }

        public bool UsersAdd(string name, string pwd)
        {
            return Channel.UsersAdd(name, pwd);
        }

        /// <summary>
        /// 操作数据的提交
        /// </summary>
        public string OperateDataAdd(ELRALORData data, object corpcode)
        {

            try
            {
                return Channel.OperaDataAdd(data, corpcode);
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 短信历史记录提交
        /// </summary>
        public string SMSHistoryAdd(object corpcode, object UserName, object SMSID, object MobileNOs, object MobileCount, object Content, object ContentCount,object IsSuccess)
        {
            return Channel.SMSHistoryAdd(corpcode, UserName, SMSID, MobileNOs, MobileCount, Content, ContentCount,IsSuccess);
        }

        /// <summary>
        /// 短信剩余条数
        /// </summary>
        public int SMSLastCount(object corpcode)
        {
            return Channel.SMSLastCount(corpcode);
        }

        /// <summary>
        /// 数据库执行操作(指参数类型，无返回)
        /// </summary>
        public int SQLExecute(string dataStr, int cmdType, params KeyValue[] kvs)
        {
            // cmdType is an index, not a CommandType value. The service maps 2 to StoredProcedure,
            // 3 to TableDirect, and any other number to Text.
            int result = Channel.SQLExecute(dataStr, cmdType, kvs);
            return result;
        }
        /// <summary>
        /// 数据库执行操作(指参数类型，无返回)
        /// </summary>
        public int SQLExecute(string dataStr, int cmdTypeIndex, List<KeyValue> kvs)
        {
            int result = Channel.SQLExecute(dataStr, cmdTypeIndex, kvs);
            return result;
        }
        /// <summary>
        /// 数据库获取数据操作(指参数类型)
        /// </summary>
        public DataTable SQLGet(string dataStr, int cmdTypeIndex, List<KeyValue> kvs)
        {
            // A null return means the call failed, either on the channel or through an error that
            // the service rethrew.
            try
            {
                return Channel.SQLGet(dataStr, cmdTypeIndex, kvs);
            }
            catch(Exception ex)
            {
                return null;
            }
        }
    }
}
