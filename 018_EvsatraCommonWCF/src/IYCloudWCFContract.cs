/*
 * Declares a cloud service contract covering user and operation-data registration, SMS history
 * logging and counting, and SQL execution and retrieval. It inherits IWCFDatabase, whose
 * write-only DBCnnStr has no OperationContract, so the implementing object gets its connection
 * string set directly rather than by clients.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.WCF.Norlara;

namespace Evsatra.Common.WCF
{
    public interface IWCFDatabase
    {
        string DBCnnStr
        {
            set;
        }
    }
    [ServiceContract]
    public interface IYCloudWCFContract : IWCFDatabase
    {
        [OperationContract]
        bool UsersAdd( string name,string pwd);
        [OperationContract]
        string OperaDataAdd(ELRALORData data,object corpcode);
        [OperationContract]
        string SMSHistoryAdd(object corpcode, object UserName, object SMSID, object MobileNOs, object MobileCount, object Content, object ContentCount, object IsSuccess);
        [OperationContract]
        int SMSLastCount(object corpcode);
        [OperationContract]
        int SQLExecute(string dataStr, int cmbtype, params KeyValue[] kvs);
        /// <summary>
        /// This List overload has no OperationContract, so it can be called only on the
        /// implementing object and never over the wire.
        /// </summary>
        int SQLExecute(string dataStr, int cmbtype, List<KeyValue> kvs);
        [OperationContract]
        DataTable SQLGet(string dataStr, int cmdTypeIndex, List<KeyValue> kvs);
    }
}
