// Stand-in for the response classes of the Taobao TOP SDK (Top.Api.Response) that part 013 reads.
namespace Top.Api.Response
{
    public class AlibabaAlihealthDrugtraceTopLsydQueryGetentinfoResponse : TopResponse
    {
        public ResultDomain Result { get; set; }

        public class ResultDomain
        {
            public bool ResponseSuccess { get; set; }

            public EntInfoDomain Model { get; set; }
        }

        public class EntInfoDomain
        {
            public string EntId { get; set; }

            public string RefEntId { get; set; }
        }
    }

    public class AlibabaAlihealthDrugtraceTopLsydUploadretailResponse : TopResponse
    {
        public string Model { get; set; }

        public string MsgCode { get; set; }

        public string MsgInfo { get; set; }

        public bool? ResponseSuccess { get; set; }
    }

    public class AlibabaAlihealthDrugtraceTopLsydUploadinoutbillResponse : TopResponse
    {
        public string Model { get; set; }

        public string MsgCode { get; set; }

        public string MsgInfo { get; set; }

        public bool? ResponseSuccess { get; set; }
    }
}
