// Stand-in for the request classes of the Taobao TOP SDK (Top.Api.Request) that part 013 uses.
using System;
using Top.Api.Response;

namespace Top.Api.Request
{
    /// <summary>
    /// Only the API name and the fields are given here; the SDK's request classes also build the
    /// text parameters to send and validate them, which these stubs leave out.
    /// </summary>
    public class AlibabaAlihealthDrugtraceTopLsydQueryGetentinfoRequest : ITopRequest<AlibabaAlihealthDrugtraceTopLsydQueryGetentinfoResponse>
    {
        public string EntName { get; set; }

        public string GetApiName()
        {
            return "alibaba.alihealth.drugtrace.top.lsyd.query.getentinfo";
        }
    }

    public class AlibabaAlihealthDrugtraceTopLsydUploadretailRequest : ITopRequest<AlibabaAlihealthDrugtraceTopLsydUploadretailResponse>
    {
        public string BillCode { get; set; }

        public DateTime? BillTime { get; set; }

        public long? BillType { get; set; }

        public string RefUserId { get; set; }

        public string TraceCodes { get; set; }

        public string GetApiName()
        {
            return "alibaba.alihealth.drugtrace.top.lsyd.uploadretail";
        }
    }

    public class AlibabaAlihealthDrugtraceTopLsydUploadinoutbillRequest : ITopRequest<AlibabaAlihealthDrugtraceTopLsydUploadinoutbillResponse>
    {
        public string BillCode { get; set; }

        public DateTime? BillTime { get; set; }

        public long? BillType { get; set; }

        public long? PhysicType { get; set; }

        public string RefUserId { get; set; }

        public string FromUserId { get; set; }

        public string ToUserId { get; set; }

        public string OperIcCode { get; set; }

        public string OperIcName { get; set; }

        public string ClientType { get; set; }

        public string TraceCodes { get; set; }

        public string GetApiName()
        {
            return "alibaba.alihealth.drugtrace.top.lsyd.uploadinoutbill";
        }
    }
}
