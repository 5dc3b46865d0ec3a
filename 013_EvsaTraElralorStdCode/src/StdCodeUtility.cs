/*
 * Wraps three calls to the TOP drug-trace gateway: looking up an enterprise by name, uploading a
 * retail return bill, and uploading an in/out stock bill. Each method builds a new client from the
 * shared url, key and secret, then copies the caller's entity fields onto the SDK request. It runs
 * the request synchronously and folds the SDK reply into a tuple. The tuple's first item only says
 * whether the gateway call went through; business success is reported separately. Nothing is kept
 * between calls, so the methods can run in any order.
 */
using System;
using System.Web.Script.Serialization;
using Top.Api;
using EvsaTra.Elralor.StdCode.Entity;

namespace EvsaTra.Elralor.StdCode
{
    public class StdCodeUtility
    {
        public const string AppKey = "YOUR_APP_KEY";

        private readonly JavaScriptSerializer Json = new JavaScriptSerializer
        {
            MaxJsonLength = 1419430400
        };

        private string url = "http://gw.api.taobao.com/router/rest";

        private const string AppSecret = "YOUR_APP_SECRET";

        /// <summary>
        /// Returns a tuple of a flag, ent id and ref ent id. A gateway error gives false with empty
        /// ids. A reply whose ResponseSuccess is false also gives empty ids, but with true, so
        /// callers must check the ids, not just the flag, to tell "not found" from a match.
        /// </summary>
        public Tuple<bool, string, string> GetEntInfo(string entName)
        {
            ITopClient client = new DefaultTopClient(url, AppKey, AppSecret);
            Top.Api.Request.AlibabaAlihealthDrugtraceTopLsydQueryGetentinfoRequest req = new Top.Api.Request.AlibabaAlihealthDrugtraceTopLsydQueryGetentinfoRequest();
            req.EntName = entName;
            Top.Api.Response.AlibabaAlihealthDrugtraceTopLsydQueryGetentinfoResponse rsp = client.Execute(req);
            if (rsp.IsError)
            {
                //错误处理
                return new Tuple<bool, string, string>(false, "", "");
            }
            else if (rsp.Result.ResponseSuccess)
            {
                //成功处理
                return new Tuple<bool, string, string>(true, rsp.Result.Model.EntId, rsp.Result.Model.RefEntId);
            }
            else
            {
                //未找到
                return new Tuple<bool, string, string>(true, "", "");
            }
        }
        /// <summary>
        /// Copies the bill fields one to one onto the SDK request, so a null bill_time or bill_type
        /// is passed on as null. On a gateway error it returns false, a null response and the SDK's
        /// ErrMsg.
        /// </summary>
        public Tuple<bool, UploadretailResponse, string> Uploadretail(UploadretailRequest requestModel)
        {
            ITopClient client = new DefaultTopClient(url,AppKey, AppSecret);
            Top.Api.Request.AlibabaAlihealthDrugtraceTopLsydUploadretailRequest req = new Top.Api.Request.AlibabaAlihealthDrugtraceTopLsydUploadretailRequest();
            req.BillCode = requestModel.bill_code;
            req.BillTime = requestModel.bill_time;
            req.BillType = requestModel.bill_type;
            req.RefUserId = requestModel.ref_user_id;
            req.TraceCodes = requestModel.trace_codes;
            Top.Api.Response.AlibabaAlihealthDrugtraceTopLsydUploadretailResponse rsp = client.Execute(req);
            if (rsp.IsError)
            {
                //错误处理
                return new Tuple<bool, UploadretailResponse, string>(false, null, rsp.ErrMsg);
            }
            // True here only means the gateway answered. A rejected bill still comes back as true
            // with response_success false and the reason in msg_code and msg_info, which is also
            // the tuple's third item.
            return new Tuple<bool, UploadretailResponse, string>(true, new UploadretailResponse()
            {
                model = rsp.Model,
                msg_code = rsp.MsgCode,
                msg_info = rsp.MsgInfo,
                response_success = rsp.ResponseSuccess
            }, rsp.MsgInfo);
        }

        /// <summary>
        /// Works the same way as Uploadretail, but also sends physic_type, the from and to
        /// organisation ids, the operator code and name, and client_type.
        /// </summary>
        public Tuple<bool, BillUploadinoutResponse, string> BillUploadinout(BillUploadinoutRequest requestModel)
        {
            ITopClient client = new DefaultTopClient(url, AppKey, AppSecret);
            Top.Api.Request.AlibabaAlihealthDrugtraceTopLsydUploadinoutbillRequest req = new Top.Api.Request.AlibabaAlihealthDrugtraceTopLsydUploadinoutbillRequest();
            req.BillCode = requestModel.bill_code;
            req.BillTime = requestModel.bill_time;
            req.BillType = requestModel.bill_type;
            req.PhysicType = requestModel.physic_type;
            req.RefUserId = requestModel.ref_user_id;
            req.FromUserId = requestModel.from_user_id;
            req.ToUserId = requestModel.to_user_id;
            req.OperIcCode = requestModel.oper_ic_code;
            req.OperIcName = requestModel.oper_ic_name;
            req.ClientType = requestModel.client_type;
            req.TraceCodes = requestModel.trace_codes;
            Top.Api.Response.AlibabaAlihealthDrugtraceTopLsydUploadinoutbillResponse rsp = client.Execute(req);
            if (rsp.IsError)
            {
                //错误处理
                return new Tuple<bool, BillUploadinoutResponse, string>(false, null, rsp.ErrMsg);
            }
            // As with retail uploads, callers must read response_success to learn whether the bill
            // was accepted.
            return new Tuple<bool, BillUploadinoutResponse, string>(true, new BillUploadinoutResponse()
            {
                model = rsp.Model,
                msg_code = rsp.MsgCode,
                msg_info = rsp.MsgInfo,
                response_success = rsp.ResponseSuccess
            }, rsp.MsgInfo);
        }

    }

}
