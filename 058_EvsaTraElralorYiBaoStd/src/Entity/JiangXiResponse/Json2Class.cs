/*
 * Declares plain data holders that Newtonsoft.Json fills from response bodies. Each class mirrors
 * one body, and its property names match the JSON keys, so default name matching binds them
 * without attributes. AdmissionData is the exception: it maps snake_case keys onto readable names
 * through JsonProperty. Wrapper classes hold one nested object or list under a key such as
 * setlinfo, setldetail, data or result. The member-less classes drop every field of a body
 * deserialized into them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiResponse
{
    /// <summary>
    /// Internal, unlike the other response types here, so only code in this assembly can
    /// deserialize into it; recordCounts and pages sit beside the list of records in data.
    /// </summary>
    internal class PagedRecordsResponse
    {
        public int recordCounts { get; set; }
        public int pages { get; set; }
        public List<_I1312Model> data { get; set; }
    }


    public class TreatmentInfoResponse
    {
        public List<trtinfo2001> trtinfo { get; set; }
    }

    /// <summary>
    /// No property has an initializer, so a key missing from the body leaves the object null and
    /// the lists null rather than empty; callers must check before iterating.
    /// </summary>
    public class SettlementResponse
    {
        public setlinfo setlinfo { get; set; }
        public List<setldetail> setldetail { get; set; }
        public List<detlcutinfo> detlcutinfo { get; set; }
    }

    /// <summary>
    /// Uses the same three JSON keys as SettlementResponse with different element types, so the key
    /// names alone cannot choose between them; whoever deserializes must pick the target type.
    /// </summary>
    public class SettlementWithCutResponse
    {
        public setlinfo2102 setlinfo { get; set; }
        public List<setldetail2102> setldetail { get; set; }
        public List<Detlcutinfo2102> detlcutinfo { get; set; }
    }

    public class SettlementSummaryResponse
    {
        public setlinfo2103 setlinfo { get; set; }
        public List<setldetail2103> setldetail { get; set; }
    }

    public class AdmissionResponse
    {
        public AdmissionData data { get; set; }
    }

    /// <summary>
    /// The JsonProperty strings, not the C# names, decide which keys bind: renaming a property is
    /// harmless, but changing an attribute string leaves that property null.
    /// </summary>
    public class AdmissionData
    {
        /// <summary>
        /// 加密就诊ID
        /// </summary>
        [JsonProperty("mdtrt_id")]
        public string TreatmentId { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [JsonProperty("psn_no")]
        public string PersonNo { get; set; }

        /// <summary>
        /// 门诊流水号
        /// </summary>
        [JsonProperty("ipt_otp_no")]
        public string AdmissionNo { get; set; }
    }

    /// <summary>
    /// Having no members, this class keeps nothing from the body it is given; it only records that
    /// a response was parsed.
    /// </summary>
    public class ReceiptAckResponse
    {
    }

    public class StatusAckResponse
    {
    }

    public class ResultListResponse
    {
        public List<ResultItem> result { get; set; }
    }

    public class ConfirmAckResponse
    {
    }

    public class SettlementRefundResponse
    {
        public SettlementInfo2206 setlinfo { get; set; }
        public List<SettlementDetail2206> setldetail { get; set; }
    }

    public class SettlementCancelResponse
    {
        public SettlementCancelInfo setlinfo { get; set; }
        public List<SettlementCancelDetail> setldetail { get; set; }
    }

    public class SettlementReversalResponse
    {
        public SettlementInfo2208 setlinfo { get; set; }
        public List<SettlementDetail2208> setldetail { get; set; }
    }

    public class QueryAckResponse
    {
    }

    public class StatementResponse
    {
        public Stmtinfo stmtinfo { get; set; }
    }

    /// <summary>
    /// 下载文件返回结果
    /// </summary>
    public class FileDownloadResponse
    {
        /// <summary>
        /// 文件信息
        /// </summary>
        public FileInfo3202 fileinfo { get; set; }
    }

    /// <summary>
    ///文件信息
    /// </summary>
    public class FileInfo3202
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string Filename { get; set; }
        /// <summary>
        /// 有效截止时间
        /// </summary>
        public string dld_endtime { get; set; }
    }


    /// <summary>
    /// The nested object sits under result rather than data, so a body keyed data would leave
    /// result null.
    /// </summary>
    public class ClaimApplyResponse
    {
        public ClaimApplyData result { get; set; }
    }

    public class ClaimApplyData
    {
        public string clr_appy_evt_id { get; set; }
    }

    public class ExportAckResponse
    {
    }

    public class UploadAckResponse
    {
    }

    public class DownloadAckResponse
    {
    }

    public class ReportAckResponse
    {
    }

    public class ValidateAckResponse
    {
    }

    public class BatchErrorResponse
    {
        public List<data3501> data { get; set; }
    }

    /// <summary>
    /// data3502, data3503 and data3504 repeat these four string keys, so list elements bind the
    /// same fields whichever batch wrapper is used.
    /// </summary>
    public class data3501
    {
        /// <summary>
        /// 发票业务ID
        /// </summary>
        public string fixmedins_hilist_id { get; set; }
        /// <summary>
        /// 发票日期
        /// </summary>
        public string invdate { get; set; }
        /// <summary>
        /// 发票代码
        /// </summary>
        public string fixmedins_bchno { get; set; }
        /// <summary>
        /// 失败原因
        /// </summary>
        public string err_msg { get; set; }
    }

    public class BatchErrorListResponse
    {
        public List<data3502> data { get; set; }
    }

    public class data3502
    {
        public string fixmedins_hilist_id { get; set; }
        public string invdate { get; set; }
        public string fixmedins_bchno { get; set; }
        public string err_msg { get; set; }
    }

    public class BatchErrorPageResponse
    {
        public List<data3503> data { get; set; }
    }

    public class data3503
    {
        public string fixmedins_hilist_id { get; set; }
        public string invdate { get; set; }
        public string fixmedins_bchno { get; set; }
        public string err_msg { get; set; }
    }

    public class BatchErrorQueryResponse
    {
        public List<data3504> data { get; set; }
    }

    public class data3504
    {
        public string fixmedins_hilist_id { get; set; }
        public string invdate { get; set; }
        public string fixmedins_bchno { get; set; }
        public string err_msg { get; set; }
    }

    /// <summary>
    /// Like the other batch wrappers, an absent data key leaves this list null, not empty.
    /// </summary>
    public class BatchErrorExportResponse
    {
        public List<data3505> data { get; set; }
    }
}
