using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    /// <summary>
    /// Download-status shape shared by every FileDownload* class in this file. data_cnt arrives as
    /// a string, so callers must parse it before doing arithmetic, and it may be null or empty.
    /// dld_end_time is nullable, so a missing or null value leaves it null rather than
    /// DateTime.MinValue.
    /// </summary>
    class FileDownloadStatus
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 数据下载完成时间
        /// </summary>
        public DateTime? dld_end_time { get; set; }
        /// <summary>
        /// 数据总条数
        /// </summary>
        public string data_cnt { get; set; }
    }
    /// <summary>
    /// Same four fields and rules as FileDownloadStatus. The class is internal, so it is only
    /// visible inside this assembly.
    /// </summary>
    class FileDownloadNotice
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 数据下载完成时间
        /// </summary>
        public DateTime? dld_end_time { get; set; }
        /// <summary>
        /// 数据总条数
        /// </summary>
        public string data_cnt { get; set; }
    }
    /// <summary>
    /// Same shape as FileDownloadStatus. A JSON null for data_cnt keeps it null, not "0".
    /// </summary>
    class FileDownloadReceipt
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 数据下载完成时间
        /// </summary>
        public DateTime? dld_end_time { get; set; }
        /// <summary>
        /// 数据总条数
        /// </summary>
        public string data_cnt { get; set; }
    }
    /// <summary>
    /// Same shape as FileDownloadStatus. Keys are matched to property names as written, since there
    /// are no JsonProperty attributes here.
    /// </summary>
    class FileDownloadRecord
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 数据下载完成时间
        /// </summary>
        public DateTime? dld_end_time { get; set; }
        /// <summary>
        /// 数据总条数
        /// </summary>
        public string data_cnt { get; set; }
    }
    /// <summary>
    /// Same shape as FileDownloadStatus. A time value that cannot be read as a date makes
    /// deserialization throw instead of leaving null.
    /// </summary>
    class FileDownloadBatch
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 数据下载完成时间
        /// </summary>
        public DateTime? dld_end_time { get; set; }
        /// <summary>
        /// 数据总条数
        /// </summary>
        public string data_cnt { get; set; }
    }
    /// <summary>
    /// Same shape as FileDownloadStatus.
    /// </summary>
    class FileDownloadTicket
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 数据下载完成时间
        /// </summary>
        public DateTime? dld_end_time { get; set; }
        /// <summary>
        /// 数据总条数
        /// </summary>
        public string data_cnt { get; set; }
    }
    /// <summary>
    /// Same shape as FileDownloadStatus.
    /// </summary>
    class FileDownloadSummary
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 数据下载完成时间
        /// </summary>
        public DateTime? dld_end_time { get; set; }
        /// <summary>
        /// 数据总条数
        /// </summary>
        public string data_cnt { get; set; }
    }
    /// <summary>
    /// Paged reply: recordCounts and pages are plain ints, so a missing key reads as 0 rather than
    /// null, and callers cannot tell "no records" from "field absent". Records stays null when the
    /// "data" node is missing.
    /// </summary>
    class PagedRecordResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int recordCounts { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int pages { get; set; }
        /// <summary>
        /// 业务类型主信息
        /// </summary>
        [JsonProperty("data")]
        public List<_I1312Model> Records { get; set; }
    }
    /// <summary>
    /// Same shape as FileDownloadStatus.
    /// </summary>
    class FileDownloadQuery
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 数据下载完成时间
        /// </summary>
        public DateTime? dld_end_time { get; set; }
        /// <summary>
        /// 数据总条数
        /// </summary>
        public string data_cnt { get; set; }
    }
    /// <summary>
    /// Same shape as FileDownloadStatus.
    /// </summary>
    class FileDownloadCheck
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 数据下载完成时间
        /// </summary>
        public DateTime? dld_end_time { get; set; }
        /// <summary>
        /// 数据总条数
        /// </summary>
        public string data_cnt { get; set; }
    }
    /// <summary>
    /// Same shape as FileDownloadStatus.
    /// </summary>
    class FileDownloadLog
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 数据下载完成时间
        /// </summary>
        public DateTime? dld_end_time { get; set; }
        /// <summary>
        /// 数据总条数
        /// </summary>
        public string data_cnt { get; set; }
    }
    /// <summary>
    /// Has no members, so deserializing into it drops every field of the reply. Unknown keys are
    /// ignored by default, so this does not throw.
    /// </summary>
    public class result1317
    {
    }
    /// <summary>
    /// Wrapper for a single list node. Any other keys in the reply are dropped.
    /// </summary>
    class RecordListResponse
    {
        /// <summary>
        /// The reply carries this array under "list", so this attribute is what fills RecordList;
        /// without it the reader looks for a "RecordList" key, finds none, and the property stays
        /// null.
        /// </summary>
        [JsonProperty("list")]
        public List<list1901> RecordList { get; set; }
    }
    /// <summary>
    /// Each text property in trtinfo2001 is computed on every read from its code through DicMember.
    /// It has no setter, so JSON input never fills it, and it changes whenever the matching code
    /// changes.
    /// </summary>
    public class TreatmentCheckResponse
    {
        /// <summary>
        /// Left null, not empty, when the reply has no "trtinfo" node, so check for null before
        /// iterating.
        /// </summary>
        public List<trtinfo2001> trtinfo { get; set; }

    }
    /// <summary>
    /// 享受待遇信息
    /// </summary>
    public class trtinfo2001
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [JsonProperty("psn_no")]
        public string PersonNo { get; set; }
        /// <summary>
        /// 待遇类型
        /// </summary>
        public string trt_chk_type { get; set; }
        /// <summary>
        /// 待遇类型名称
        /// </summary>
        public string trt_chk_type_text { get=>DicMember.GetDicValue(DicMember.TRT_CHK_TYPE,this.trt_chk_type); }
        /// <summary>
        /// 基金支付类型
        /// </summary>
        public string fund_pay_type { get; set; }
        /// <summary>
        /// 基金支付类型
        /// </summary>
        public string fund_pay_type_text { get=>DicMember.GetDicValue(DicMember.fund_pay_type,this.fund_pay_type); }
        /// <summary>
        /// 享受待遇标志
        /// </summary>
        public string trt_enjymnt_flag { get; set; }
        /// <summary>
        /// 享受待遇标志
        /// </summary>
        public string trt_enjymnt_flag_text { get=>DicMember.GetDicValue(DicMember.TRT_ENJYMNT_FLAG,this.trt_enjymnt_flag); }
        /// <summary>
        /// 用户的享受待遇开始时间
        /// </summary>
        public string begndate { get; set; }
        /// <summary>
        /// 用户的享受待遇结束时间
        /// </summary>
        public string enddate { get; set; }
        /// <summary>
        /// 待遇检查结果
        /// </summary>
        [JsonProperty("trt_chk_rslt")]
        public string TreatmentCheckResult { get; set; }
    }
    /// <summary>
    /// 基本统筹基金结算
    /// </summary>
    public class SettlementResponse
    {
        //结算信息节点
        public setlinfo setlinfo { get; set; }
        //结算结果专项基金节点
        public List<setldetail> setldetail { get; set; }
        //费用明细信息节点
        public List<detlcutinfo> detlcutinfo { get; set; }
    }
    /// <summary>
    /// 转外住院登记
    /// </summary>
    public class SettlementDetailResponse
    {
        //结算信息节点
        public setlinfo2102 setlinfo { get; set; }
        //结算结果专项基金节点
        public List<setldetail2102> setldetail { get; set; }
        //费用明细信息节点
        public List<Detlcutinfo2102> detlcutinfo { get; set; }
    }
    /// <summary>
    /// 转外住院登记冲正
    /// </summary>
    public class SettlementSummaryResponse
    {
        //结算信息节点
        public setlinfo2103 setlinfo { get; set; }
        //结算结果专项基金节点
        public List<setldetail2103> setldetail { get; set; }
    }
    /// <summary>
    /// 交易编号
    /// </summary>
    public class OtpRequestResponse
    {
        /// <summary>
        /// The payload sits under a "data" key; renaming the property without this attribute would
        /// leave Data null on every reply.
        /// </summary>
        [JsonProperty("data")]
        public OtpResponseData Data { get; set; }
    }
    /// <summary>
    /// 交易编号
    /// </summary>
    public class OtpResponseData
    {
        /// <summary>
        /// 医疗服务机构提供任何一次连续性的就诊过程的跟踪标识
        /// </summary>
        [JsonProperty("mdtrt_id")]
        public string MedicalTreatmentId { get; set; }
        /// <summary>
        /// 实际人员的唯一编号
        /// </summary>
        [JsonProperty("psn_no")]
        public string PersonNo { get; set; }
        /// <summary>
        /// 发药机内部生成的取药凭证流水号，在门诊发药机上可以唯一标识取药凭证。
        /// </summary>
        [JsonProperty("ipt_otp_no")]
        public string InpatientOtpNo { get; set; }
    }
    /// <summary>
    /// 内部交易号
    /// </summary>
    public class VoidAckResponse
    {

    }
    /// <summary>
    /// 发药机信息上传
    /// </summary>
    public class ReverseAckResponse
    {

    }
    /// <summary>
    /// 取药凭证查询
    /// </summary>
    public class QueryResultResponse
    {
       /// <summary>
       /// Null when the "result" key is absent.
       /// </summary>
       public List<ResultItem> result { get; set; }
    }
    /// <summary>
    /// 已选择发药人员信息上传
    /// </summary>
    public class NotifyAckResponse
    {

    }
    /// <summary>
    /// 发药开始信息单条上传
    /// </summary>
    public class SettlementReceiptResponse
    {
        /// <summary>
        /// setlinfo and setldetail bind by these exact names, matched without regard to case. A
        /// missing node leaves the matching property null.
        /// </summary>
        public SettlementInfo2206 setlinfo { get; set; }
        /// <summary>
        /// Stays null, not an empty list, when the detail node is absent.
        /// </summary>
        public List<SettlementDetail2206> setldetail { get; set; }
    }
    /// <summary>
    /// 发药开始信息批量上传
    /// </summary>
    public class SettlementConfirmResponse
    {
        /// <summary>
        /// Same binding rules as the settlement receipt: the node names must stay setlinfo and
        /// setldetail.
        /// </summary>
        public SettlementCancelInfo setlinfo { get; set; }
        /// <summary>
        /// Stays null when the detail node is absent.
        /// </summary>
        public List<SettlementCancelDetail> setldetail { get; set; }
    }
    /// <summary>
    /// 发药结果回传
    /// </summary>
    public class SettlementCancelResponse
    {
        /// <summary>
        /// Bound from the "setlinfo" node, matched by name without regard to case.
        /// </summary>
        public SettlementInfo2208 setlinfo { get; set; }
        /// <summary>
        /// Stays null when "setldetail" is missing.
        /// </summary>
        public List<SettlementDetail2208> setldetail { get; set; }
    
    }
}
